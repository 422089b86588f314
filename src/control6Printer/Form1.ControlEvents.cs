/*
 * Drives six networked printers from one form. Each printer has its own connect switch,
 * target-quantity entry, code list read from MaXe.txt, on/off switch and timer, and each set is
 * wired to the same pattern of handlers numbered 1 to 6. A run goes in a fixed order: connect,
 * confirm the target (which enables the code list), pick and confirm a code (which sends it to the
 * machine), wait for the machine's '$' reply that enables the on/off switch, then switch on. For
 * machine 1, MayIn1_ConnectionEventCallBack turns each reply into changes to the _m1 fields, the
 * labels and timer1. Counting works by polling: a tick stops the timer and sends one query, the
 * reply handler restarts it, and reaching the target flips the on/off switch off so that its
 * ValueChanged handler sends the stop command and records the printed count through sql.
 */
namespace control6Printer
{
    using System;
    using System.Windows.Forms;
    using System.IO;
    using System.Threading;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Only RECEIVEDATA does any work; STARTCLIENT and STOPCLIENT marshal empty actions. The
        /// reply branches below are an else-if chain checked in order. So a reply containing '$'
        /// takes the '$' branch whenever both hoanThanhNhapMaXe and hoanThanhNhapSLIn are true, and
        /// the '$80', '$7F' and '$93' branches run only when at least one of those flags is false.
        /// </summary>
        private void MayIn1_ConnectionEventCallBack(TT_ClientSocketLibrary.Enum_ConnectionEventClient e, object obj)
        {
            switch (e)
            {
                case TT_ClientSocketLibrary.Enum_ConnectionEventClient.RECEIVEDATA:
                    // Control.Invoke runs the block on the thread that owns the form and waits for
                    // it to finish, which the label, switch and timer changes below need.
                    this.Invoke(new Action(() =>
                    {
                        // The reply is read once and every later test works on this copy.
                        string receiveString = this.mayIn1.ReceiveString;
                        #region Remote trả về số lượng đã in ($sxxxxxxx)
                        // Replies with neither '$' nor '!' are treated as count replies. A count
                        // reply shorter than 10 characters restarts timer1 so that the next tick
                        // sends the query again.
                        if (!receiveString.Contains("$") && !receiveString.Contains("!"))
                        {
                            if (receiveString.Length >= 10)
                            {
                                // Counting goes on only while slDaIn is below the target slCanIn
                                // set in btnOk1_Click. With a target of 3, the third changed count
                                // raises slDaIn to 3 and restarts timer1. The reply to the next
                                // query then fails this test, and swBatTatIn1 is set to false,
                                // which runs the OFF branch of swBatTatIn1_ValueChanged.
                                if (this._m1.slDaIn < this._m1.slCanIn)
                                {
                                    // Characters 1 to 8 hold the machine's running count. For a
                                    // 10-character reply, "s00000123x" gives 123. If those eight
                                    // characters are not all digits, the count counts as unchanged.
                                    int demIn;
                                    if (!int.TryParse(receiveString.Substring(1, 8), out demIn))
                                        demIn = this._m1.iniCount;
                                    // Any change in the machine's count adds exactly one to
                                    // slDaIn, however far the count moved: a step from 120 to 125
                                    // still counts as one. An unchanged count restarts timer1 so
                                    // the same query repeats.
                                    if (this._m1.iniCount != demIn)
                                    {

                                        // The label shows the raw machine count, while lblSLDain1
                                        // shows the number of changes counted in this run.
                                        this.lblDemIn1.Text = demIn.ToString();
                                        // đây là trường hợp tem đã qua 2 tia
                                        this._m1.iniCount = demIn;
                                        // The pre-increment stores the new slDaIn and displays it
                                        // in one step, so the field and the label stay equal.
                                        this.lblSLDain1.Text = (++this._m1.slDaIn).ToString();

                                        // getCount is set by the '$80' reply and cleared by the
                                        // '$7F' reply, so a changed count after a stop reply does
                                        // not restart polling.
                                        if (this._m1.getCount)
                                        {
                                            // gửi lệnh lấy số lượng đã in
                                            timer1.Start();
                                        }


                                    }
                                    else
                                    {
                                        // đây là trường hợp tem chưa qua tia thứ 2
                                        timer1.Start();
                                    }

                                }
                                else
                                {
                                    // dừng công việc in vì đủ số lượng
                                    this.swBatTatIn1.Value = false;
                                }
                            }
                            else
                            {
                                // đây là trường hợp tem chưa qua tia thứ 2
                                timer1.Start();
                            }
                        }
                        #endregion
                        #region Reomte đã hoàn thành nhập thông tin xe ($)
                        else if (receiveString.Contains("$") && this._m1.hoanThanhNhapMaXe && this._m1.hoanThanhNhapSLIn)
                        {
                            // Both entry flags are cleared, so another '$' reply does nothing here
                            // until a new target and a new code have been confirmed.
                            this._m1.hoanThanhNhapMaXe = false;
                            this._m1.hoanThanhNhapSLIn = false;
                            swBatTatIn1.Enabled = true;
                            // hoanThanhNhapMaXe is set only after a confirmed pick in
                            // cbbMaXe1_SelectedIndexChanged, so a selection is expected here. The
                            // text is the selected code, a space and today's date in dd/MM/yyyy
                            // form, and swBatTatIn1_ValueChanged later passes it to
                            // sql.ThemMoiDuLieu.
                            lblBanTin1.Text = cbbMaXe1.SelectedItem.ToString() + " " + DateTime.Now.ToString("dd/MM/yyyy");
                        }
                        #endregion
                        #region Remote bắt đầu chạy máy ($80)
                        else if (receiveString.Contains("$80") && !this._m1.batTatIn)
                        {
                            // The batTatIn guard lets only the first '$80' of a run start polling,
                            // and it keeps FormClosing from sending the stop command to a machine
                            // that never reported a start.
                            this._m1.batTatIn = true;
                            this._m1.getCount = true;
                            grPanel1.Text = "MÁY IN 1/Đang in...";
                            // cho timer chạy để gửi lệnh lấy số lượng đã in
                            timer1.Start();
                        }
                        #endregion
                        #region Remote kết thứ máy chạy máy ($7F)
                        else if (receiveString.Contains("$7F") && this._m1.batTatIn)
                        {
                            // Sends the framed RA command, then zeroes slDaIn and iniCount so the
                            // next run counts from zero. The on/off switch is left as it is.
                            this.mayIn1.Send("\x02RA\x03");
                            this._m1.slDaIn = 0;
                            this._m1.iniCount = 0;
                            this._m1.getCount = false;
                            this._m1.batTatIn = false;
                            grPanel1.Text = "MÁY IN 1/Dừng in";
                        }
                        #endregion
                        #region Remote reset count ($93)
                        else if (receiveString.Contains("$93") && !this._m1.batTatIn)
                        {
                            // Clears the displayed count and target and locks the code list; this
                            // applies only while no run is active.
                            lblDemIn1.Text = "0";
                            lblSLCanIn1.Text = "";
                            cbbMaXe1.Enabled = false;
                        }
                        #endregion
                        #region Remote huỷ bỏ lệnh in vì tia laser tắt (!80)
                        else if (receiveString.Contains("!80"))
                        {
                            // '!' replies never reach the count branch because of the test at its
                            // top. Setting the switch to false runs the OFF branch of
                            // swBatTatIn1_ValueChanged only if the switch was on.
                            MessageBox.Show("HÃY CHẮC CHẮN ĐÃ BẬT TIA\nHOẶC MÁY IN ĐANG BỊ LỖI!","CẢNH BÁO",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                            this.swBatTatIn1.Value = false;
                        }
                        #endregion
                    }));
                    break;
                case TT_ClientSocketLibrary.Enum_ConnectionEventClient.STARTCLIENT:
                    this.Invoke(new Action(() =>
                    {
                    }));
                    break;
                case TT_ClientSocketLibrary.Enum_ConnectionEventClient.STOPCLIENT:
                    this.Invoke(new Action(() =>
                    {
                    }));
                    break;

            }
        }
        /// <summary>
        /// Each add-code button opens frmThemMaXe as a modal dialog. The combo boxes are not
        /// refreshed here; each one rereads MaXe.txt when it is clicked.
        /// </summary>
        private void btnThemMaXe1_Click(object sender, EventArgs e)
        {
            frmThemMaXe fThemMaXe = new frmThemMaXe();
                fThemMaXe.ShowDialog();
        }

        /// <summary>
        /// Same as btnThemMaXe1_Click.
        /// </summary>
        private void btnThemMaXe2_Click(object sender, EventArgs e)
        {
            frmThemMaXe fThemMaXe = new frmThemMaXe();
            fThemMaXe.ShowDialog();
        }

        private void btnThemMaXe3_Click(object sender, EventArgs e)
        {
            frmThemMaXe fThemMaXe = new frmThemMaXe();
            fThemMaXe.ShowDialog();
        }

        private void btnThemMaXe4_Click(object sender, EventArgs e)
        {
            frmThemMaXe fThemMaXe = new frmThemMaXe();
            fThemMaXe.ShowDialog();
        }

        private void btnThemMaXe5_Click(object sender, EventArgs e)
        {
            frmThemMaXe fThemMaXe = new frmThemMaXe();
            fThemMaXe.ShowDialog();
        }

        private void btnThemMaXe6_Click(object sender, EventArgs e)
        {
            frmThemMaXe fThemMaXe = new frmThemMaXe();
            fThemMaXe.ShowDialog();
        }

        /// <summary>
        /// flag is set to the button number minus one (0 for button 1 through 5 for button 6)
        /// before the history dialog is created and shown modally.
        /// </summary>
        private void btnLichSuIn1_Click(object sender, EventArgs e)
        {
            flag = 0;
            frmLichSuIn fLichSuIn = new frmLichSuIn();
            fLichSuIn.ShowDialog();
        }

        /// <summary>
        /// Same as btnLichSuIn1_Click with flag 1.
        /// </summary>
        private void btnLichSuIn2_Click(object sender, EventArgs e)
        {
            flag = 1;
            frmLichSuIn fLichSuIn = new frmLichSuIn();
            fLichSuIn.ShowDialog();
        }

        /// <summary>
        /// Same as btnLichSuIn1_Click with flag 2.
        /// </summary>
        private void btnLichSuIn3_Click(object sender, EventArgs e)
        {
            flag = 2;
            frmLichSuIn fLichSuIn = new frmLichSuIn();
            fLichSuIn.ShowDialog();
        }

        private void btnLichSuIn4_Click(object sender, EventArgs e)
        {
            flag = 3;
            frmLichSuIn fLichSuIn = new frmLichSuIn();
            fLichSuIn.ShowDialog();
        }

        private void btnLichSuIn5_Click(object sender, EventArgs e)
        {
            flag = 4;
            frmLichSuIn fLichSuIn = new frmLichSuIn();
            fLichSuIn.ShowDialog();
        }

        private void btnLichSuIn6_Click(object sender, EventArgs e)
        {
            flag = 5;
            frmLichSuIn fLichSuIn = new frmLichSuIn();
            fLichSuIn.ShowDialog();
        }
        /// <summary>
        /// Reads the product codes, one per line, from MaXe.txt beside the executable. If the file
        /// is absent it shows a message and returns no codes.
        /// </summary>
        public static string[] layMaxe()
        {
            // The path is MaXe.txt inside Application.StartupPath, the folder that holds the
            // executable.
            string filePath = Application.StartupPath + "\\MaXe.txt";
            // The empty array is the result when the file is absent, so callers that pass it to
            // AddRange leave the list empty instead of failing.
            string[] maXe = new string[0];
            if (File.Exists(filePath))
            {
                // ReadAllLines returns one entry per line, and a blank line becomes an empty
                // string item in the list.
                maXe = System.IO.File.ReadAllLines(filePath);
            }
            else
            {
                MessageBox.Show("Không tìm thấy file!");
            }
            return maXe;
        }
        /// <summary>
        /// Each combo box is cleared and filled by its own layMaxe call. The file is therefore read
        /// six times, and if it is missing the message box appears six times.
        /// </summary>
        public void themMaXe()
        {
            cbbMaXe1.Items.Clear();
            cbbMaXe2.Items.Clear();
            cbbMaXe3.Items.Clear();
            cbbMaXe4.Items.Clear();
            cbbMaXe5.Items.Clear();
            cbbMaXe6.Items.Clear();
            cbbMaXe1.Items.AddRange(layMaxe());
            cbbMaXe2.Items.AddRange(layMaxe());
            cbbMaXe3.Items.AddRange(layMaxe());
            cbbMaXe4.Items.AddRange(layMaxe());
            cbbMaXe5.Items.AddRange(layMaxe());
            cbbMaXe6.Items.AddRange(layMaxe());
        }

        /// <summary>
        /// All six production-date labels get today's date in dd/MM/yyyy form.
        /// </summary>
        private void loadNSX()
        {
            lblNSX1.Text = DateTime.Now.ToString("dd/MM/yyyy");
            lblNSX2.Text = DateTime.Now.ToString("dd/MM/yyyy");
            lblNSX3.Text = DateTime.Now.ToString("dd/MM/yyyy");
            lblNSX4.Text = DateTime.Now.ToString("dd/MM/yyyy");
            lblNSX5.Text = DateTime.Now.ToString("dd/MM/yyyy");
            lblNSX6.Text = DateTime.Now.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// The code lists and dates are filled first. Each client then gets its address from the
        /// app setting MayIn1 to MayIn6 and the fixed port 3100. ConfigurationManager.AppSettings
        /// returns null for a missing key. No connection is opened here; only the swKetNoi switches
        /// call StartClient.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            themMaXe();
            loadNSX();
            this.mayIn1.ip = System.Configuration.ConfigurationManager.AppSettings["MayIn1"];
            this.mayIn1.port = 3100;
            this.mayIn2.ip = System.Configuration.ConfigurationManager.AppSettings["MayIn2"];
            this.mayIn2.port = 3100;
            this.mayIn3.ip = System.Configuration.ConfigurationManager.AppSettings["MayIn3"];
            this.mayIn3.port = 3100;
            this.mayIn4.ip = System.Configuration.ConfigurationManager.AppSettings["MayIn4"];
            this.mayIn4.port = 3100;
            this.mayIn5.ip = System.Configuration.ConfigurationManager.AppSettings["MayIn5"];
            this.mayIn5.port = 3100;
            this.mayIn6.ip = System.Configuration.ConfigurationManager.AppSettings["MayIn6"];
            this.mayIn6.port = 3100;
        }

        /// <summary>
        /// The ON branch sends the start command only with a live connection and a confirmed
        /// target. The OFF branch stops polling, sends the stop command and records the printed
        /// count.
        /// </summary>
        private void swBatTatIn1_ValueChanged(object sender, EventArgs e)
        {
            #region Nhấn công tắc in laser ON
            if (swBatTatIn1.Value)
            {
                // If the client is not started, the switch stays on and nothing is sent or
                // recorded.
                if (this.mayIn1.Started)
                {
                    // lblSLCanIn1 holds text only after btnOk1_Click accepted it, and it is
                    // cleared again by a disconnect or a '$93' reply.
                    if (!string.IsNullOrEmpty(lblSLCanIn1.Text))
                    {
                        // The start command goes out first, then the code list is locked and the
                        // run is recorded. The int.Parse succeeds because the label holds the same
                        // trimmed text that int.TryParse accepted in btnOk1_Click.
                        this.mayIn1.Send("\x02O1\x03");
                        cbbMaXe1.Enabled = false;
                        sql.ThemMoiDuLieu("Mayin1", lblBanTin1.Text, cbbMaXe1.SelectedItem.ToString().Trim(), DateTime.Now.ToString("HH:mm"), int.Parse(lblSLCanIn1.Text));
                    }
                    else
                    {
                        MessageBox.Show("Chưa nhập số lượng cần in");
                        // The switch goes back off without the OFF branch: nothing was started.
                        this.swBatTatIn1.ValueChanged -= swBatTatIn1_ValueChanged;
                        this.swBatTatIn1.Value = false;
                        this.swBatTatIn1.ValueChanged += swBatTatIn1_ValueChanged;
                    }
                }
            }
            #endregion
            #region Nhấn công tắc in laser OFF
            else
            {
                // This branch runs both when the user switches off and when
                // MayIn1_ConnectionEventCallBack flips the switch at the target or on a '!80'
                // reply.
                if (this.mayIn1.Started)
                {
                    // The timer is stopped before the stop command so that no further count query
                    // follows it.
                    timer1.Stop();
                    this.mayIn1.Send("\x02O0\x03");
                    // Records the stop time and the printed count shown in lblSLDain1, which
                    // btnOk1_Click reset to "0" and the count replies raise.
                    sql.CapNhatDuLieu("Mayin1", DateTime.Now.ToString("HH:mm"), int.Parse(lblSLDain1.Text), cbbMaXe1.SelectedItem.ToString().Trim());
                }
            }
            #endregion
        }
        /// <summary>
        /// Same as swBatTatIn1_ValueChanged, for machine 2 with timer2, its own controls and
        /// "Mayin2".
        /// </summary>
        private void swBatTatIn2_ValueChanged(object sender, EventArgs e)
        {
            #region Nhấn công tắc in laser ON
            if (swBatTatIn2.Value)
            {
                if (this.mayIn2.Started)
                {
                    if (!string.IsNullOrEmpty(lblSLCanIn2.Text))
                    {
                        this.mayIn2.Send("\x02O1\x03");
                        cbbMaXe2.Enabled = false;
                        sql.ThemMoiDuLieu("Mayin2", lblBanTin2.Text, cbbMaXe2.SelectedItem.ToString().Trim(), DateTime.Now.ToString("HH:mm"), int.Parse(lblSLCanIn2.Text));
                    }
                    else
                    {
                        MessageBox.Show("Chưa nhập số lượng cần in");
                        this.swBatTatIn2.ValueChanged -= swBatTatIn2_ValueChanged;
                        this.swBatTatIn2.Value = false;
                        this.swBatTatIn2.ValueChanged += swBatTatIn2_ValueChanged;
                    }
                }
            }
            #endregion
            #region Nhấn công tắc in laser OFF
            else
            {
                if (this.mayIn2.Started)
                {
                    timer2.Stop();
                    this.mayIn2.Send("\x02O0\x03");
                    sql.CapNhatDuLieu("Mayin2", DateTime.Now.ToString("HH:mm"), int.Parse(lblSLDain2.Text), cbbMaXe2.SelectedItem.ToString().Trim());
                }
            }
            #endregion
        }
        /// <summary>
        /// Same as swBatTatIn1_ValueChanged, for machine 3 with timer3, its own controls and
        /// "Mayin3".
        /// </summary>
        private void swBatTatIn3_ValueChanged(object sender, EventArgs e)
        {
            #region Nhấn công tắc in laser ON
            if (swBatTatIn3.Value)
            {
                if (this.mayIn3.Started)
                {
                    if (!string.IsNullOrEmpty(lblSLCanIn3.Text))
                    {
                        this.mayIn3.Send("\x02O1\x03");
                        cbbMaXe3.Enabled = false;
                        sql.ThemMoiDuLieu("Mayin3", lblBanTin3.Text, cbbMaXe3.SelectedItem.ToString().Trim(), DateTime.Now.ToString("HH:mm"), int.Parse(lblSLCanIn3.Text));
                    }
                    else
                    {
                        MessageBox.Show("Chưa nhập số lượng cần in");
                        this.swBatTatIn3.ValueChanged -= swBatTatIn3_ValueChanged;
                        this.swBatTatIn3.Value = false;
                        this.swBatTatIn3.ValueChanged += swBatTatIn3_ValueChanged;
                    }
                }
            }
            #endregion
            #region Nhấn công tắc in laser OFF
            else
            {
                if (this.mayIn3.Started)
                {
                    timer3.Stop();
                    this.mayIn3.Send("\x02O0\x03");
                    sql.CapNhatDuLieu("Mayin3", DateTime.Now.ToString("HH:mm"), int.Parse(lblSLDain3.Text), cbbMaXe3.SelectedItem.ToString().Trim());
                }
            }
            #endregion
        }
        /// <summary>
        /// Same as swBatTatIn1_ValueChanged, for machine 4 with timer4, its own controls and
        /// "Mayin4".
        /// </summary>
        private void swBatTatIn4_ValueChanged(object sender, EventArgs e)
        {
            #region Nhấn công tắc in laser ON
            if (swBatTatIn4.Value)
            {
                if (this.mayIn4.Started)
                {
                    if (!string.IsNullOrEmpty(lblSLCanIn4.Text))
                    {
                        this.mayIn4.Send("\x02O1\x03");
                        cbbMaXe4.Enabled = false;
                        sql.ThemMoiDuLieu("Mayin4", lblBanTin4.Text, cbbMaXe4.SelectedItem.ToString().Trim(), DateTime.Now.ToString("HH:mm"), int.Parse(lblSLCanIn4.Text));
                    }
                    else
                    {
                        MessageBox.Show("Chưa nhập số lượng cần in");
                        this.swBatTatIn4.ValueChanged -= swBatTatIn4_ValueChanged;
                        this.swBatTatIn4.Value = false;
                        this.swBatTatIn4.ValueChanged += swBatTatIn4_ValueChanged;
                    }
                }
            }
            #endregion
            #region Nhấn công tắc in laser OFF
            else
            {
                if (this.mayIn4.Started)
                {
                    timer4.Stop();
                    this.mayIn4.Send("\x02O0\x03");
                    sql.CapNhatDuLieu("Mayin4", DateTime.Now.ToString("HH:mm"), int.Parse(lblSLDain4.Text), cbbMaXe4.SelectedItem.ToString().Trim());
                }
            }
            #endregion
        }
        /// <summary>
        /// Same as swBatTatIn1_ValueChanged, for machine 5 with timer5, its own controls and
        /// "Mayin5".
        /// </summary>
        private void swBatTatIn5_ValueChanged(object sender, EventArgs e)
        {
            #region Nhấn công tắc in laser ON
            if (swBatTatIn5.Value)
            {
                if (this.mayIn5.Started)
                {
                    if (!string.IsNullOrEmpty(lblSLCanIn5.Text))
                    {
                        this.mayIn5.Send("\x02O1\x03");
                        cbbMaXe5.Enabled = false;
                        sql.ThemMoiDuLieu("Mayin5", lblBanTin5.Text, cbbMaXe5.SelectedItem.ToString().Trim(), DateTime.Now.ToString("HH:mm"), int.Parse(lblSLCanIn5.Text));
                    }
                    else
                    {
                        MessageBox.Show("Chưa nhập số lượng cần in");
                        this.swBatTatIn5.ValueChanged -= swBatTatIn5_ValueChanged;
                        this.swBatTatIn5.Value = false;
                        this.swBatTatIn5.ValueChanged += swBatTatIn5_ValueChanged;
                    }
                }
            }
            #endregion
            #region Nhấn công tắc in laser OFF
            else
            {
                if (this.mayIn5.Started)
                {
                    timer5.Stop();
                    this.mayIn5.Send("\x02O0\x03");
                    sql.CapNhatDuLieu("Mayin5", DateTime.Now.ToString("HH:mm"), int.Parse(lblSLDain5.Text), cbbMaXe5.SelectedItem.ToString().Trim());
                }
            }
            #endregion
        }
        /// <summary>
        /// Same as swBatTatIn1_ValueChanged, for machine 6 with timer6, its own controls and
        /// "Mayin6".
        /// </summary>
        private void swBatTatIn6_ValueChanged(object sender, EventArgs e)
        {
            #region Nhấn công tắc in laser ON
            if (swBatTatIn6.Value)
            {
                if (this.mayIn6.Started)
                {
                    if (!string.IsNullOrEmpty(lblSLCanIn6.Text))
                    {
                        this.mayIn6.Send("\x02O1\x03");
                        cbbMaXe6.Enabled = false;
                        sql.ThemMoiDuLieu("Mayin6", lblBanTin6.Text, cbbMaXe6.SelectedItem.ToString().Trim(), DateTime.Now.ToString("HH:mm"), int.Parse(lblSLCanIn6.Text));
                    }
                    else
                    {
                        MessageBox.Show("Chưa nhập số lượng cần in");
                        this.swBatTatIn6.ValueChanged -= swBatTatIn6_ValueChanged;
                        this.swBatTatIn6.Value = false;
                        this.swBatTatIn6.ValueChanged += swBatTatIn6_ValueChanged;
                    }
                }
            }
            #endregion
            #region Nhấn công tắc in laser OFF
            else
            {
                if (this.mayIn6.Started)
                {
                    timer6.Stop();
                    this.mayIn6.Send("\x02O0\x03");
                    sql.CapNhatDuLieu("Mayin6", DateTime.Now.ToString("HH:mm"), int.Parse(lblSLDain6.Text), cbbMaXe6.SelectedItem.ToString().Trim());
                }
            }
            #endregion
        }

        /// <summary>
        /// Before the form closes, the stop command goes to each connected machine whose batTatIn
        /// is set, that is, one that reported a start with '$80' and no stop with '$7F'. The
        /// shutdown is not recorded through sql here.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.mayIn1.Started && this._m1.batTatIn)
            {
                this.mayIn1.Send("\x02O0\x03");
                // Each send is followed by a 5 ms pause on the UI thread before the next machine
                // is checked.
                Thread.Sleep(5);
            }
            if (this.mayIn2.Started && this._m2.batTatIn)
            {
                this.mayIn2.Send("\x02O0\x03");
                Thread.Sleep(5);
            }
            if (this.mayIn3.Started && this._m3.batTatIn)
            {
                this.mayIn3.Send("\x02O0\x03");
                Thread.Sleep(5);
            }
            if (this.mayIn4.Started && this._m4.batTatIn)
            {
                this.mayIn4.Send("\x02O0\x03");
                Thread.Sleep(5);
            }
            if (this.mayIn5.Started && this._m5.batTatIn)
            {
                this.mayIn5.Send("\x02O0\x03");
                Thread.Sleep(5);
            }
            if (this.mayIn6.Started && this._m6.batTatIn)
            {
                this.mayIn6.Send("\x02O0\x03");
                Thread.Sleep(5);
            }

        }

