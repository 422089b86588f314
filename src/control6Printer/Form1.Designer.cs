namespace control6Printer
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblBanTin1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblDemIn1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblNSX1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSLCanIn1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblSLDain1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.swKetNoi1 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSLCanIn1 = new System.Windows.Forms.TextBox();
            this.btnOk1 = new DevComponents.DotNetBar.ButtonX();
            this.label10 = new System.Windows.Forms.Label();
            this.cbbMaXe1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.swBatTatIn1 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.btnThemMaXe1 = new DevComponents.DotNetBar.ButtonX();
            this.btnLichSuIn1 = new DevComponents.DotNetBar.ButtonX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lblBanTin2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblDemIn2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblNSX2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblSLCanIn2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblSLDain2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.swKetNoi2 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.label19 = new System.Windows.Forms.Label();
            this.txtSLCanIn2 = new System.Windows.Forms.TextBox();
            this.btnOk2 = new DevComponents.DotNetBar.ButtonX();
            this.label20 = new System.Windows.Forms.Label();
            this.cbbMaXe2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.swBatTatIn2 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.btnThemMaXe2 = new DevComponents.DotNetBar.ButtonX();
            this.btnLichSuIn2 = new DevComponents.DotNetBar.ButtonX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.lblBanTin3 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lblDemIn3 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblNSX3 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblSLCanIn3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblSLDain3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.swKetNoi3 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.label29 = new System.Windows.Forms.Label();
            this.txtSLCanIn3 = new System.Windows.Forms.TextBox();
            this.btnOk3 = new DevComponents.DotNetBar.ButtonX();
            this.label30 = new System.Windows.Forms.Label();
            this.cbbMaXe3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.swBatTatIn3 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.btnThemMaXe3 = new DevComponents.DotNetBar.ButtonX();
            this.btnLichSuIn3 = new DevComponents.DotNetBar.ButtonX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.grPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.lblBanTin4 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lblDemIn4 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.lblNSX4 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.lblSLCanIn4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblSLDain4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.swKetNoi4 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.label39 = new System.Windows.Forms.Label();
            this.txtSLCanIn4 = new System.Windows.Forms.TextBox();
            this.btnOk4 = new DevComponents.DotNetBar.ButtonX();
            this.label40 = new System.Windows.Forms.Label();
            this.cbbMaXe4 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.swBatTatIn4 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.btnThemMaXe4 = new DevComponents.DotNetBar.ButtonX();
            this.btnLichSuIn4 = new DevComponents.DotNetBar.ButtonX();
            this.panel5 = new System.Windows.Forms.Panel();
            this.grPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.lblBanTin5 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.lblDemIn5 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.lblNSX5 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.lblSLCanIn5 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblSLDain5 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.panelEx10 = new DevComponents.DotNetBar.PanelEx();
            this.swKetNoi5 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.label49 = new System.Windows.Forms.Label();
            this.txtSLCanIn5 = new System.Windows.Forms.TextBox();
            this.btnOk5 = new DevComponents.DotNetBar.ButtonX();
            this.label50 = new System.Windows.Forms.Label();
            this.cbbMaXe5 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.swBatTatIn5 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.btnThemMaXe5 = new DevComponents.DotNetBar.ButtonX();
            this.btnLichSuIn5 = new DevComponents.DotNetBar.ButtonX();
            this.panel6 = new System.Windows.Forms.Panel();
            this.grPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelEx11 = new DevComponents.DotNetBar.PanelEx();
            this.lblBanTin6 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.lblDemIn6 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblNSX6 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.lblSLCanIn6 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblSLDain6 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.panelEx12 = new DevComponents.DotNetBar.PanelEx();
            this.swKetNoi6 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.label59 = new System.Windows.Forms.Label();
            this.txtSLCanIn6 = new System.Windows.Forms.TextBox();
            this.btnOk6 = new DevComponents.DotNetBar.ButtonX();
            this.label60 = new System.Windows.Forms.Label();
            this.cbbMaXe6 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.swBatTatIn6 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.btnThemMaXe6 = new DevComponents.DotNetBar.ButtonX();
            this.btnLichSuIn6 = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.timer6 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsStatus1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatus2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatus3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatus4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatus5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatus6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grPanel2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.grPanel3.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.grPanel4.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.panelEx8.SuspendLayout();
            this.panel5.SuspendLayout();
            this.grPanel5.SuspendLayout();
            this.panelEx9.SuspendLayout();
            this.panelEx10.SuspendLayout();
            this.panel6.SuspendLayout();
            this.grPanel6.SuspendLayout();
            this.panelEx11.SuspendLayout();
            this.panelEx12.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel6, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1230, 678);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(404, 333);
            this.panel1.TabIndex = 0;
            // 
            // grPanel1
            // 
            this.grPanel1.Controls.Add(this.panelEx2);
            this.grPanel1.Controls.Add(this.panelEx1);
            this.grPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grPanel1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.grPanel1.Location = new System.Drawing.Point(0, 0);
            this.grPanel1.Name = "grPanel1";
            this.grPanel1.Size = new System.Drawing.Size(404, 333);
            this.grPanel1.TabIndex = 0;
            this.grPanel1.Text = "MÁY IN 1";
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.lblBanTin1);
            this.panelEx1.Controls.Add(this.label5);
            this.panelEx1.Controls.Add(this.lblDemIn1);
            this.panelEx1.Controls.Add(this.label3);
            this.panelEx1.Controls.Add(this.lblNSX1);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.lblSLCanIn1);
            this.panelEx1.Controls.Add(this.label7);
            this.panelEx1.Controls.Add(this.lblSLDain1);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(3, 22);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(398, 145);
            this.panelEx1.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 22);
            this.label5.TabIndex = 0;
            this.label5.Text = "Bản tin:";
            // 
            // lblBanTin1
            // 
            this.lblBanTin1.Location = new System.Drawing.Point(110, 8);
            this.lblBanTin1.Name = "lblBanTin1";
            this.lblBanTin1.Size = new System.Drawing.Size(280, 22);
            this.lblBanTin1.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Số đếm:";
            // 
            // lblDemIn1
            // 
            this.lblDemIn1.Location = new System.Drawing.Point(110, 35);
            this.lblDemIn1.Name = "lblDemIn1";
            this.lblDemIn1.Size = new System.Drawing.Size(280, 22);
            this.lblDemIn1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 22);
            this.label1.TabIndex = 4;
            this.label1.Text = "NSX:";
            // 
            // lblNSX1
            // 
            this.lblNSX1.Location = new System.Drawing.Point(110, 62);
            this.lblNSX1.Name = "lblNSX1";
            this.lblNSX1.Size = new System.Drawing.Size(280, 22);
            this.lblNSX1.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 89);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 22);
            this.label7.TabIndex = 6;
            this.label7.Text = "SL cần in:";
            // 
            // lblSLCanIn1
            // 
            this.lblSLCanIn1.Location = new System.Drawing.Point(110, 89);
            this.lblSLCanIn1.Name = "lblSLCanIn1";
            this.lblSLCanIn1.Size = new System.Drawing.Size(280, 22);
            this.lblSLCanIn1.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 22);
            this.label2.TabIndex = 8;
            this.label2.Text = "SL đã in:";
            // 
            // lblSLDain1
            // 
            this.lblSLDain1.Location = new System.Drawing.Point(110, 116);
            this.lblSLDain1.Name = "lblSLDain1";
            this.lblSLDain1.Size = new System.Drawing.Size(280, 22);
            this.lblSLDain1.TabIndex = 9;
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.swKetNoi1);
            this.panelEx2.Controls.Add(this.label9);
            this.panelEx2.Controls.Add(this.txtSLCanIn1);
            this.panelEx2.Controls.Add(this.btnOk1);
            this.panelEx2.Controls.Add(this.label10);
            this.panelEx2.Controls.Add(this.cbbMaXe1);
            this.panelEx2.Controls.Add(this.swBatTatIn1);
            this.panelEx2.Controls.Add(this.btnThemMaXe1);
            this.panelEx2.Controls.Add(this.btnLichSuIn1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(3, 167);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(398, 163);
            this.panelEx2.TabIndex = 1;
            // 
            // swKetNoi1
            // 
            this.swKetNoi1.Location = new System.Drawing.Point(8, 6);
            this.swKetNoi1.Name = "swKetNoi1";
            this.swKetNoi1.Size = new System.Drawing.Size(180, 30);
            this.swKetNoi1.TabIndex = 0;
            this.swKetNoi1.OffText = "NGẮT KẾT NỐI";
            this.swKetNoi1.OnText = "ĐÃ KẾT NỐI";
            this.swKetNoi1.ValueChanged += new System.EventHandler(this.swKetNoi1_ValueChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 22);
            this.label9.TabIndex = 1;
            this.label9.Text = "Số lượng:";
            // 
            // txtSLCanIn1
            // 
            this.txtSLCanIn1.Enabled = false;
            this.txtSLCanIn1.Location = new System.Drawing.Point(110, 43);
            this.txtSLCanIn1.Name = "txtSLCanIn1";
            this.txtSLCanIn1.Size = new System.Drawing.Size(150, 26);
            this.txtSLCanIn1.TabIndex = 2;
            // 
            // btnOk1
            // 
            this.btnOk1.Enabled = false;
            this.btnOk1.Location = new System.Drawing.Point(270, 41);
            this.btnOk1.Name = "btnOk1";
            this.btnOk1.Size = new System.Drawing.Size(80, 30);
            this.btnOk1.TabIndex = 3;
            this.btnOk1.Text = "OK";
            this.btnOk1.Click += new System.EventHandler(this.btnOk1_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 84);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 22);
            this.label10.TabIndex = 4;
            this.label10.Text = "Mã xe:";
            // 
            // cbbMaXe1
            // 
            this.cbbMaXe1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMaXe1.Enabled = false;
            this.cbbMaXe1.Location = new System.Drawing.Point(110, 81);
            this.cbbMaXe1.Name = "cbbMaXe1";
            this.cbbMaXe1.Size = new System.Drawing.Size(150, 27);
            this.cbbMaXe1.TabIndex = 5;
            this.cbbMaXe1.SelectedIndexChanged += new System.EventHandler(this.cbbMaXe1_SelectedIndexChanged);
            this.cbbMaXe1.Click += new System.EventHandler(this.cbbMaXe1_Click);
            // 
            // btnThemMaXe1
            // 
            this.btnThemMaXe1.Location = new System.Drawing.Point(270, 79);
            this.btnThemMaXe1.Name = "btnThemMaXe1";
            this.btnThemMaXe1.Size = new System.Drawing.Size(120, 30);
            this.btnThemMaXe1.TabIndex = 6;
            this.btnThemMaXe1.Text = "Thêm mã xe";
            this.btnThemMaXe1.Click += new System.EventHandler(this.btnThemMaXe1_Click);
            // 
            // swBatTatIn1
            // 
            this.swBatTatIn1.Enabled = false;
            this.swBatTatIn1.Location = new System.Drawing.Point(8, 120);
            this.swBatTatIn1.Name = "swBatTatIn1";
            this.swBatTatIn1.Size = new System.Drawing.Size(180, 30);
            this.swBatTatIn1.TabIndex = 7;
            this.swBatTatIn1.OffText = "DỪNG IN";
            this.swBatTatIn1.OnText = "ĐANG IN";
            this.swBatTatIn1.ValueChanged += new System.EventHandler(this.swBatTatIn1_ValueChanged);
            // 
            // btnLichSuIn1
            // 
            this.btnLichSuIn1.Location = new System.Drawing.Point(270, 120);
            this.btnLichSuIn1.Name = "btnLichSuIn1";
            this.btnLichSuIn1.Size = new System.Drawing.Size(120, 30);
            this.btnLichSuIn1.TabIndex = 8;
            this.btnLichSuIn1.Text = "Lịch sử in";
            this.btnLichSuIn1.Click += new System.EventHandler(this.btnLichSuIn1_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grPanel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(413, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(404, 333);
            this.panel2.TabIndex = 1;
            // 
            // grPanel2
            // 
            this.grPanel2.Controls.Add(this.panelEx4);
            this.grPanel2.Controls.Add(this.panelEx3);
            this.grPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grPanel2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.grPanel2.Location = new System.Drawing.Point(0, 0);
            this.grPanel2.Name = "grPanel2";
            this.grPanel2.Size = new System.Drawing.Size(404, 333);
            this.grPanel2.TabIndex = 0;
            this.grPanel2.Text = "MÁY IN 2";
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.lblBanTin2);
            this.panelEx3.Controls.Add(this.label13);
            this.panelEx3.Controls.Add(this.lblDemIn2);
            this.panelEx3.Controls.Add(this.label15);
            this.panelEx3.Controls.Add(this.lblNSX2);
            this.panelEx3.Controls.Add(this.label17);
            this.panelEx3.Controls.Add(this.lblSLCanIn2);
            this.panelEx3.Controls.Add(this.label4);
            this.panelEx3.Controls.Add(this.lblSLDain2);
            this.panelEx3.Controls.Add(this.label6);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(3, 22);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(398, 145);
            this.panelEx3.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 22);
            this.label13.TabIndex = 0;
            this.label13.Text = "Bản tin:";
            // 
            // lblBanTin2
            // 
            this.lblBanTin2.Location = new System.Drawing.Point(110, 8);
            this.lblBanTin2.Name = "lblBanTin2";
            this.lblBanTin2.Size = new System.Drawing.Size(280, 22);
            this.lblBanTin2.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 22);
            this.label15.TabIndex = 2;
            this.label15.Text = "Số đếm:";
            // 
            // lblDemIn2
            // 
            this.lblDemIn2.Location = new System.Drawing.Point(110, 35);
            this.lblDemIn2.Name = "lblDemIn2";
            this.lblDemIn2.Size = new System.Drawing.Size(280, 22);
            this.lblDemIn2.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 62);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 22);
            this.label17.TabIndex = 4;
            this.label17.Text = "NSX:";
            // 
            // lblNSX2
            // 
            this.lblNSX2.Location = new System.Drawing.Point(110, 62);
            this.lblNSX2.Name = "lblNSX2";
            this.lblNSX2.Size = new System.Drawing.Size(280, 22);
            this.lblNSX2.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 22);
            this.label4.TabIndex = 6;
            this.label4.Text = "SL cần in:";
            // 
            // lblSLCanIn2
            // 
            this.lblSLCanIn2.Location = new System.Drawing.Point(110, 89);
            this.lblSLCanIn2.Name = "lblSLCanIn2";
            this.lblSLCanIn2.Size = new System.Drawing.Size(280, 22);
            this.lblSLCanIn2.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 22);
            this.label6.TabIndex = 8;
            this.label6.Text = "SL đã in:";
            // 
            // lblSLDain2
            // 
            this.lblSLDain2.Location = new System.Drawing.Point(110, 116);
            this.lblSLDain2.Name = "lblSLDain2";
            this.lblSLDain2.Size = new System.Drawing.Size(280, 22);
            this.lblSLDain2.TabIndex = 9;
            // 
            // panelEx4
            // 
            this.panelEx4.Controls.Add(this.swKetNoi2);
            this.panelEx4.Controls.Add(this.label19);
            this.panelEx4.Controls.Add(this.txtSLCanIn2);
            this.panelEx4.Controls.Add(this.btnOk2);
            this.panelEx4.Controls.Add(this.label20);
            this.panelEx4.Controls.Add(this.cbbMaXe2);
            this.panelEx4.Controls.Add(this.swBatTatIn2);
            this.panelEx4.Controls.Add(this.btnThemMaXe2);
            this.panelEx4.Controls.Add(this.btnLichSuIn2);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(3, 167);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(398, 163);
            this.panelEx4.TabIndex = 1;
            // 
            // swKetNoi2
            // 
            this.swKetNoi2.Location = new System.Drawing.Point(8, 6);
            this.swKetNoi2.Name = "swKetNoi2";
            this.swKetNoi2.Size = new System.Drawing.Size(180, 30);
            this.swKetNoi2.TabIndex = 0;
            this.swKetNoi2.OffText = "NGẮT KẾT NỐI";
            this.swKetNoi2.OnText = "ĐÃ KẾT NỐI";
            this.swKetNoi2.ValueChanged += new System.EventHandler(this.swKetNoi2_ValueChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 46);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 22);
            this.label19.TabIndex = 1;
            this.label19.Text = "Số lượng:";
            // 
            // txtSLCanIn2
            // 
            this.txtSLCanIn2.Enabled = false;
            this.txtSLCanIn2.Location = new System.Drawing.Point(110, 43);
            this.txtSLCanIn2.Name = "txtSLCanIn2";
            this.txtSLCanIn2.Size = new System.Drawing.Size(150, 26);
            this.txtSLCanIn2.TabIndex = 2;
            // 
            // btnOk2
            // 
            this.btnOk2.Enabled = false;
            this.btnOk2.Location = new System.Drawing.Point(270, 41);
            this.btnOk2.Name = "btnOk2";
            this.btnOk2.Size = new System.Drawing.Size(80, 30);
            this.btnOk2.TabIndex = 3;
            this.btnOk2.Text = "OK";
            this.btnOk2.Click += new System.EventHandler(this.btnOk2_Click);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 84);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 22);
            this.label20.TabIndex = 4;
            this.label20.Text = "Mã xe:";
            // 
            // cbbMaXe2
            // 
            this.cbbMaXe2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMaXe2.Enabled = false;
            this.cbbMaXe2.Location = new System.Drawing.Point(110, 81);
            this.cbbMaXe2.Name = "cbbMaXe2";
            this.cbbMaXe2.Size = new System.Drawing.Size(150, 27);
            this.cbbMaXe2.TabIndex = 5;
            this.cbbMaXe2.SelectedIndexChanged += new System.EventHandler(this.cbbMaXe2_SelectedIndexChanged);
            this.cbbMaXe2.Click += new System.EventHandler(this.cbbMaXe2_Click);
            // 
            // btnThemMaXe2
            // 
            this.btnThemMaXe2.Location = new System.Drawing.Point(270, 79);
            this.btnThemMaXe2.Name = "btnThemMaXe2";
            this.btnThemMaXe2.Size = new System.Drawing.Size(120, 30);
            this.btnThemMaXe2.TabIndex = 6;
            this.btnThemMaXe2.Text = "Thêm mã xe";
            this.btnThemMaXe2.Click += new System.EventHandler(this.btnThemMaXe2_Click);
            // 
            // swBatTatIn2
            // 
            this.swBatTatIn2.Enabled = false;
            this.swBatTatIn2.Location = new System.Drawing.Point(8, 120);
            this.swBatTatIn2.Name = "swBatTatIn2";
            this.swBatTatIn2.Size = new System.Drawing.Size(180, 30);
            this.swBatTatIn2.TabIndex = 7;
            this.swBatTatIn2.OffText = "DỪNG IN";
            this.swBatTatIn2.OnText = "ĐANG IN";
            this.swBatTatIn2.ValueChanged += new System.EventHandler(this.swBatTatIn2_ValueChanged);
            // 
            // btnLichSuIn2
            // 
            this.btnLichSuIn2.Location = new System.Drawing.Point(270, 120);
            this.btnLichSuIn2.Name = "btnLichSuIn2";
            this.btnLichSuIn2.Size = new System.Drawing.Size(120, 30);
            this.btnLichSuIn2.TabIndex = 8;
            this.btnLichSuIn2.Text = "Lịch sử in";
            this.btnLichSuIn2.Click += new System.EventHandler(this.btnLichSuIn2_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.grPanel3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(823, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(404, 333);
            this.panel3.TabIndex = 2;
            // 
            // grPanel3
            // 
            this.grPanel3.Controls.Add(this.panelEx6);
            this.grPanel3.Controls.Add(this.panelEx5);
            this.grPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grPanel3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.grPanel3.Location = new System.Drawing.Point(0, 0);
            this.grPanel3.Name = "grPanel3";
            this.grPanel3.Size = new System.Drawing.Size(404, 333);
            this.grPanel3.TabIndex = 0;
            this.grPanel3.Text = "MÁY IN 3";
            // 
            // panelEx5
            // 
            this.panelEx5.Controls.Add(this.lblBanTin3);
            this.panelEx5.Controls.Add(this.label23);
            this.panelEx5.Controls.Add(this.lblDemIn3);
            this.panelEx5.Controls.Add(this.label25);
            this.panelEx5.Controls.Add(this.lblNSX3);
            this.panelEx5.Controls.Add(this.label27);
            this.panelEx5.Controls.Add(this.lblSLCanIn3);
            this.panelEx5.Controls.Add(this.label8);
            this.panelEx5.Controls.Add(this.lblSLDain3);
            this.panelEx5.Controls.Add(this.label11);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(3, 22);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(398, 145);
            this.panelEx5.TabIndex = 0;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 8);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 22);
            this.label23.TabIndex = 0;
            this.label23.Text = "Bản tin:";
            // 
            // lblBanTin3
            // 
            this.lblBanTin3.Location = new System.Drawing.Point(110, 8);
            this.lblBanTin3.Name = "lblBanTin3";
            this.lblBanTin3.Size = new System.Drawing.Size(280, 22);
            this.lblBanTin3.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(8, 35);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(100, 22);
            this.label25.TabIndex = 2;
            this.label25.Text = "Số đếm:";
            // 
            // lblDemIn3
            // 
            this.lblDemIn3.Location = new System.Drawing.Point(110, 35);
            this.lblDemIn3.Name = "lblDemIn3";
            this.lblDemIn3.Size = new System.Drawing.Size(280, 22);
            this.lblDemIn3.TabIndex = 3;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(8, 62);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(100, 22);
            this.label27.TabIndex = 4;
            this.label27.Text = "NSX:";
            // 
            // lblNSX3
            // 
            this.lblNSX3.Location = new System.Drawing.Point(110, 62);
            this.lblNSX3.Name = "lblNSX3";
            this.lblNSX3.Size = new System.Drawing.Size(280, 22);
            this.lblNSX3.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 89);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 22);
            this.label8.TabIndex = 6;
            this.label8.Text = "SL cần in:";
            // 
            // lblSLCanIn3
            // 
            this.lblSLCanIn3.Location = new System.Drawing.Point(110, 89);
            this.lblSLCanIn3.Name = "lblSLCanIn3";
            this.lblSLCanIn3.Size = new System.Drawing.Size(280, 22);
            this.lblSLCanIn3.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 116);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 22);
            this.label11.TabIndex = 8;
            this.label11.Text = "SL đã in:";
            // 
            // lblSLDain3
            // 
            this.lblSLDain3.Location = new System.Drawing.Point(110, 116);
            this.lblSLDain3.Name = "lblSLDain3";
            this.lblSLDain3.Size = new System.Drawing.Size(280, 22);
            this.lblSLDain3.TabIndex = 9;
            // 
            // panelEx6
            // 
            this.panelEx6.Controls.Add(this.swKetNoi3);
            this.panelEx6.Controls.Add(this.label29);
            this.panelEx6.Controls.Add(this.txtSLCanIn3);
            this.panelEx6.Controls.Add(this.btnOk3);
            this.panelEx6.Controls.Add(this.label30);
            this.panelEx6.Controls.Add(this.cbbMaXe3);
            this.panelEx6.Controls.Add(this.swBatTatIn3);
            this.panelEx6.Controls.Add(this.btnThemMaXe3);
            this.panelEx6.Controls.Add(this.btnLichSuIn3);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx6.Location = new System.Drawing.Point(3, 167);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(398, 163);
            this.panelEx6.TabIndex = 1;
            // 
            // swKetNoi3
            // 
            this.swKetNoi3.Location = new System.Drawing.Point(8, 6);
            this.swKetNoi3.Name = "swKetNoi3";
            this.swKetNoi3.Size = new System.Drawing.Size(180, 30);
            this.swKetNoi3.TabIndex = 0;
            this.swKetNoi3.OffText = "NGẮT KẾT NỐI";
            this.swKetNoi3.OnText = "ĐÃ KẾT NỐI";
            this.swKetNoi3.ValueChanged += new System.EventHandler(this.swKetNoi3_ValueChanged);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(8, 46);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(100, 22);
            this.label29.TabIndex = 1;
            this.label29.Text = "Số lượng:";
            // 
            // txtSLCanIn3
            // 
            this.txtSLCanIn3.Enabled = false;
            this.txtSLCanIn3.Location = new System.Drawing.Point(110, 43);
            this.txtSLCanIn3.Name = "txtSLCanIn3";
            this.txtSLCanIn3.Size = new System.Drawing.Size(150, 26);
            this.txtSLCanIn3.TabIndex = 2;
            // 
            // btnOk3
            // 
            this.btnOk3.Enabled = false;
            this.btnOk3.Location = new System.Drawing.Point(270, 41);
            this.btnOk3.Name = "btnOk3";
            this.btnOk3.Size = new System.Drawing.Size(80, 30);
            this.btnOk3.TabIndex = 3;
            this.btnOk3.Text = "OK";
            this.btnOk3.Click += new System.EventHandler(this.btnOk3_Click);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 84);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(100, 22);
            this.label30.TabIndex = 4;
            this.label30.Text = "Mã xe:";
            // 
            // cbbMaXe3
            // 
            this.cbbMaXe3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMaXe3.Enabled = false;
            this.cbbMaXe3.Location = new System.Drawing.Point(110, 81);
            this.cbbMaXe3.Name = "cbbMaXe3";
            this.cbbMaXe3.Size = new System.Drawing.Size(150, 27);
            this.cbbMaXe3.TabIndex = 5;
            this.cbbMaXe3.SelectedIndexChanged += new System.EventHandler(this.cbbMaXe3_SelectedIndexChanged);
            this.cbbMaXe3.Click += new System.EventHandler(this.cbbMaXe3_Click);
            // 
            // btnThemMaXe3
            // 
            this.btnThemMaXe3.Location = new System.Drawing.Point(270, 79);
            this.btnThemMaXe3.Name = "btnThemMaXe3";
            this.btnThemMaXe3.Size = new System.Drawing.Size(120, 30);
            this.btnThemMaXe3.TabIndex = 6;
            this.btnThemMaXe3.Text = "Thêm mã xe";
            this.btnThemMaXe3.Click += new System.EventHandler(this.btnThemMaXe3_Click);
            // 
            // swBatTatIn3
            // 
            this.swBatTatIn3.Enabled = false;
            this.swBatTatIn3.Location = new System.Drawing.Point(8, 120);
            this.swBatTatIn3.Name = "swBatTatIn3";
            this.swBatTatIn3.Size = new System.Drawing.Size(180, 30);
            this.swBatTatIn3.TabIndex = 7;
            this.swBatTatIn3.OffText = "DỪNG IN";
            this.swBatTatIn3.OnText = "ĐANG IN";
            this.swBatTatIn3.ValueChanged += new System.EventHandler(this.swBatTatIn3_ValueChanged);
            // 
            // btnLichSuIn3
            // 
            this.btnLichSuIn3.Location = new System.Drawing.Point(270, 120);
            this.btnLichSuIn3.Name = "btnLichSuIn3";
            this.btnLichSuIn3.Size = new System.Drawing.Size(120, 30);
            this.btnLichSuIn3.TabIndex = 8;
            this.btnLichSuIn3.Text = "Lịch sử in";
            this.btnLichSuIn3.Click += new System.EventHandler(this.btnLichSuIn3_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.grPanel4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 342);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(404, 333);
            this.panel4.TabIndex = 3;
            // 
            // grPanel4
            // 
            this.grPanel4.Controls.Add(this.panelEx8);
            this.grPanel4.Controls.Add(this.panelEx7);
            this.grPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grPanel4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.grPanel4.Location = new System.Drawing.Point(0, 0);
            this.grPanel4.Name = "grPanel4";
            this.grPanel4.Size = new System.Drawing.Size(404, 333);
            this.grPanel4.TabIndex = 0;
            this.grPanel4.Text = "MÁY IN 4";
            // 
            // panelEx7
            // 
            this.panelEx7.Controls.Add(this.lblBanTin4);
            this.panelEx7.Controls.Add(this.label33);
            this.panelEx7.Controls.Add(this.lblDemIn4);
            this.panelEx7.Controls.Add(this.label35);
            this.panelEx7.Controls.Add(this.lblNSX4);
            this.panelEx7.Controls.Add(this.label37);
            this.panelEx7.Controls.Add(this.lblSLCanIn4);
            this.panelEx7.Controls.Add(this.label12);
            this.panelEx7.Controls.Add(this.lblSLDain4);
            this.panelEx7.Controls.Add(this.label14);
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx7.Location = new System.Drawing.Point(3, 22);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(398, 145);
            this.panelEx7.TabIndex = 0;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(8, 8);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(100, 22);
            this.label33.TabIndex = 0;
            this.label33.Text = "Bản tin:";
            // 
            // lblBanTin4
            // 
            this.lblBanTin4.Location = new System.Drawing.Point(110, 8);
            this.lblBanTin4.Name = "lblBanTin4";
            this.lblBanTin4.Size = new System.Drawing.Size(280, 22);
            this.lblBanTin4.TabIndex = 1;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(8, 35);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(100, 22);
            this.label35.TabIndex = 2;
            this.label35.Text = "Số đếm:";
            // 
            // lblDemIn4
            // 
            this.lblDemIn4.Location = new System.Drawing.Point(110, 35);
            this.lblDemIn4.Name = "lblDemIn4";
            this.lblDemIn4.Size = new System.Drawing.Size(280, 22);
            this.lblDemIn4.TabIndex = 3;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(8, 62);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(100, 22);
            this.label37.TabIndex = 4;
            this.label37.Text = "NSX:";
            // 
            // lblNSX4
            // 
            this.lblNSX4.Location = new System.Drawing.Point(110, 62);
            this.lblNSX4.Name = "lblNSX4";
            this.lblNSX4.Size = new System.Drawing.Size(280, 22);
            this.lblNSX4.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 89);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 22);
            this.label12.TabIndex = 6;
            this.label12.Text = "SL cần in:";
            // 
            // lblSLCanIn4
            // 
            this.lblSLCanIn4.Location = new System.Drawing.Point(110, 89);
            this.lblSLCanIn4.Name = "lblSLCanIn4";
            this.lblSLCanIn4.Size = new System.Drawing.Size(280, 22);
            this.lblSLCanIn4.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 116);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 22);
            this.label14.TabIndex = 8;
            this.label14.Text = "SL đã in:";
            // 
            // lblSLDain4
            // 
            this.lblSLDain4.Location = new System.Drawing.Point(110, 116);
            this.lblSLDain4.Name = "lblSLDain4";
            this.lblSLDain4.Size = new System.Drawing.Size(280, 22);
            this.lblSLDain4.TabIndex = 9;
            // 
            // panelEx8
            // 
            this.panelEx8.Controls.Add(this.swKetNoi4);
            this.panelEx8.Controls.Add(this.label39);
            this.panelEx8.Controls.Add(this.txtSLCanIn4);
            this.panelEx8.Controls.Add(this.btnOk4);
            this.panelEx8.Controls.Add(this.label40);
            this.panelEx8.Controls.Add(this.cbbMaXe4);
            this.panelEx8.Controls.Add(this.swBatTatIn4);
            this.panelEx8.Controls.Add(this.btnThemMaXe4);
            this.panelEx8.Controls.Add(this.btnLichSuIn4);
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx8.Location = new System.Drawing.Point(3, 167);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(398, 163);
            this.panelEx8.TabIndex = 1;
            // 
            // swKetNoi4
            // 
            this.swKetNoi4.Location = new System.Drawing.Point(8, 6);
            this.swKetNoi4.Name = "swKetNoi4";
            this.swKetNoi4.Size = new System.Drawing.Size(180, 30);
            this.swKetNoi4.TabIndex = 0;
            this.swKetNoi4.OffText = "NGẮT KẾT NỐI";
            this.swKetNoi4.OnText = "ĐÃ KẾT NỐI";
            this.swKetNoi4.ValueChanged += new System.EventHandler(this.swKetNoi4_ValueChanged);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(8, 46);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(100, 22);
            this.label39.TabIndex = 1;
            this.label39.Text = "Số lượng:";
            // 
            // txtSLCanIn4
            // 
            this.txtSLCanIn4.Enabled = false;
            this.txtSLCanIn4.Location = new System.Drawing.Point(110, 43);
            this.txtSLCanIn4.Name = "txtSLCanIn4";
            this.txtSLCanIn4.Size = new System.Drawing.Size(150, 26);
            this.txtSLCanIn4.TabIndex = 2;
            // 
            // btnOk4
            // 
            this.btnOk4.Enabled = false;
            this.btnOk4.Location = new System.Drawing.Point(270, 41);
            this.btnOk4.Name = "btnOk4";
            this.btnOk4.Size = new System.Drawing.Size(80, 30);
            this.btnOk4.TabIndex = 3;
            this.btnOk4.Text = "OK";
            this.btnOk4.Click += new System.EventHandler(this.btnOk4_Click);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(8, 84);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(100, 22);
            this.label40.TabIndex = 4;
            this.label40.Text = "Mã xe:";
            // 
            // cbbMaXe4
            // 
            this.cbbMaXe4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMaXe4.Enabled = false;
            this.cbbMaXe4.Location = new System.Drawing.Point(110, 81);
            this.cbbMaXe4.Name = "cbbMaXe4";
            this.cbbMaXe4.Size = new System.Drawing.Size(150, 27);
            this.cbbMaXe4.TabIndex = 5;
            this.cbbMaXe4.SelectedIndexChanged += new System.EventHandler(this.cbbMaXe4_SelectedIndexChanged);
            this.cbbMaXe4.Click += new System.EventHandler(this.cbbMaXe4_Click);
            // 
            // btnThemMaXe4
            // 
            this.btnThemMaXe4.Location = new System.Drawing.Point(270, 79);
            this.btnThemMaXe4.Name = "btnThemMaXe4";
            this.btnThemMaXe4.Size = new System.Drawing.Size(120, 30);
            this.btnThemMaXe4.TabIndex = 6;
            this.btnThemMaXe4.Text = "Thêm mã xe";
            this.btnThemMaXe4.Click += new System.EventHandler(this.btnThemMaXe4_Click);
            // 
            // swBatTatIn4
            // 
            this.swBatTatIn4.Enabled = false;
            this.swBatTatIn4.Location = new System.Drawing.Point(8, 120);
            this.swBatTatIn4.Name = "swBatTatIn4";
            this.swBatTatIn4.Size = new System.Drawing.Size(180, 30);
            this.swBatTatIn4.TabIndex = 7;
            this.swBatTatIn4.OffText = "DỪNG IN";
            this.swBatTatIn4.OnText = "ĐANG IN";
            this.swBatTatIn4.ValueChanged += new System.EventHandler(this.swBatTatIn4_ValueChanged);
            // 
            // btnLichSuIn4
            // 
            this.btnLichSuIn4.Location = new System.Drawing.Point(270, 120);
            this.btnLichSuIn4.Name = "btnLichSuIn4";
            this.btnLichSuIn4.Size = new System.Drawing.Size(120, 30);
            this.btnLichSuIn4.TabIndex = 8;
            this.btnLichSuIn4.Text = "Lịch sử in";
            this.btnLichSuIn4.Click += new System.EventHandler(this.btnLichSuIn4_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.grPanel5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(413, 342);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(404, 333);
            this.panel5.TabIndex = 4;
            // 
            // grPanel5
            // 
            this.grPanel5.Controls.Add(this.panelEx10);
            this.grPanel5.Controls.Add(this.panelEx9);
            this.grPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grPanel5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.grPanel5.Location = new System.Drawing.Point(0, 0);
            this.grPanel5.Name = "grPanel5";
            this.grPanel5.Size = new System.Drawing.Size(404, 333);
            this.grPanel5.TabIndex = 0;
            this.grPanel5.Text = "MÁY IN 5";
            // 
            // panelEx9
            // 
            this.panelEx9.Controls.Add(this.lblBanTin5);
            this.panelEx9.Controls.Add(this.label43);
            this.panelEx9.Controls.Add(this.lblDemIn5);
            this.panelEx9.Controls.Add(this.label45);
            this.panelEx9.Controls.Add(this.lblNSX5);
            this.panelEx9.Controls.Add(this.label47);
            this.panelEx9.Controls.Add(this.lblSLCanIn5);
            this.panelEx9.Controls.Add(this.label16);
            this.panelEx9.Controls.Add(this.lblSLDain5);
            this.panelEx9.Controls.Add(this.label18);
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx9.Location = new System.Drawing.Point(3, 22);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(398, 145);
            this.panelEx9.TabIndex = 0;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(8, 8);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(100, 22);
            this.label43.TabIndex = 0;
            this.label43.Text = "Bản tin:";
            // 
            // lblBanTin5
            // 
            this.lblBanTin5.Location = new System.Drawing.Point(110, 8);
            this.lblBanTin5.Name = "lblBanTin5";
            this.lblBanTin5.Size = new System.Drawing.Size(280, 22);
            this.lblBanTin5.TabIndex = 1;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(8, 35);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(100, 22);
            this.label45.TabIndex = 2;
            this.label45.Text = "Số đếm:";
            // 
            // lblDemIn5
            // 
            this.lblDemIn5.Location = new System.Drawing.Point(110, 35);
            this.lblDemIn5.Name = "lblDemIn5";
            this.lblDemIn5.Size = new System.Drawing.Size(280, 22);
            this.lblDemIn5.TabIndex = 3;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(8, 62);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(100, 22);
            this.label47.TabIndex = 4;
            this.label47.Text = "NSX:";
            // 
            // lblNSX5
            // 
            this.lblNSX5.Location = new System.Drawing.Point(110, 62);
            this.lblNSX5.Name = "lblNSX5";
            this.lblNSX5.Size = new System.Drawing.Size(280, 22);
            this.lblNSX5.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 89);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 22);
            this.label16.TabIndex = 6;
            this.label16.Text = "SL cần in:";
            // 
            // lblSLCanIn5
            // 
            this.lblSLCanIn5.Location = new System.Drawing.Point(110, 89);
            this.lblSLCanIn5.Name = "lblSLCanIn5";
            this.lblSLCanIn5.Size = new System.Drawing.Size(280, 22);
            this.lblSLCanIn5.TabIndex = 7;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 116);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 22);
            this.label18.TabIndex = 8;
            this.label18.Text = "SL đã in:";
            // 
            // lblSLDain5
            // 
            this.lblSLDain5.Location = new System.Drawing.Point(110, 116);
            this.lblSLDain5.Name = "lblSLDain5";
            this.lblSLDain5.Size = new System.Drawing.Size(280, 22);
            this.lblSLDain5.TabIndex = 9;
            // 
            // panelEx10
            // 
            this.panelEx10.Controls.Add(this.swKetNoi5);
            this.panelEx10.Controls.Add(this.label49);
            this.panelEx10.Controls.Add(this.txtSLCanIn5);
            this.panelEx10.Controls.Add(this.btnOk5);
            this.panelEx10.Controls.Add(this.label50);
            this.panelEx10.Controls.Add(this.cbbMaXe5);
            this.panelEx10.Controls.Add(this.swBatTatIn5);
            this.panelEx10.Controls.Add(this.btnThemMaXe5);
            this.panelEx10.Controls.Add(this.btnLichSuIn5);
            this.panelEx10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx10.Location = new System.Drawing.Point(3, 167);
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Size = new System.Drawing.Size(398, 163);
            this.panelEx10.TabIndex = 1;
            // 
            // swKetNoi5
            // 
            this.swKetNoi5.Location = new System.Drawing.Point(8, 6);
            this.swKetNoi5.Name = "swKetNoi5";
            this.swKetNoi5.Size = new System.Drawing.Size(180, 30);
            this.swKetNoi5.TabIndex = 0;
            this.swKetNoi5.OffText = "NGẮT KẾT NỐI";
            this.swKetNoi5.OnText = "ĐÃ KẾT NỐI";
            this.swKetNoi5.ValueChanged += new System.EventHandler(this.swKetNoi5_ValueChanged);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(8, 46);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(100, 22);
            this.label49.TabIndex = 1;
            this.label49.Text = "Số lượng:";
            // 
            // txtSLCanIn5
            // 
            this.txtSLCanIn5.Enabled = false;
            this.txtSLCanIn5.Location = new System.Drawing.Point(110, 43);
            this.txtSLCanIn5.Name = "txtSLCanIn5";
            this.txtSLCanIn5.Size = new System.Drawing.Size(150, 26);
            this.txtSLCanIn5.TabIndex = 2;
            // 
            // btnOk5
            // 
            this.btnOk5.Enabled = false;
            this.btnOk5.Location = new System.Drawing.Point(270, 41);
            this.btnOk5.Name = "btnOk5";
            this.btnOk5.Size = new System.Drawing.Size(80, 30);
            this.btnOk5.TabIndex = 3;
            this.btnOk5.Text = "OK";
            this.btnOk5.Click += new System.EventHandler(this.btnOk5_Click);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(8, 84);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(100, 22);
            this.label50.TabIndex = 4;
            this.label50.Text = "Mã xe:";
            // 
            // cbbMaXe5
            // 
            this.cbbMaXe5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMaXe5.Enabled = false;
            this.cbbMaXe5.Location = new System.Drawing.Point(110, 81);
            this.cbbMaXe5.Name = "cbbMaXe5";
            this.cbbMaXe5.Size = new System.Drawing.Size(150, 27);
            this.cbbMaXe5.TabIndex = 5;
            this.cbbMaXe5.SelectedIndexChanged += new System.EventHandler(this.cbbMaXe5_SelectedIndexChanged);
            this.cbbMaXe5.Click += new System.EventHandler(this.cbbMaXe5_Click);
            // 
            // btnThemMaXe5
            // 
            this.btnThemMaXe5.Location = new System.Drawing.Point(270, 79);
            this.btnThemMaXe5.Name = "btnThemMaXe5";
            this.btnThemMaXe5.Size = new System.Drawing.Size(120, 30);
            this.btnThemMaXe5.TabIndex = 6;
            this.btnThemMaXe5.Text = "Thêm mã xe";
            this.btnThemMaXe5.Click += new System.EventHandler(this.btnThemMaXe5_Click);
            // 
            // swBatTatIn5
            // 
            this.swBatTatIn5.Enabled = false;
            this.swBatTatIn5.Location = new System.Drawing.Point(8, 120);
            this.swBatTatIn5.Name = "swBatTatIn5";
            this.swBatTatIn5.Size = new System.Drawing.Size(180, 30);
            this.swBatTatIn5.TabIndex = 7;
            this.swBatTatIn5.OffText = "DỪNG IN";
            this.swBatTatIn5.OnText = "ĐANG IN";
            this.swBatTatIn5.ValueChanged += new System.EventHandler(this.swBatTatIn5_ValueChanged);
            // 
            // btnLichSuIn5
            // 
            this.btnLichSuIn5.Location = new System.Drawing.Point(270, 120);
            this.btnLichSuIn5.Name = "btnLichSuIn5";
            this.btnLichSuIn5.Size = new System.Drawing.Size(120, 30);
            this.btnLichSuIn5.TabIndex = 8;
            this.btnLichSuIn5.Text = "Lịch sử in";
            this.btnLichSuIn5.Click += new System.EventHandler(this.btnLichSuIn5_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.grPanel6);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(823, 342);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(404, 333);
            this.panel6.TabIndex = 5;
            // 
            // grPanel6
            // 
            this.grPanel6.Controls.Add(this.panelEx12);
            this.grPanel6.Controls.Add(this.panelEx11);
            this.grPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grPanel6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.grPanel6.Location = new System.Drawing.Point(0, 0);
            this.grPanel6.Name = "grPanel6";
            this.grPanel6.Size = new System.Drawing.Size(404, 333);
            this.grPanel6.TabIndex = 0;
            this.grPanel6.Text = "MÁY IN 6";
            // 
            // panelEx11
            // 
            this.panelEx11.Controls.Add(this.lblBanTin6);
            this.panelEx11.Controls.Add(this.label53);
            this.panelEx11.Controls.Add(this.lblDemIn6);
            this.panelEx11.Controls.Add(this.label55);
            this.panelEx11.Controls.Add(this.lblNSX6);
            this.panelEx11.Controls.Add(this.label57);
            this.panelEx11.Controls.Add(this.lblSLCanIn6);
            this.panelEx11.Controls.Add(this.label24);
            this.panelEx11.Controls.Add(this.lblSLDain6);
            this.panelEx11.Controls.Add(this.label26);
            this.panelEx11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx11.Location = new System.Drawing.Point(3, 22);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(398, 145);
            this.panelEx11.TabIndex = 0;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(8, 8);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(100, 22);
            this.label53.TabIndex = 0;
            this.label53.Text = "Bản tin:";
            // 
            // lblBanTin6
            // 
            this.lblBanTin6.Location = new System.Drawing.Point(110, 8);
            this.lblBanTin6.Name = "lblBanTin6";
            this.lblBanTin6.Size = new System.Drawing.Size(280, 22);
            this.lblBanTin6.TabIndex = 1;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(8, 35);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(100, 22);
            this.label55.TabIndex = 2;
            this.label55.Text = "Số đếm:";
            // 
            // lblDemIn6
            // 
            this.lblDemIn6.Location = new System.Drawing.Point(110, 35);
            this.lblDemIn6.Name = "lblDemIn6";
            this.lblDemIn6.Size = new System.Drawing.Size(280, 22);
            this.lblDemIn6.TabIndex = 3;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(8, 62);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(100, 22);
            this.label57.TabIndex = 4;
            this.label57.Text = "NSX:";
            // 
            // lblNSX6
            // 
            this.lblNSX6.Location = new System.Drawing.Point(110, 62);
            this.lblNSX6.Name = "lblNSX6";
            this.lblNSX6.Size = new System.Drawing.Size(280, 22);
            this.lblNSX6.TabIndex = 5;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 89);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(100, 22);
            this.label24.TabIndex = 6;
            this.label24.Text = "SL cần in:";
            // 
            // lblSLCanIn6
            // 
            this.lblSLCanIn6.Location = new System.Drawing.Point(110, 89);
            this.lblSLCanIn6.Name = "lblSLCanIn6";
            this.lblSLCanIn6.Size = new System.Drawing.Size(280, 22);
            this.lblSLCanIn6.TabIndex = 7;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(8, 116);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(100, 22);
            this.label26.TabIndex = 8;
            this.label26.Text = "SL đã in:";
            // 
            // lblSLDain6
            // 
            this.lblSLDain6.Location = new System.Drawing.Point(110, 116);
            this.lblSLDain6.Name = "lblSLDain6";
            this.lblSLDain6.Size = new System.Drawing.Size(280, 22);
            this.lblSLDain6.TabIndex = 9;
            // 
            // panelEx12
            // 
            this.panelEx12.Controls.Add(this.swKetNoi6);
            this.panelEx12.Controls.Add(this.label59);
            this.panelEx12.Controls.Add(this.txtSLCanIn6);
            this.panelEx12.Controls.Add(this.btnOk6);
            this.panelEx12.Controls.Add(this.label60);
            this.panelEx12.Controls.Add(this.cbbMaXe6);
            this.panelEx12.Controls.Add(this.swBatTatIn6);
            this.panelEx12.Controls.Add(this.btnThemMaXe6);
            this.panelEx12.Controls.Add(this.btnLichSuIn6);
            this.panelEx12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx12.Location = new System.Drawing.Point(3, 167);
            this.panelEx12.Name = "panelEx12";
            this.panelEx12.Size = new System.Drawing.Size(398, 163);
            this.panelEx12.TabIndex = 1;
            // 
            // swKetNoi6
            // 
            this.swKetNoi6.Location = new System.Drawing.Point(8, 6);
            this.swKetNoi6.Name = "swKetNoi6";
            this.swKetNoi6.Size = new System.Drawing.Size(180, 30);
            this.swKetNoi6.TabIndex = 0;
            this.swKetNoi6.OffText = "NGẮT KẾT NỐI";
            this.swKetNoi6.OnText = "ĐÃ KẾT NỐI";
            this.swKetNoi6.ValueChanged += new System.EventHandler(this.swKetNoi6_ValueChanged);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(8, 46);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(100, 22);
            this.label59.TabIndex = 1;
            this.label59.Text = "Số lượng:";
            // 
            // txtSLCanIn6
            // 
            this.txtSLCanIn6.Enabled = false;
            this.txtSLCanIn6.Location = new System.Drawing.Point(110, 43);
            this.txtSLCanIn6.Name = "txtSLCanIn6";
            this.txtSLCanIn6.Size = new System.Drawing.Size(150, 26);
            this.txtSLCanIn6.TabIndex = 2;
            // 
            // btnOk6
            // 
            this.btnOk6.Enabled = false;
            this.btnOk6.Location = new System.Drawing.Point(270, 41);
            this.btnOk6.Name = "btnOk6";
            this.btnOk6.Size = new System.Drawing.Size(80, 30);
            this.btnOk6.TabIndex = 3;
            this.btnOk6.Text = "OK";
            this.btnOk6.Click += new System.EventHandler(this.btnOk6_Click);
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(8, 84);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(100, 22);
            this.label60.TabIndex = 4;
            this.label60.Text = "Mã xe:";
            // 
            // cbbMaXe6
            // 
            this.cbbMaXe6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMaXe6.Enabled = false;
            this.cbbMaXe6.Location = new System.Drawing.Point(110, 81);
            this.cbbMaXe6.Name = "cbbMaXe6";
            this.cbbMaXe6.Size = new System.Drawing.Size(150, 27);
            this.cbbMaXe6.TabIndex = 5;
            this.cbbMaXe6.SelectedIndexChanged += new System.EventHandler(this.cbbMaXe6_SelectedIndexChanged);
            this.cbbMaXe6.Click += new System.EventHandler(this.cbbMaXe6_Click);
            // 
            // btnThemMaXe6
            // 
            this.btnThemMaXe6.Location = new System.Drawing.Point(270, 79);
            this.btnThemMaXe6.Name = "btnThemMaXe6";
            this.btnThemMaXe6.Size = new System.Drawing.Size(120, 30);
            this.btnThemMaXe6.TabIndex = 6;
            this.btnThemMaXe6.Text = "Thêm mã xe";
            this.btnThemMaXe6.Click += new System.EventHandler(this.btnThemMaXe6_Click);
            // 
            // swBatTatIn6
            // 
            this.swBatTatIn6.Enabled = false;
            this.swBatTatIn6.Location = new System.Drawing.Point(8, 120);
            this.swBatTatIn6.Name = "swBatTatIn6";
            this.swBatTatIn6.Size = new System.Drawing.Size(180, 30);
            this.swBatTatIn6.TabIndex = 7;
            this.swBatTatIn6.OffText = "DỪNG IN";
            this.swBatTatIn6.OnText = "ĐANG IN";
            this.swBatTatIn6.ValueChanged += new System.EventHandler(this.swBatTatIn6_ValueChanged);
            // 
            // btnLichSuIn6
            // 
            this.btnLichSuIn6.Location = new System.Drawing.Point(270, 120);
            this.btnLichSuIn6.Name = "btnLichSuIn6";
            this.btnLichSuIn6.Size = new System.Drawing.Size(120, 30);
            this.btnLichSuIn6.TabIndex = 8;
            this.btnLichSuIn6.Text = "Lịch sử in";
            this.btnLichSuIn6.Click += new System.EventHandler(this.btnLichSuIn6_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 200;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 200;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer4
            // 
            this.timer4.Interval = 200;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // timer5
            // 
            this.timer5.Interval = 200;
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            // 
            // timer6
            // 
            this.timer6.Interval = 200;
            this.timer6.Tick += new System.EventHandler(this.timer6_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatus1,
            this.tsStatus2,
            this.tsStatus3,
            this.tsStatus4,
            this.tsStatus5,
            this.tsStatus6});
            this.statusStrip1.Location = new System.Drawing.Point(0, 678);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1230, 22);
            this.statusStrip1.TabIndex = 1;
            // 
            // tsStatus1
            // 
            this.tsStatus1.Name = "tsStatus1";
            this.tsStatus1.Size = new System.Drawing.Size(120, 17);
            this.tsStatus1.Text = "Máy in 1";
            // 
            // tsStatus2
            // 
            this.tsStatus2.Name = "tsStatus2";
            this.tsStatus2.Size = new System.Drawing.Size(120, 17);
            this.tsStatus2.Text = "Máy in 2";
            // 
            // tsStatus3
            // 
            this.tsStatus3.Name = "tsStatus3";
            this.tsStatus3.Size = new System.Drawing.Size(120, 17);
            this.tsStatus3.Text = "Máy in 3";
            // 
            // tsStatus4
            // 
            this.tsStatus4.Name = "tsStatus4";
            this.tsStatus4.Size = new System.Drawing.Size(120, 17);
            this.tsStatus4.Text = "Máy in 4";
            // 
            // tsStatus5
            // 
            this.tsStatus5.Name = "tsStatus5";
            this.tsStatus5.Size = new System.Drawing.Size(120, 17);
            this.tsStatus5.Text = "Máy in 5";
            // 
            // tsStatus6
            // 
            this.tsStatus6.Name = "tsStatus6";
            this.tsStatus6.Size = new System.Drawing.Size(120, 17);
            this.tsStatus6.Text = "Máy in 6";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1230, 700);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ĐIỀU KHIỂN 6 MÁY IN";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grPanel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.grPanel2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.grPanel3.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.panelEx6.ResumeLayout(false);
            this.panelEx6.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.grPanel4.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            this.panelEx7.PerformLayout();
            this.panelEx8.ResumeLayout(false);
            this.panelEx8.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.grPanel5.ResumeLayout(false);
            this.panelEx9.ResumeLayout(false);
            this.panelEx9.PerformLayout();
            this.panelEx10.ResumeLayout(false);
            this.panelEx10.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.grPanel6.ResumeLayout(false);
            this.panelEx11.ResumeLayout(false);
            this.panelEx11.PerformLayout();
            this.panelEx12.ResumeLayout(false);
            this.panelEx12.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
