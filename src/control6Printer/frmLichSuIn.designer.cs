namespace control6Printer
{
    partial class frmLichSuIn
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.btnMoDuLieu = new DevComponents.DotNetBar.ButtonX();
            this.radToanBo = new System.Windows.Forms.RadioButton();
            this.radHomNay = new System.Windows.Forms.RadioButton();
            this.cbbMayIn = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.dgvLichSuIn = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayThang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoiDungBanTin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaXe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GioDat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SLDat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GioHoanThanh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SLHoanThanh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.btnTaoFileExcel = new System.Windows.Forms.ToolStripButton();
            this.btnDong = new System.Windows.Forms.ToolStripButton();
            this.tsbtnXoaDuLieuTheoNgay = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLichSuIn)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.tableLayoutPanel1);
            this.toolStripContainer1.ContentPanel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1100, 589);
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1100, 620);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.BackColor = System.Drawing.Color.White;
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panelEx1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelEx2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1100, 589);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.dateTimePicker1);
            this.panelEx1.Controls.Add(this.btnMoDuLieu);
            this.panelEx1.Controls.Add(this.radToanBo);
            this.panelEx1.Controls.Add(this.radHomNay);
            this.panelEx1.Controls.Add(this.cbbMayIn);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(3, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1094, 52);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.dateTimePicker1.Location = new System.Drawing.Point(686, 13);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(210, 26);
            this.dateTimePicker1.TabIndex = 8;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // btnMoDuLieu
            // 
            this.btnMoDuLieu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMoDuLieu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMoDuLieu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMoDuLieu.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.btnMoDuLieu.Location = new System.Drawing.Point(913, 9);
            this.btnMoDuLieu.Name = "btnMoDuLieu";
            this.btnMoDuLieu.Size = new System.Drawing.Size(178, 33);
            this.btnMoDuLieu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMoDuLieu.TabIndex = 3;
            this.btnMoDuLieu.Text = "Mở dữ liệu";
            this.btnMoDuLieu.Click += new System.EventHandler(this.btnMoDuLieu_Click);
            // 
            // radToanBo
            // 
            this.radToanBo.AutoSize = true;
            this.radToanBo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radToanBo.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.radToanBo.Location = new System.Drawing.Point(568, 13);
            this.radToanBo.Name = "radToanBo";
            this.radToanBo.Size = new System.Drawing.Size(80, 23);
            this.radToanBo.TabIndex = 2;
            this.radToanBo.Text = "Toàn bộ";
            this.radToanBo.UseVisualStyleBackColor = true;
            this.radToanBo.CheckedChanged += new System.EventHandler(this.radToanBo_CheckedChanged);
            // 
            // radHomNay
            // 
            this.radHomNay.AutoSize = true;
            this.radHomNay.Checked = true;
            this.radHomNay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radHomNay.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.radHomNay.Location = new System.Drawing.Point(439, 13);
            this.radHomNay.Name = "radHomNay";
            this.radHomNay.Size = new System.Drawing.Size(87, 23);
            this.radHomNay.TabIndex = 2;
            this.radHomNay.TabStop = true;
            this.radHomNay.Text = "Hôm nay";
            this.radHomNay.UseVisualStyleBackColor = true;
            this.radHomNay.CheckedChanged += new System.EventHandler(this.radHomNay_CheckedChanged);
            // 
            // cbbMayIn
            // 
            this.cbbMayIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbbMayIn.DisplayMember = "Text";
            this.cbbMayIn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbMayIn.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.cbbMayIn.FormattingEnabled = true;
            this.cbbMayIn.ItemHeight = 21;
            this.cbbMayIn.Location = new System.Drawing.Point(153, 11);
            this.cbbMayIn.Name = "cbbMayIn";
            this.cbbMayIn.Size = new System.Drawing.Size(218, 27);
            this.cbbMayIn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbMayIn.TabIndex = 1;
            this.cbbMayIn.SelectedIndexChanged += new System.EventHandler(this.cbbMayIn_SelectedIndexChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.labelX1.Location = new System.Drawing.Point(9, 13);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(128, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "CHỌN MÁY IN:";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.dgvLichSuIn);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(3, 61);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1094, 525);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // dgvLichSuIn
            // 
            this.dgvLichSuIn.AllowUserToAddRows = false;
            this.dgvLichSuIn.AllowUserToDeleteRows = false;
            this.dgvLichSuIn.AllowUserToResizeColumns = false;
            this.dgvLichSuIn.AllowUserToResizeRows = false;
            this.dgvLichSuIn.BackgroundColor = System.Drawing.Color.White;
            this.dgvLichSuIn.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvLichSuIn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLichSuIn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.NgayThang,
            this.NoiDungBanTin,
            this.MaXe,
            this.GioDat,
            this.SLDat,
            this.GioHoanThanh,
            this.SLHoanThanh});
            this.dgvLichSuIn.Location = new System.Drawing.Point(4, 4);
            this.dgvLichSuIn.Name = "dgvLichSuIn";
            this.dgvLichSuIn.Size = new System.Drawing.Size(1087, 518);
            this.dgvLichSuIn.TabIndex = 0;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            // 
            // NgayThang
            // 
            this.NgayThang.DataPropertyName = "NgayThang";
            this.NgayThang.HeaderText = "Ngày";
            this.NgayThang.Name = "NgayThang";
            this.NgayThang.Width = 120;
            // 
            // NoiDungBanTin
            // 
            this.NoiDungBanTin.DataPropertyName = "NoiDungBanTin";
            this.NoiDungBanTin.HeaderText = "Nội Dung";
            this.NoiDungBanTin.Name = "NoiDungBanTin";
            this.NoiDungBanTin.Width = 220;
            // 
            // MaXe
            // 
            this.MaXe.DataPropertyName = "MaXe";
            this.MaXe.HeaderText = "Mã Xe";
            this.MaXe.Name = "MaXe";
            this.MaXe.Width = 120;
            // 
            // GioDat
            // 
            this.GioDat.DataPropertyName = "GioDat";
            this.GioDat.HeaderText = "Giờ Đặt";
            this.GioDat.Name = "GioDat";
            this.GioDat.Width = 120;
            // 
            // SLDat
            // 
            this.SLDat.DataPropertyName = "SLDat";
            this.SLDat.HeaderText = "SL Đặt";
            this.SLDat.Name = "SLDat";
            this.SLDat.Width = 120;
            // 
            // GioHoanThanh
            // 
            this.GioHoanThanh.DataPropertyName = "GioHoanThanh";
            this.GioHoanThanh.HeaderText = "Giờ Hoàn Thành";
            this.GioHoanThanh.Name = "GioHoanThanh";
            this.GioHoanThanh.Width = 120;
            // 
            // SLHoanThanh
            // 
            this.SLHoanThanh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SLHoanThanh.DataPropertyName = "SLHoanThanh";
            this.SLHoanThanh.HeaderText = "SL Hoàn Thành";
            this.SLHoanThanh.Name = "SLHoanThanh";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpen,
            this.toolStripSeparator1,
            this.btnTaoFileExcel,
            this.toolStripSeparator2,
            this.btnDong,
            this.toolStripSeparator3,
            this.toolStripSeparator4,
            this.toolStripSeparator5,
            this.tsbtnXoaDuLieuTheoNgay});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(461, 31);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 31);
            // 
            // btnOpen
            // 
            this.btnOpen.Enabled = false;
            this.btnOpen.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.btnOpen.Image = global::control6Printer.Properties.Resources.iconfinder_Open_27861;
            this.btnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(51, 28);
            this.btnOpen.Text = "Mở";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnTaoFileExcel
            // 
            this.btnTaoFileExcel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.btnTaoFileExcel.Image = global::control6Printer.Properties.Resources.iconfinder__3ui_2303108;
            this.btnTaoFileExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnTaoFileExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTaoFileExcel.Name = "btnTaoFileExcel";
            this.btnTaoFileExcel.Size = new System.Drawing.Size(119, 28);
            this.btnTaoFileExcel.Text = "Tạo file Excel";
            this.btnTaoFileExcel.Click += new System.EventHandler(this.btnTaoFileExcel_Click);
            // 
            // btnDong
            // 
            this.btnDong.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.btnDong.Image = global::control6Printer.Properties.Resources.Quit;
            this.btnDong.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDong.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new System.Drawing.Size(70, 28);
            this.btnDong.Text = "Đóng";
            this.btnDong.Click += new System.EventHandler(this.btnDong_Click);
            // 
            // tsbtnXoaDuLieuTheoNgay
            // 
            this.tsbtnXoaDuLieuTheoNgay.Image = global::control6Printer.Properties.Resources.iconfinder_Cancel_1493282;
            this.tsbtnXoaDuLieuTheoNgay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnXoaDuLieuTheoNgay.Name = "tsbtnXoaDuLieuTheoNgay";
            this.tsbtnXoaDuLieuTheoNgay.Size = new System.Drawing.Size(142, 28);
            this.tsbtnXoaDuLieuTheoNgay.Text = "Xóa dữ liệu theo ngày";
            this.tsbtnXoaDuLieuTheoNgay.Click += new System.EventHandler(this.tsbtnXoaDuLieuTheoNgay_Click);
            // 
            // frmLichSuIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(1100, 620);
            this.Controls.Add(this.toolStripContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLichSuIn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmLichSuIn";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLichSuIn_FormClosing);
            this.Load += new System.EventHandler(this.frmLichSuIn_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLichSuIn)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnTaoFileExcel;
        private System.Windows.Forms.ToolStripButton btnDong;
        private System.Windows.Forms.ToolStripButton btnOpen;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnMoDuLieu;
        private System.Windows.Forms.RadioButton radToanBo;
        private System.Windows.Forms.RadioButton radHomNay;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbMayIn;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.DataGridView dgvLichSuIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayThang;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoiDungBanTin;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaXe;
        private System.Windows.Forms.DataGridViewTextBoxColumn GioDat;
        private System.Windows.Forms.DataGridViewTextBoxColumn SLDat;
        private System.Windows.Forms.DataGridViewTextBoxColumn GioHoanThanh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SLHoanThanh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsbtnXoaDuLieuTheoNgay;
    }
}