        /// <summary>
        /// The confirmed target is stored in both the label and slCanIn, the text box is emptied,
        /// the code list is enabled for the next step, and the printed count display restarts at
        /// "0". For an entry of " 50 ", the label shows "50" and slCanIn is 50.
        /// </summary>
        private void btnOk1_Click(object sender, EventArgs e)
        {
            // Empty or non-numeric text is refused, and an entry of 0 stops the run at the first
            // count reply.
            int slCanIn;
            if (int.TryParse(txtSLCanIn1.Text.Trim(), out slCanIn))
            {
                lblSLCanIn1.Text = txtSLCanIn1.Text.Trim();
                this._m1.slCanIn = slCanIn;
                txtSLCanIn1.Clear();
                cbbMaXe1.Enabled = true;
                // Only the label is reset here; the field slDaIn is zeroed only by the '$7F'
                // reply.
                lblSLDain1.Text = "0";
                // This flag and hoanThanhNhapMaXe must both be true for the '$' reply to enable
                // the on/off switch.
                this._m1.hoanThanhNhapSLIn = true;
            }
            else
            {
                MessageBox.Show("Không được để trống");
            }
        }
        /// <summary>
        /// Same as btnOk1_Click, for machine 2.
        /// </summary>
        private void btnOk2_Click(object sender, EventArgs e)
        {
            int slCanIn;
            if (int.TryParse(txtSLCanIn2.Text.Trim(), out slCanIn))
            {
                lblSLCanIn2.Text = txtSLCanIn2.Text.Trim();
                this._m2.slCanIn = slCanIn;
                txtSLCanIn2.Clear();
                cbbMaXe2.Enabled = true;
                lblSLDain2.Text = "0";
                this._m2.hoanThanhNhapSLIn = true;
            }
            else
            {
                MessageBox.Show("Không được để trống");
            }
        }
        /// <summary>
        /// Same as btnOk1_Click, for machine 3.
        /// </summary>
        private void btnOk3_Click(object sender, EventArgs e)
        {
            int slCanIn;
            if (int.TryParse(txtSLCanIn3.Text.Trim(), out slCanIn))
            {
                lblSLCanIn3.Text = txtSLCanIn3.Text.Trim();
                this._m3.slCanIn = slCanIn;
                txtSLCanIn3.Clear();
                cbbMaXe3.Enabled = true;
                lblSLDain3.Text = "0";
                this._m3.hoanThanhNhapSLIn = true;
            }
            else
            {
                MessageBox.Show("Không được để trống");
            }
        }
        /// <summary>
        /// Same as btnOk1_Click, for machine 4.
        /// </summary>
        private void btnOk4_Click(object sender, EventArgs e)
        {
            int slCanIn;
            if (int.TryParse(txtSLCanIn4.Text.Trim(), out slCanIn))
            {
                lblSLCanIn4.Text = txtSLCanIn4.Text.Trim();
                this._m4.slCanIn = slCanIn;
                txtSLCanIn4.Clear();
                cbbMaXe4.Enabled = true;
                lblSLDain4.Text = "0";
                this._m4.hoanThanhNhapSLIn = true;
            }
            else
            {
                MessageBox.Show("Không được để trống");
            }
        }
        /// <summary>
        /// Same as btnOk1_Click, for machine 5.
        /// </summary>
        private void btnOk5_Click(object sender, EventArgs e)
        {
            int slCanIn;
            if (int.TryParse(txtSLCanIn5.Text.Trim(), out slCanIn))
            {
                lblSLCanIn5.Text = txtSLCanIn5.Text.Trim();
                this._m5.slCanIn = slCanIn;
                txtSLCanIn5.Clear();
                cbbMaXe5.Enabled = true;
                lblSLDain5.Text = "0";
                this._m5.hoanThanhNhapSLIn = true;
            }
            else
            {
                MessageBox.Show("Không được để trống");
            }
        }
        /// <summary>
        /// Same as btnOk1_Click, for machine 6.
        /// </summary>
        private void btnOk6_Click(object sender, EventArgs e)
        {
            int slCanIn;
            if (int.TryParse(txtSLCanIn6.Text.Trim(), out slCanIn))
            {
                lblSLCanIn6.Text = txtSLCanIn6.Text.Trim();
                this._m6.slCanIn = slCanIn;
                txtSLCanIn6.Clear();
                cbbMaXe6.Enabled = true;
                lblSLDain6.Text = "0";
                this._m6.hoanThanhNhapSLIn = true;
            }
            else
            {
                MessageBox.Show("Không được để trống");
            }
        }
        /// <summary>
        /// A new selection is sent only while connected and only after the user presses OK. On
        /// Cancel the selection stays but nothing is sent and hoanThanhNhapMaXe is left as it was.
        /// </summary>
        private void cbbMaXe1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.mayIn1.Started)
            {
                if (MessageBox.Show("CHẮC CHẮN CHỌN MÃ IN NÀY?", "THÔNG BÁO", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    // The message is the framed UMAXE command, a newline and the selected code
                    // text.
                    this.mayIn1.Send("\x02UMAXE\n" + cbbMaXe1.SelectedItem.ToString() + "\x03");
                    this._m1.hoanThanhNhapMaXe = true;
                }
            }
        }
        /// <summary>
        /// Same as cbbMaXe1_SelectedIndexChanged, for machine 2.
        /// </summary>
        private void cbbMaXe2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.mayIn2.Started)
            {
                if (MessageBox.Show("CHẮC CHẮN CHỌN MÃ IN NÀY?", "THÔNG BÁO", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    this.mayIn2.Send("\x02UMAXE\n" + cbbMaXe2.SelectedItem.ToString() + "\x03");
                    this._m2.hoanThanhNhapMaXe = true;
                }
            }
        }
        /// <summary>
        /// Same as cbbMaXe1_SelectedIndexChanged, for machine 3.
        /// </summary>
        private void cbbMaXe3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.mayIn3.Started)
            {
                if (MessageBox.Show("CHẮC CHẮN CHỌN MÃ IN NÀY?", "THÔNG BÁO", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    this.mayIn3.Send("\x02UMAXE\n" + cbbMaXe3.SelectedItem.ToString() + "\x03");
                    this._m3.hoanThanhNhapMaXe = true;
                }
            }
        }
        /// <summary>
        /// Same as cbbMaXe1_SelectedIndexChanged, for machine 4.
        /// </summary>
        private void cbbMaXe4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.mayIn4.Started)
            {
                if (MessageBox.Show("CHẮC CHẮN CHỌN MÃ IN NÀY?", "THÔNG BÁO", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    this.mayIn4.Send("\x02UMAXE\n" + cbbMaXe4.SelectedItem.ToString() + "\x03");
                    this._m4.hoanThanhNhapMaXe = true;
                }
            }
        }
        /// <summary>
        /// Same as cbbMaXe1_SelectedIndexChanged, for machine 5.
        /// </summary>
        private void cbbMaXe5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.mayIn5.Started)
            {
                if (MessageBox.Show("CHẮC CHẮN CHỌN MÃ IN NÀY?", "THÔNG BÁO", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    this.mayIn5.Send("\x02UMAXE\n" + cbbMaXe5.SelectedItem.ToString() + "\x03");
                    this._m5.hoanThanhNhapMaXe = true;
                }
            }
        }
        /// <summary>
        /// Same as cbbMaXe1_SelectedIndexChanged, for machine 6.
        /// </summary>
        private void cbbMaXe6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.mayIn6.Started)
            {
                if (MessageBox.Show("CHẮC CHẮN CHỌN MÃ IN NÀY?", "THÔNG BÁO", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    this.mayIn6.Send("\x02UMAXE\n" + cbbMaXe6.SelectedItem.ToString() + "\x03");
                    this._m6.hoanThanhNhapMaXe = true;
                }
            }
        }

        /// <summary>
        /// Switching on tries to connect and unlocks the target entry only if the client reports
        /// started. Switching off disconnects and clears the entry state, so the whole setup order
        /// must be repeated after reconnecting.
        /// </summary>
        private void swKetNoi1_ValueChanged(object sender, EventArgs e)
        {
            if (this.swKetNoi1.Value)
            {
                // Started is checked right after StartClient returns. If it is still false, the
                // switch stays on but the entry controls stay disabled and the status text is
                // unchanged.
                this.mayIn1.StartClient();
                if (this.mayIn1.Started)
                {
                    this.txtSLCanIn1.Enabled = true;
                    this.btnOk1.Enabled = true;
                    this.tsStatus1.Text = "Đã kết nối máy in 1";
                    this.tsStatus1.ForeColor = System.Drawing.Color.Green;
                }
            }
            else
            {
                // Disconnecting disables entry and clears both entry flags and the target label,
                // so a later '$' reply cannot enable the on/off switch. The on/off switch, timer1
                // and the counters in _m1 are not touched here.
                this.mayIn1.StopClient();
                this.txtSLCanIn1.Enabled = false;
                this.btnOk1.Enabled = false;
                this.cbbMaXe1.Enabled = false;
                this.lblSLCanIn1.Text = "";
                this.lblDemIn1.Text = "";
                this._m1.daKetNoi = false;
                this._m1.hoanThanhNhapSLIn = false;
                this._m1.hoanThanhNhapMaXe = false;
                this.tsStatus1.Text = "Ngắt kết nối máy in 1";
                this.tsStatus1.ForeColor = System.Drawing.Color.Chocolate;
            }
        }
        /// <summary>
        /// Same as swKetNoi1_ValueChanged, for machine 2.
        /// </summary>
        private void swKetNoi2_ValueChanged(object sender, EventArgs e)
        {
            if (this.swKetNoi2.Value)
            {
                this.mayIn2.StartClient();
                if (this.mayIn2.Started)
                {
                    this.txtSLCanIn2.Enabled = true;
                    this.btnOk2.Enabled = true;
                    this.tsStatus2.Text = "Đã kết nối máy in 2";
                    this.tsStatus2.ForeColor = System.Drawing.Color.Green;
                }
            }
            else
            {
                this.mayIn2.StopClient();
                this.txtSLCanIn2.Enabled = false;
                this.btnOk2.Enabled = false;
                this.cbbMaXe2.Enabled = false;
                this.lblSLCanIn2.Text = "";
                this.lblDemIn2.Text = "";
                this._m2.daKetNoi = false;
                this._m2.hoanThanhNhapSLIn = false;
                this._m2.hoanThanhNhapMaXe = false;
                this.tsStatus2.Text = "Ngắt kết nối máy in 2";
                this.tsStatus2.ForeColor = System.Drawing.Color.Chocolate;
            }
        }
        /// <summary>
        /// Same as swKetNoi1_ValueChanged, for machine 3.
        /// </summary>
        private void swKetNoi3_ValueChanged(object sender, EventArgs e)
        {
            if (this.swKetNoi3.Value)
            {
                this.mayIn3.StartClient();
                if (this.mayIn3.Started)
                {
                    this.txtSLCanIn3.Enabled = true;
                    this.btnOk3.Enabled = true;
                    this.tsStatus3.Text = "Đã kết nối máy in 3";
                    this.tsStatus3.ForeColor = System.Drawing.Color.Green;
                }
            }
            else
            {
                this.mayIn3.StopClient();
                this.txtSLCanIn3.Enabled = false;
                this.btnOk3.Enabled = false;
                this.cbbMaXe3.Enabled = false;
                this.lblSLCanIn3.Text = "";
                this.lblDemIn3.Text = "";
                this._m3.daKetNoi = false;
                this._m3.hoanThanhNhapSLIn = false;
                this._m3.hoanThanhNhapMaXe = false;
                this.tsStatus3.Text = "Ngắt kết nối máy in 3";
                this.tsStatus3.ForeColor = System.Drawing.Color.Chocolate;
            }
        }
        /// <summary>
        /// Same as swKetNoi1_ValueChanged, for machine 4.
        /// </summary>
        private void swKetNoi4_ValueChanged(object sender, EventArgs e)
        {
            if (this.swKetNoi4.Value)
            {
                this.mayIn4.StartClient();
                if (this.mayIn4.Started)
                {
                    this.txtSLCanIn4.Enabled = true;
                    this.btnOk4.Enabled = true;
                    this.tsStatus4.Text = "Đã kết nối máy in 4";
                    this.tsStatus4.ForeColor = System.Drawing.Color.Green;
                }
            }
            else
            {
                this.mayIn4.StopClient();
                this.txtSLCanIn4.Enabled = false;
                this.btnOk4.Enabled = false;
                this.cbbMaXe4.Enabled = false;
                this.lblSLCanIn4.Text = "";
                this.lblDemIn4.Text = "";
                this._m4.daKetNoi = false;
                this._m4.hoanThanhNhapSLIn = false;
                this._m4.hoanThanhNhapMaXe = false;
                this.tsStatus4.Text = "Ngắt kết nối máy in 4";
                this.tsStatus4.ForeColor = System.Drawing.Color.Chocolate;
            }
        }
        /// <summary>
        /// Same as swKetNoi1_ValueChanged, for machine 5.
        /// </summary>
        private void swKetNoi5_ValueChanged(object sender, EventArgs e)
        {
            if (this.swKetNoi5.Value)
            {
                this.mayIn5.StartClient();
                if (this.mayIn5.Started)
                {
                    this.txtSLCanIn5.Enabled = true;
                    this.btnOk5.Enabled = true;
                    this.tsStatus5.Text = "Đã kết nối máy in 5";
                    this.tsStatus5.ForeColor = System.Drawing.Color.Green;
                }
            }
            else
            {
                this.mayIn5.StopClient();
                this.txtSLCanIn5.Enabled = false;
                this.btnOk5.Enabled = false;
                this.cbbMaXe5.Enabled = false;
                this.lblSLCanIn5.Text = "";
                this.lblDemIn5.Text = "";
                this._m5.daKetNoi = false;
                this._m5.hoanThanhNhapSLIn = false;
                this._m5.hoanThanhNhapMaXe = false;
                this.tsStatus5.Text = "Ngắt kết nối máy in 5";
                this.tsStatus5.ForeColor = System.Drawing.Color.Chocolate;
            }
        }
        /// <summary>
        /// Same as swKetNoi1_ValueChanged, for machine 6.
        /// </summary>
        private void swKetNoi6_ValueChanged(object sender, EventArgs e)
        {
            if (this.swKetNoi6.Value)
            {
                this.mayIn6.StartClient();
                if (this.mayIn6.Started)
                {
                    this.txtSLCanIn6.Enabled = true;
                    this.btnOk6.Enabled = true;
                    this.tsStatus6.Text = "Đã kết nối máy in 6";
                    this.tsStatus6.ForeColor = System.Drawing.Color.Green;
                }
            }
            else
            {
                this.mayIn6.StopClient();
                this.txtSLCanIn6.Enabled = false;
                this.btnOk6.Enabled = false;
                this.cbbMaXe6.Enabled = false;
                this.lblSLCanIn6.Text = "";
                this.lblDemIn6.Text = "";
                this._m6.daKetNoi = false;
                this._m6.hoanThanhNhapSLIn = false;
                this._m6.hoanThanhNhapMaXe = false;
                this.tsStatus6.Text = "Ngắt kết nối máy in 6";
                this.tsStatus6.ForeColor = System.Drawing.Color.Chocolate;
            }
        }

        /// <summary>
        /// Each tick stops the timer and sends one framed GA count query. Polling continues only
        /// when the reply handler starts the timer again, so queries are paced by the replies.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Stop();
            this.mayIn1.Send("\x02GA\x03");
        }

        /// <summary>
        /// Same as timer1_Tick, for machine 2.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            this.timer2.Stop();
            this.mayIn2.Send("\x02GA\x03");
        }

        /// <summary>
        /// Same as timer1_Tick, for machine 3.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            this.timer3.Stop();
            this.mayIn3.Send("\x02GA\x03");
        }

        /// <summary>
        /// Same as timer1_Tick, for machine 4.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            timer4.Stop();
            this.mayIn4.Send("\x02GA\x03");
        }

        /// <summary>
        /// Sends the query before stopping the timer; otherwise the same as timer1_Tick.
        /// </summary>
        private void timer5_Tick(object sender, EventArgs e)
        {
            this.mayIn5.Send("\x02GA\x03");
            this.timer5.Stop();
        }

        /// <summary>
        /// Same as timer1_Tick, for machine 6.
        /// </summary>
        private void timer6_Tick(object sender, EventArgs e)
        {
            timer6.Stop();
            this.mayIn6.Send("\x02GA\x03");
        }

        /// <summary>
        /// Every click rereads MaXe.txt into the list, so codes added through frmThemMaXe appear
        /// without a restart. A missing file shows the message again on each click.
        /// </summary>
        private void cbbMaXe1_Click(object sender, EventArgs e)
        {
            cbbMaXe1.Items.Clear();
            cbbMaXe1.Items.AddRange(layMaxe());
        }

        /// <summary>
        /// Same as cbbMaXe1_Click, for list 2.
        /// </summary>
        private void cbbMaXe2_Click(object sender, EventArgs e)
        {
            cbbMaXe2.Items.Clear();
            cbbMaXe2.Items.AddRange(layMaxe());
        }

        private void cbbMaXe3_Click(object sender, EventArgs e)
        {
            cbbMaXe3.Items.Clear();
            cbbMaXe3.Items.AddRange(layMaxe());
        }

        private void cbbMaXe4_Click(object sender, EventArgs e)
        {
            cbbMaXe4.Items.Clear();
            cbbMaXe4.Items.AddRange(layMaxe());
        }

        private void cbbMaXe5_Click(object sender, EventArgs e)
        {
            cbbMaXe5.Items.Clear();
            cbbMaXe5.Items.AddRange(layMaxe());
        }

        private void cbbMaXe6_Click(object sender, EventArgs e)
        {
            cbbMaXe6.Items.Clear();
            cbbMaXe6.Items.AddRange(layMaxe());
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose, then lets the base
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
