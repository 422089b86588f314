/*
 * Runs six network printers from one window by keeping one ClientSocket, one mayIN state object
 * and one set of controls (group panel, switch, labels, combo box, timer) per printer, all sharing
 * the digit suffix 1 to 6. Each socket's RECEIVEDATA event goes to a handler that switches to the
 * UI thread and then sorts the reply text into one of two kinds. A plain frame carries the
 * printer's counter, and each change of it counts one finished print toward the quantity wanted. A
 * frame marked with "$" or "!" is a status reply that starts, stops or resets the run. Handlers
 * for printers 2 to 6 follow the same steps and touch only their own numbered fields.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TT_ClientSocketLibrary;
using CalroNix;

namespace control6Printer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One socket per printer; each is read only by the handler wired to it in the constructor,
        /// so a reply is never credited to another printer.
        /// </summary>
        ClientSocket mayIn1 = null;
        ClientSocket mayIn2 = null;
        ClientSocket mayIn3 = null;
        ClientSocket mayIn4 = null;
        ClientSocket mayIn5 = null;
        ClientSocket mayIn6 = null;
        LogSQLserver sql = new LogSQLserver();
        /// <summary>
        /// Per-printer state shared by the handler and the form. slDaIn counts the counter changes
        /// seen in this run and slCanIn is its ceiling. iniCount is the last counter value read.
        /// batTatIn marks a run in progress, and getCount lets a counted change poll again.
        /// hoanThanhNhapMaXe and hoanThanhNhapSLIn must both be set before the setup reply is
        /// accepted.
        /// </summary>
        mayIN _m1 = new mayIN();
        mayIN _m2 = new mayIN();
        mayIN _m3 = new mayIN();
        mayIN _m4 = new mayIN();
        mayIN _m5 = new mayIN();
        mayIN _m6 = new mayIN();
        public static bool click1;
        public static int flag;
        /// <summary>
        /// Builds the designer controls first, then creates the six sockets and subscribes each to
        /// its own handler. No connection is opened here, so no event can arrive before every
        /// handler is attached.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            mayIn1 = new ClientSocket();
            mayIn2 = new ClientSocket();
            mayIn3 = new ClientSocket();
            mayIn4 = new ClientSocket();
            mayIn5 = new ClientSocket();
            mayIn6 = new ClientSocket();
            // Every handler reads ReceiveString from the socket it is named after, so changing the
            // order of these pairings would make a printer's replies land on another printer's
            // counters and labels.
            mayIn1.ConnectionEventCallBack += MayIn1_ConnectionEventCallBack;
            mayIn2.ConnectionEventCallBack += MayIn2_ConnectionEventCallBack;
            mayIn3.ConnectionEventCallBack += MayIn3_ConnectionEventCallBack;
            mayIn4.ConnectionEventCallBack += MayIn4_ConnectionEventCallBack;
            mayIn5.ConnectionEventCallBack += MayIn5_ConnectionEventCallBack;
            mayIn6.ConnectionEventCallBack += MayIn6_ConnectionEventCallBack;
        }
        /// <summary>
        /// Handles events from printer 6's socket. Only a received frame does real work, and it
        /// updates _m6 and the printer-6 controls according to which marker the text carries.
        /// </summary>
        private void MayIn6_ConnectionEventCallBack(Enum_ConnectionEventClient e, object obj)
        {
            // Enum values with no case here fall through the switch and are ignored.
            switch (e)
            {
                case Enum_ConnectionEventClient.RECEIVEDATA:
                    // Invoke runs the block on the form's UI thread and waits for it to finish, so
                    // the labels, switches and the _m6 fields are only changed from that one
                    // thread. The calling thread stays blocked while the block runs, including
                    // while the warning box further down is open.
                    this.Invoke(new Action(delegate ()
                    {
                        string str;
                        int demIn;
                        // The reply is read once into str, and every test below works on that same
                        // copy.
                        str = mayIn6.ReceiveString;
                        // Branch order matters. A frame with neither "$" nor "!" is a counter
                        // reading. Any "$" frame goes to the setup branch first whenever both
                        // setup flags are set, so in that state a "$80" or "$7F" is consumed there
                        // and does not start or stop the run. A frame with "!" that is not "!80",
                        // and a "$" frame matching no branch, is dropped.
                        if (!str.Contains("$") && !str.Contains("!"))
                        {
                            // Frames shorter than ten characters are not read. Only the timer is
                            // started again, so the poll is repeated.
                            if (str.Length >= 10)
                            {
                                // Counting stops once slDaIn reaches slCanIn. For example, with
                                // slCanIn 3, the third change takes slDaIn from 2 to 3, and the
                                // next counter frame goes to the else branch.
                                if (_m6.slDaIn < _m6.slCanIn)
                                {
                                    // Characters 1 to 8 are read as the printer's counter, so
                                    // character 0 is skipped. The length check above keeps
                                    // Substring in range. If those eight characters are not
                                    // digits, the counter counts as unchanged and is asked again.
                                    if (!Int32.TryParse(str.Substring(1, 8), out demIn))
                                        demIn = _m6.iniCount;
                                    // Only a change counts as a print, not the counter's size. For
                                    // example, with iniCount 5, a frame whose characters 1 to 8
                                    // are "00000007" gives 7. That counts one print and stores 7,
                                    // so a gap of two in the counter still adds only one to
                                    // slDaIn.
                                    if (_m6.iniCount != demIn)
                                    {
                                        lblDemIn6.Text = demIn + "";
                                        _m6.iniCount = demIn;
                                        // Pre-increment, so the label shows the new total. slDaIn
                                        // 0 becomes 1 and "1" is displayed.
                                        lblSLDain6.Text = (++_m6.slDaIn)+"";
                                        // After a counted change the timer is started again only
                                        // when getCount is set. It is set by the "$80" branch and
                                        // cleared by "$7F", so outside a started run a change is
                                        // recorded and the polling ends.
                                        if (_m6.getCount)
                                        {
                                            timer6.Start();
                                        }
                                    }
                                    else
                                    {
                                        // An unchanged reading, or one whose digits did not parse,
                                        // leaves all counts as they are and only starts the timer
                                        // again.
                                        timer6.Start();
                                    }
                                }
                                else
                                {
                                    // The wanted quantity is reached. The print switch is turned
                                    // off and the timer is not started, so this path ends the
                                    // polling for printer 6.
                                    swBatTatIn6.Value = false;
                                }
                            }
                            else
                            {
                                // A short counter frame does not end the polling. The timer is
                                // started so the printer is asked again.
                                timer6.Start();
                            }
                        }
                        else if (str.Contains("$") && _m6.hoanThanhNhapMaXe && _m6.hoanThanhNhapSLIn)
                        {
                            // The setup reply is accepted once. Clearing both flags means a later
                            // "$" frame falls through to the run-control branches below.
                            _m6.hoanThanhNhapMaXe = false;
                            _m6.hoanThanhNhapSLIn = false;
                            swBatTatIn6.Enabled = true;
                            // SelectedItem must hold an item here, because ToString is called on
                            // it. The date uses day/month/four-digit year.
                            lblBanTin6.Text = cbbMaXe6.SelectedItem.ToString() + " " + DateTime.Now.ToString("dd/MM/yyyy");
                        }
                        else if (str.Contains("$80") && !_m6.batTatIn)
                        {
                            // Starts the run only when one is not already marked, so a repeated
                            // "$80" does not reset getCount or restart polling twice.
                            _m6.batTatIn = true;
                            _m6.getCount = true;
                            grPanel6.Text = "MÁY IN 6/Đang in...";
                            // This first Start begins the counter polling. Later restarts come
                            // from the counter branch above.
                            timer6.Start();
                        }
                        else if (str.Contains("$7F") && _m6.batTatIn)
                        {
                            // The fixed command frame is sent before the state is cleared, and
                            // only when a run was marked, so a "$7F" while idle sends nothing.
                            mayIn6.Send("\x02RA\x03");
                            // Resetting iniCount to 0 means any first reading other than 0 in the
                            // next run counts as a change.
                            _m6.slDaIn = 0;
                            // Clearing getCount also stops a counted change from starting the
                            // timer again until the next "$80".
                            _m6.iniCount = 0;
                            _m6.getCount = false;
                            _m6.batTatIn = false;
                            grPanel6.Text = "MÁY IN 6/Dừng in";
                        }
                        else if (str.Contains("$93") && !_m6.batTatIn)
                        {
                            // Runs only while idle. It clears the count and quantity labels and
                            // locks the combo box, but leaves the _m6 counters as they are.
                            lblDemIn6.Text = "0";
                            lblSLCanIn6.Text = "";
                            cbbMaXe6.Enabled = false;
                        }
                        else if (str.Contains("!80"))
                        {
                            // MessageBox.Show is modal. The UI thread and, through Invoke, the
                            // socket's calling thread both wait until the box is closed.
                            MessageBox.Show("HÃY CHẮC CHẮN ĐÃ BẬT TIA" + "\nHOẶC MÁY IN ĐANG BỊ LỖI!", "CẢNH BÁO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // The switch is turned off only after the warning is closed, whether
                            // or not a run was marked.
                            swBatTatIn6.Value = false;
                        }
                    }));
                    break;
                case Enum_ConnectionEventClient.STARTCLIENT:
                    this.Invoke(new Action(delegate ()
                    {
                    }));
                    break;
                case Enum_ConnectionEventClient.STOPCLIENT:
                    this.Invoke(new Action(delegate ()
                    {
                    }));
                    break;
            }
        }
        /// <summary>
        /// Handles events from printer 5's socket with the same branch order as printer 6, but on
        /// _m5, timer5, swBatTatIn5, cbbMaXe5 and the printer-5 labels.
        /// </summary>
        private void MayIn5_ConnectionEventCallBack(Enum_ConnectionEventClient e, object obj)
        {
            switch (e)
            {
                case Enum_ConnectionEventClient.RECEIVEDATA:
                    this.Invoke(new Action(delegate ()
                    {
                        string str;
                        int demIn;
                        str = mayIn5.ReceiveString;
                        // As for printer 6, a frame is a counter reading only when it has neither
                        // "$" nor "!". A status frame therefore never reaches the parsing below.
                        if (!str.Contains("$") && !str.Contains("!"))
                        {
                            if (str.Length >= 10)
                            {
                                // With slCanIn 0, for example if no quantity was entered, the
                                // first counter frame that arrives turns the switch off at once
                                // without counting anything.
                                if (_m5.slDaIn < _m5.slCanIn)
                                {
                                    // A frame whose characters 1 to 8 are not all digits counts
                                    // as the counter unchanged.
                                    if (!Int32.TryParse(str.Substring(1, 8), out demIn))
                                        demIn = _m5.iniCount;
                                    // For example, with iniCount 12 and digits "00000012", nothing
                                    // is counted and only timer5 starts again. With "00000013",
                                    // slDaIn goes up by one.
                                    if (_m5.iniCount != demIn)
                                    {
                                        lblDemIn5.Text = demIn + "";
                                        _m5.iniCount = demIn;
                                        lblSLDain5.Text = (++_m5.slDaIn) + "";
                                        if (_m5.getCount)
                                        {
                                            timer5.Start();
                                        }
                                    }
                                    else
                                    {
                                        timer5.Start();
                                    }
                                }
                                else
                                {
                                    // Reached when slDaIn equals or exceeds slCanIn. The switch
                                    // goes off and timer5 is not started again.
                                    swBatTatIn5.Value = false;
                                }
                            }
                            else
                            {
                                timer5.Start();
                            }
                        }
                        else if (str.Contains("$") && _m5.hoanThanhNhapMaXe && _m5.hoanThanhNhapSLIn)
                        {
                            // Both flags are cleared together, so the next setup reply needs both
                            // to be set again.
                            _m5.hoanThanhNhapMaXe = false;
                            _m5.hoanThanhNhapSLIn = false;
                            swBatTatIn5.Enabled = true;
                            lblBanTin5.Text = cbbMaXe5.SelectedItem.ToString() + " " + DateTime.Now.ToString("dd/MM/yyyy");
                        }
                        else if (str.Contains("$80") && !_m5.batTatIn)
                        {
                            // Both fields must be set before the timer starts, because a counted
                            // change only restarts polling while getCount is true.
                            _m5.batTatIn = true;
                            _m5.getCount = true;
                            grPanel5.Text = "MÁY IN 5/Đang in...";
                            timer5.Start();
                        }
                        else if (str.Contains("$7F") && _m5.batTatIn)
                        {
                            // The frame goes out on mayIn5 only, and only when batTatIn is set.
                            mayIn5.Send("\x02RA\x03");
                            _m5.slDaIn = 0;
                            _m5.iniCount = 0;
                            _m5.getCount = false;
                            _m5.batTatIn = false;
                            grPanel5.Text = "MÁY IN 5/Dừng in";
                        }
                        else if (str.Contains("$93") && !_m5.batTatIn)
                        {
                            // Only the labels are reset. _m5.slDaIn and _m5.iniCount keep their
                            // values.
                            lblDemIn5.Text = "0";
                            lblSLCanIn5.Text = "";
                            cbbMaXe5.Enabled = false;
                        }
                        else if (str.Contains("!80"))
                        {
                            MessageBox.Show("HÃY CHẮC CHẮN ĐÃ BẬT TIA" + "\nHOẶC MÁY IN ĐANG BỊ LỖI!", "CẢNH BÁO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            swBatTatIn5.Value = false;
                        }
                    }));
                    break;
                case Enum_ConnectionEventClient.STARTCLIENT:
                    this.Invoke(new Action(delegate ()
                    {
                    }));
                    break;
                case Enum_ConnectionEventClient.STOPCLIENT:
                    this.Invoke(new Action(delegate ()
                    {
                    }));
                    break;
            }
        }
        /// <summary>
        /// Handles events from printer 4's socket. It is the same state machine, driven by _m4,
        /// timer4 and the printer-4 controls.
        /// </summary>
        private void MayIn4_ConnectionEventCallBack(Enum_ConnectionEventClient e, object obj)
        {
            switch (e)
            {
                case Enum_ConnectionEventClient.RECEIVEDATA:
                    this.Invoke(new Action(delegate ()
                    {
                        string str;
                        int demIn;
                        str = mayIn4.ReceiveString;
                        // Frames with "!" are kept out of the counter path even if they are long
                        // enough, so an error reply is never read as a number.
                        if (!str.Contains("$") && !str.Contains("!"))
                        {
                            if (str.Length >= 10)
                            {
                                // For example, with slCanIn 2, two counter changes are counted.
                                // The third frame switches printing off.
                                if (_m4.slDaIn < _m4.slCanIn)
                                {
                                    // A frame whose characters 1 to 8 are not all digits counts
                                    // as the counter unchanged.
                                    if (!Int32.TryParse(str.Substring(1, 8), out demIn))
                                        demIn = _m4.iniCount;
                                    // A parse failure has already set demIn to iniCount, so it
                                    // takes the same unchanged path as a repeated value.
                                    if (_m4.iniCount != demIn)
                                    {
                                        lblDemIn4.Text = demIn + "";
                                        _m4.iniCount = demIn;
                                        // The displayed total comes from slDaIn, not from the
                                        // printer's counter, which is shown separately in
                                        // lblDemIn4.
                                        lblSLDain4.Text = (++_m4.slDaIn) + "";
                                        if (_m4.getCount)
                                        {
                                            timer4.Start();
                                        }
                                    }
                                    else
                                    {
                                        timer4.Start();
                                    }
                                }
                                else
                                {
                                    // This path does not start timer4, so polling stops here.
                                    swBatTatIn4.Value = false;
                                }
                            }
                            else
                            {
                                timer4.Start();
                            }
                        }
                        else if (str.Contains("$") && _m4.hoanThanhNhapMaXe && _m4.hoanThanhNhapSLIn)
                        {
                            // Accepting this reply also enables the print switch. Until then it
                            // keeps whatever Enabled state it had.
                            _m4.hoanThanhNhapMaXe = false;
                            _m4.hoanThanhNhapSLIn = false;
                            swBatTatIn4.Enabled = true;
                            lblBanTin4.Text = cbbMaXe4.SelectedItem.ToString() + " " + DateTime.Now.ToString("dd/MM/yyyy");
                        }
                        else if (str.Contains("$80") && !_m4.batTatIn)
                        {
                            // A "$80" while a run is already marked falls past this branch and is
                            // ignored.
                            _m4.batTatIn = true;
                            _m4.getCount = true;
                            grPanel4.Text = "MÁY IN 4/Đang in...";
                            timer4.Start();
                        }
                        else if (str.Contains("$7F") && _m4.batTatIn)
                        {
                            // Sent before the reset below, with slDaIn, iniCount and the flags
                            // cleared afterwards.
                            mayIn4.Send("\x02RA\x03");
                            _m4.slDaIn = 0;
                            _m4.iniCount = 0;
                            _m4.getCount = false;
                            _m4.batTatIn = false;
                            grPanel4.Text = "MÁY IN 4/Dừng in";
                        }
                        else if (str.Contains("$93") && !_m4.batTatIn)
                        {
                            // Guarded by !batTatIn, so a "$93" during a run changes nothing.
                            lblDemIn4.Text = "0";
                            lblSLCanIn4.Text = "";
                            cbbMaXe4.Enabled = false;
                        }
                        else if (str.Contains("!80"))
                        {
                            MessageBox.Show("HÃY CHẮC CHẮN ĐÃ BẬT TIA" + "\nHOẶC MÁY IN ĐANG BỊ LỖI!", "CẢNH BÁO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            swBatTatIn4.Value = false;
                        }
                    }));
                    break;
                case Enum_ConnectionEventClient.STARTCLIENT:
                    this.Invoke(new Action(delegate ()
                    {
                    }));
                    break;
                case Enum_ConnectionEventClient.STOPCLIENT:
                    this.Invoke(new Action(delegate ()
                    {
                    }));
                    break;
            }
        }
        /// <summary>
        /// Handles events from printer 3's socket with the same branch order as the other printers,
        /// on _m3, timer3 and the printer-3 controls.
        /// </summary>
        private void MayIn3_ConnectionEventCallBack(Enum_ConnectionEventClient e, object obj)
        {
            switch (e)
            {
                case Enum_ConnectionEventClient.RECEIVEDATA:
                    this.Invoke(new Action(delegate ()
                    {
                        string str;
                        int demIn;
                        str = mayIn3.ReceiveString;
                        // The test checks the whole text for either marker, not only its first
                        // character.
                        if (!str.Contains("$") && !str.Contains("!"))
                        {
                            if (str.Length >= 10)
                            {
                                // Counting happens only while slDaIn < slCanIn. Both start at
                                // whatever mayIN sets, and slDaIn is reset only by a "$7F" during
                                // a run.
                                if (_m3.slDaIn < _m3.slCanIn)
                                {
                                    // A frame whose characters 1 to 8 are not all digits counts
                                    // as the counter unchanged.
                                    if (!Int32.TryParse(str.Substring(1, 8), out demIn))
                                        demIn = _m3.iniCount;
                                    // For example, readings 10, 10, 11 in turn: the first counts
                                    // if iniCount was 0, the second only restarts timer3, and the
                                    // third counts again.
                                    if (_m3.iniCount != demIn)
                                    {
                                        lblDemIn3.Text = demIn + "";
                                        _m3.iniCount = demIn;
                                        lblSLDain3.Text = (++_m3.slDaIn) + "";
                                        if (_m3.getCount)
                                        {
                                            timer3.Start();
                                        }
                                    }
                                    else
                                    {
                                        timer3.Start();
                                    }
                                }
                                else
                                {
                                    // The ceiling is reached. This switches printing off instead
                                    // of asking the printer again.
                                    swBatTatIn3.Value = false;
                                }
                            }
                            else
                            {
                                timer3.Start();
                            }
                        }
                        else if (str.Contains("$") && _m3.hoanThanhNhapMaXe && _m3.hoanThanhNhapSLIn)
                        {
                            // After this, further "$" frames go to the run-control checks for
                            // printer 3.
                            _m3.hoanThanhNhapMaXe = false;
                            _m3.hoanThanhNhapSLIn = false;
                            swBatTatIn3.Enabled = true;
                            lblBanTin3.Text = cbbMaXe3.SelectedItem.ToString() + " " + DateTime.Now.ToString("dd/MM/yyyy");
                        }
                        else if (str.Contains("$80") && !_m3.batTatIn)
                        {
                            // From here on, each counted change keeps the polling going through
                            // timer3.
                            _m3.batTatIn = true;
                            _m3.getCount = true;
                            grPanel3.Text = "MÁY IN 3/Đang in...";
                            timer3.Start();
                        }
                        else if (str.Contains("$7F") && _m3.batTatIn)
                        {
                            // Only sent while a run is marked. Afterwards getCount is false, so a
                            // stray counter change will not restart timer3.
                            mayIn3.Send("\x02RA\x03");
                            _m3.slDaIn = 0;
                            _m3.iniCount = 0;
                            _m3.getCount = false;
                            _m3.batTatIn = false;
                            grPanel3.Text = "MÁY IN 3/Dừng in";
                        }
                        else if (str.Contains("$93") && !_m3.batTatIn)
                        {
                            // Also disables cbbMaXe3, so the item used by the setup branch's label
                            // cannot be changed from the combo box afterwards.
                            lblDemIn3.Text = "0";
                            lblSLCanIn3.Text = "";
                            cbbMaXe3.Enabled = false;
                        }
                        else if (str.Contains("!80"))
                        {
                            MessageBox.Show("HÃY CHẮC CHẮN ĐÃ BẬT TIA" + "\nHOẶC MÁY IN ĐANG BỊ LỖI!", "CẢNH BÁO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            swBatTatIn3.Value = false;
                        }
                    }));
                    break;
                case Enum_ConnectionEventClient.STARTCLIENT:
                    this.Invoke(new Action(delegate ()
                    {
                    }));
                    break;
                case Enum_ConnectionEventClient.STOPCLIENT:
                    this.Invoke(new Action(delegate ()
                    {
                    }));
                    break;
            }
        }
        /// <summary>
        /// Handles events from printer 2's socket on _m2, timer2 and the printer-2 controls. The
        /// steps match the other printers.
        /// </summary>
        private void MayIn2_ConnectionEventCallBack(Enum_ConnectionEventClient e, object obj)
        {
            switch (e)
            {
                case Enum_ConnectionEventClient.RECEIVEDATA:
                    this.Invoke(new Action(delegate ()
                    {
                        string str;
                        int demIn;
                        str = mayIn2.ReceiveString;
                        // A counter frame needs at least ten characters. Characters 1 to 8 are
                        // parsed and the rest are not read.
                        if (!str.Contains("$") && !str.Contains("!"))
                        {
                            if (str.Length >= 10)
                            {
                                // Once slDaIn reaches slCanIn, every further counter frame
                                // switches printing off again without counting.
                                if (_m2.slDaIn < _m2.slCanIn)
                                {
                                    // A frame whose characters 1 to 8 are not all digits counts
                                    // as the counter unchanged.
                                    if (!Int32.TryParse(str.Substring(1, 8), out demIn))
                                        demIn = _m2.iniCount;
                                    // Int32.TryParse with default settings also accepts a leading
                                    // sign or spaces. Eight such characters can never overflow an
                                    // int.
                                    if (_m2.iniCount != demIn)
                                    {
                                        lblDemIn2.Text = demIn + "";
                                        _m2.iniCount = demIn;
                                        // For example, slDaIn 4 becomes 5, and "5" is written to
                                        // lblSLDain2.
                                        lblSLDain2.Text = (++_m2.slDaIn) + "";
                                        if (_m2.getCount)
                                        {
                                            timer2.Start();
                                        }
                                    }
                                    else
                                    {
                                        timer2.Start();
                                    }
                                }
                                else
                                {
                                    // No timer start on this path, so printer 2 is not polled
                                    // again until something else starts timer2.
                                    swBatTatIn2.Value = false;
                                }
                            }
                            else
                            {
                                timer2.Start();
                            }
                        }
                        else if (str.Contains("$") && _m2.hoanThanhNhapMaXe && _m2.hoanThanhNhapSLIn)
                        {
                            // Both setup flags are cleared, so a repeat of the setup reply is
                            // handled by the later branches.
                            _m2.hoanThanhNhapMaXe = false;
                            _m2.hoanThanhNhapSLIn = false;
                            swBatTatIn2.Enabled = true;
                            lblBanTin2.Text = cbbMaXe2.SelectedItem.ToString() + " " + DateTime.Now.ToString("dd/MM/yyyy");
                        }
                        else if (str.Contains("$80") && !_m2.batTatIn)
                        {
                            // This does not reset slDaIn or iniCount. That reset happens only in
                            // the "$7F" branch, so a run started again without it goes on counting
                            // from the earlier values.
                            _m2.batTatIn = true;
                            _m2.getCount = true;
                            grPanel2.Text = "MÁY IN 2/Đang in...";
                            timer2.Start();
                        }
                        else if (str.Contains("$7F") && _m2.batTatIn)
                        {
                            // Sent on mayIn2 only, then the run state is cleared so a new "$80"
                            // can start a fresh run.
                            mayIn2.Send("\x02RA\x03");
                            _m2.slDaIn = 0;
                            _m2.iniCount = 0;
                            _m2.getCount = false;
                            _m2.batTatIn = false;
                            grPanel2.Text = "MÁY IN 2/Dừng in";
                        }
                        else if (str.Contains("$93") && !_m2.batTatIn)
                        {
                            lblDemIn2.Text = "0";
                            lblSLCanIn2.Text = "";
                            cbbMaXe2.Enabled = false;
                        }
                        else if(str.Contains("!80"))
                        {
                            // The warning is shown for any frame containing "!80" that got past
                            // the earlier branches, whatever the run state.
                            MessageBox.Show("HÃY CHẮC CHẮN ĐÃ BẬT TIA" + "\nHOẶC MÁY IN ĐANG BỊ LỖI!", "CẢNH BÁO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            swBatTatIn2.Value = false;
                        }
                    }));
                    break;
                case Enum_ConnectionEventClient.STARTCLIENT:
                    this.Invoke(new Action(delegate ()
                    {
                    }));
                    break;
                case Enum_ConnectionEventClient.STOPCLIENT:
                    this.Invoke(new Action(delegate ()
                    {
                    }));
                    break;
            }
        }

        /// <summary>
        /// Designer-created controls. For each printer N there is a group panel grPanelN whose
        /// title shows the run state, a print switch swBatTatInN, a connection switch swKetNoiN, a
        /// combo box cbbMaXeN, a quantity text box, and count labels lblDemInN, lblSLDainN and
        /// lblSLCanInN.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// The receive handlers set these titles to the printing text on "$80" and to the stopped
        /// text on "$7F".
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel grPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel grPanel3;
        private DevComponents.DotNetBar.Controls.GroupPanel grPanel4;
        private DevComponents.DotNetBar.Controls.GroupPanel grPanel5;
        private DevComponents.DotNetBar.Controls.GroupPanel grPanel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label lblBanTin1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblDemIn1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblNSX1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSLCanIn1;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// The handlers turn this switch off when the quantity is reached or on an "!80" reply. It
        /// is enabled when the setup reply is accepted.
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton swBatTatIn1;
        private System.Windows.Forms.TextBox txtSLCanIn1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.ButtonX btnOk1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnLichSuIn1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Label lblBanTin2;
        private System.Windows.Forms.Label lblDemIn2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblNSX2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.Label lblBanTin3;
        private System.Windows.Forms.Label lblDemIn3;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblNSX3;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label27;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private System.Windows.Forms.Label lblBanTin4;
        private System.Windows.Forms.Label lblDemIn4;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lblNSX4;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label37;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private System.Windows.Forms.Label lblBanTin5;
        private System.Windows.Forms.Label lblDemIn5;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label lblNSX5;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label47;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private System.Windows.Forms.Label lblBanTin6;
        private System.Windows.Forms.Label lblDemIn6;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label lblNSX6;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label57;
        private DevComponents.DotNetBar.Controls.SwitchButton swKetNoi1;
        private DevComponents.DotNetBar.ButtonX btnThemMaXe1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.ButtonX btnThemMaXe2;
        private DevComponents.DotNetBar.Controls.SwitchButton swKetNoi2;
        private DevComponents.DotNetBar.ButtonX btnLichSuIn2;
        private DevComponents.DotNetBar.ButtonX btnOk2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbMaXe2;
        private DevComponents.DotNetBar.Controls.SwitchButton swBatTatIn2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtSLCanIn2;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.ButtonX btnThemMaXe3;
        private DevComponents.DotNetBar.Controls.SwitchButton swKetNoi3;
        private DevComponents.DotNetBar.ButtonX btnLichSuIn3;
        private DevComponents.DotNetBar.ButtonX btnOk3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbMaXe3;
        private DevComponents.DotNetBar.Controls.SwitchButton swBatTatIn3;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtSLCanIn3;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.ButtonX btnThemMaXe4;
        private DevComponents.DotNetBar.Controls.SwitchButton swKetNoi4;
        private DevComponents.DotNetBar.ButtonX btnLichSuIn4;
        private DevComponents.DotNetBar.ButtonX btnOk4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbMaXe4;
        private DevComponents.DotNetBar.Controls.SwitchButton swBatTatIn4;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtSLCanIn4;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.DotNetBar.ButtonX btnThemMaXe5;
        private DevComponents.DotNetBar.Controls.SwitchButton swKetNoi5;
        private DevComponents.DotNetBar.ButtonX btnLichSuIn5;
        private DevComponents.DotNetBar.ButtonX btnOk5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbMaXe5;
        private DevComponents.DotNetBar.Controls.SwitchButton swBatTatIn5;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtSLCanIn5;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private DevComponents.DotNetBar.ButtonX btnThemMaXe6;
        private DevComponents.DotNetBar.Controls.SwitchButton swKetNoi6;
        private DevComponents.DotNetBar.ButtonX btnLichSuIn6;
        private DevComponents.DotNetBar.ButtonX btnOk6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbMaXe6;
        private DevComponents.DotNetBar.Controls.SwitchButton swBatTatIn6;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        /// <summary>
        /// lblDemInN shows the raw counter from the printer, while lblSLDainN shows how many
        /// changes have been counted this run.
        /// </summary>
        private System.Windows.Forms.TextBox txtSLCanIn6;
        private System.Windows.Forms.Label lblSLDain1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSLDain2;
        private System.Windows.Forms.Label lblSLCanIn2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblSLDain3;
        private System.Windows.Forms.Label lblSLCanIn3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblSLDain4;
        private System.Windows.Forms.Label lblSLCanIn4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblSLDain5;
        private System.Windows.Forms.Label lblSLCanIn5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblSLDain6;
        private System.Windows.Forms.Label lblSLCanIn6;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// Each printer has its own Windows Forms timer, started only from the receive handlers and
        /// raising Tick on the UI thread. Every path that leaves a run unfinished starts it again.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;
        private System.Windows.Forms.Timer timer5;
        private System.Windows.Forms.Timer timer6;
        /// <summary>
        /// The setup branch builds lblBanTin text from the combo box's selected item, and the "$93"
        /// branch disables it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbMaXe1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus1;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus2;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus3;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus4;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus5;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus6;
    }
}
