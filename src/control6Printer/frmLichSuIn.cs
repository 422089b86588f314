/*
 * Shows and manages the print history of six printers, each stored in its own table, Mayin1 to
 * Mayin6, in the grid dgvLichSuIn. The printer combo box picks the table. The radio buttons and
 * the date picker pick the rows: all rows, rows whose NgayThang text equals today's date, or rows
 * for the picked date. Every handler builds a SELECT for that choice and binds the result from the
 * shared sql object to the grid. On load the combo box is filled first and then preset from
 * Form1.flag, so the item exists before any query runs. The export button copies whatever the grid
 * currently holds into a new visible Excel workbook, and the delete button removes the picked
 * date's rows from the chosen table and then reloads that date.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using DevComponents.DotNetBar;

namespace control6Printer
{
    public partial class frmLichSuIn : Form
    {
        /// <summary>
        /// One helper object shared by every query and by the delete; each grid refresh binds the
        /// result of its CreataTable call to dgvLichSuIn.DataSource.
        /// </summary>
        CalroNix.LogSQLserver sql = new CalroNix.LogSQLserver();
        public frmLichSuIn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer sets FormBorderStyle.None, so the form has no title bar with a close box
        /// and this toolbar button closes it.
        /// </summary>
        private void btnDong_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copies Form1.flag into the combo box: flag 0 to 5 selects the item at the same position,
        /// e.g. flag 3 selects "Máy in 4" and later queries use table Mayin4. Any other value
        /// leaves the selection untouched, which right after the fill in frmLichSuIn_Load is no
        /// item (index -1), so no handler switch loads anything.
        /// </summary>
        private void getFlagLSIn() 
        {
            switch (Form1.flag)
            {
                case 0:
                    cbbMayIn.SelectedIndex = 0;
                    break;
                case 1:
                    cbbMayIn.SelectedIndex = 1;
                    break;
                case 2:
                    cbbMayIn.SelectedIndex = 2;
                    break;
                case 3:
                    cbbMayIn.SelectedIndex = 3;
                    break;
                case 4:
                    cbbMayIn.SelectedIndex = 4;
                    break;
                case 5:
                    cbbMayIn.SelectedIndex = 5;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills the printer list, applies the preset printer and then loads the grid for whichever
        /// radio mode is checked.
        /// </summary>
        private void frmLichSuIn_Load(object sender, EventArgs e)
        {           
            // The six labels are added in this order, so item index n stands for table Mayin(n+1);
            // the case lists in every handler depend on this order.
            string[] Mayin = { "Máy in 1", "Máy in 2", "Máy in 3", "Máy in 4", "Máy in 5", "Máy in 6" };
            cbbMayIn.Items.AddRange(Mayin);
            // Must follow AddRange, because setting SelectedIndex to a value at or above the item
            // count throws ArgumentOutOfRangeException. When the index actually changes, this also
            // raises cbbMayIn_SelectedIndexChanged, which binds the grid before the checks below
            // run.
            getFlagLSIn();
            // The designer starts radHomNay checked, so a fresh form takes the today branch below;
            // both radio buttons sit in panelEx1 and exclude each other, so at most one branch
            // matches.
            if (radToanBo.Checked == true)
            {
                // Index to table: 0 gives Mayin1 and so on up to 5 giving Mayin6. Index -1 matches
                // no case, and the grid keeps its previous data source.
                switch (cbbMayIn.SelectedIndex)
                {
                    case 0:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin1");
                        break;
                    case 1:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin2");
                        break;
                    case 2:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin3");
                        break;
                    case 3:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin4");
                        break;
                    case 4:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin5");
                        break;
                    case 5:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin6");
                        break;
                }
            }
            if (radHomNay.Checked == true)
            {
                switch (cbbMayIn.SelectedIndex)
                {
                    case 0:
                        dgvLichSuIn.Controls.Clear();
                        // The date is written as two-digit day, two-digit month and four-digit
                        // year, and NgayThang is compared as text, so only rows whose stored text
                        // is exactly that string match. In a .NET custom format the "/" is the
                        // current culture's date separator, so the text built here follows the
                        // machine's regional settings.
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin1 WHERE NgayThang='" + DateTime.Now.ToString("dd/MM/yyyy") + "'");
                        break;
                    case 1:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin2 WHERE NgayThang='" + DateTime.Now.ToString("dd/MM/yyyy") + "'");
                        break;
                    case 2:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin3 WHERE NgayThang='" + DateTime.Now.ToString("dd/MM/yyyy") + "'");
                        break;
                    case 3:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin4 WHERE NgayThang='" + DateTime.Now.ToString("dd/MM/yyyy") + "'");
                        break;
                    case 4:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin5 WHERE NgayThang='" + DateTime.Now.ToString("dd/MM/yyyy") + "'");
                        break;
                    case 5:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin6 WHERE NgayThang='" + DateTime.Now.ToString("dd/MM/yyyy") + "'");
                        break;
                }
            }
        }

        private void frmLichSuIn_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        /// <summary>
        /// CheckedChanged fires both when radHomNay becomes checked and when it becomes unchecked;
        /// this handler does not read radHomNay.Checked and loads today's rows for the selected
        /// printer either way.
        /// </summary>
        private void radHomNay_CheckedChanged(object sender, EventArgs e)
        {
            switch (cbbMayIn.SelectedIndex)
            {
                case 0:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin1 WHERE NgayThang='" + DateTime.Now.ToString("dd/MM/yyyy") + "'");
                    break;
                case 1:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin2 WHERE NgayThang='" + DateTime.Now.ToString("dd/MM/yyyy") + "'");
                    break;
                case 2:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin3 WHERE NgayThang='" + DateTime.Now.ToString("dd/MM/yyyy") + "'");
                    break;
                case 3:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin4 WHERE NgayThang='" + DateTime.Now.ToString("dd/MM/yyyy") + "'");
                    break;
                case 4:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin5 WHERE NgayThang='" + DateTime.Now.ToString("dd/MM/yyyy") + "'");
                    break;
                case 5:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin6 WHERE NgayThang='" + DateTime.Now.ToString("dd/MM/yyyy") + "'");
                    break;
            }
        }

        /// <summary>
        /// Like radHomNay_CheckedChanged, it runs on both checking and unchecking and does not read
        /// radToanBo.Checked; it loads every row of the selected printer's table.
        /// </summary>
        private void radToanBo_CheckedChanged(object sender, EventArgs e)
        {
            switch (cbbMayIn.SelectedIndex)
            {
                case 0:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin1");
                    break;
                case 1:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin2");
                    break;
                case 2:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin3");
                    break;
                case 3:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin4");
                    break;
                case 4:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin5");
                    break;
                case 5:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin6");
                    break;
            }
        }

        /// <summary>
        /// Reloads the grid for the newly chosen printer in the current mode. Unlike the two radio
        /// handlers, it reads the radio buttons, so it keeps the mode the user has chosen; the
        /// value of dateTimePicker1 is not used here.
        /// </summary>
        private void cbbMayIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radHomNay.Checked == true)
            {
                switch (cbbMayIn.SelectedIndex)
                {
                    case 0:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin1 WHERE NgayThang='" + DateTime.Now.ToString("dd/MM/yyyy") + "'");
                        break;
                    case 1:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin2 WHERE NgayThang='" + DateTime.Now.ToString("dd/MM/yyyy") + "'");
                        break;
                    case 2:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin3 WHERE NgayThang='" + DateTime.Now.ToString("dd/MM/yyyy") + "'");
                        break;
                    case 3:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin4 WHERE NgayThang='" + DateTime.Now.ToString("dd/MM/yyyy") + "'");
                        break;
                    case 4:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin5 WHERE NgayThang='" + DateTime.Now.ToString("dd/MM/yyyy") + "'");
                        break;
                    case 5:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin6 WHERE NgayThang='" + DateTime.Now.ToString("dd/MM/yyyy") + "'");
                        break;
                }
            }
            // A separate if rather than else; because the radio buttons exclude each other, only
            // one of the two branches binds the grid.
            if (radToanBo.Checked == true)
            {
                switch (cbbMayIn.SelectedIndex)
                {
                    case 0:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin1");
                        break;
                    case 1:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin2");
                        break;
                    case 2:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin3");
                        break;
                    case 3:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin4");
                        break;
                    case 4:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin5");
                        break;
                    case 5:
                        dgvLichSuIn.Controls.Clear();
                        dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin6");
                        break;
                }
            }
        }

        /// <summary>
        /// Loads the selected printer's rows for the day in dateTimePicker1, whichever radio button
        /// is checked. tsbtnXoaDuLieuTheoNgay_Click also calls it to refresh the grid after a
        /// deletion.
        /// </summary>
        private void btnMoDuLieu_Click(object sender, EventArgs e)
        {
            switch (cbbMayIn.SelectedIndex)
            {
                case 0:
                    dgvLichSuIn.Controls.Clear();
                    // Only the date part of the picker's value reaches the query; the format drops
                    // the time of day.
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin1 WHERE NgayThang='" + dateTimePicker1.Value.ToString("dd/MM/yyyy") + "'");
                    break;
                case 1:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin2 WHERE NgayThang='" + dateTimePicker1.Value.ToString("dd/MM/yyyy") + "'");
                    break;
                case 2:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin3 WHERE NgayThang='" + dateTimePicker1.Value.ToString("dd/MM/yyyy") + "'");
                    break;
                case 3:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin4 WHERE NgayThang='" + dateTimePicker1.Value.ToString("dd/MM/yyyy") + "'");
                    break;
                case 4:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin5 WHERE NgayThang='" + dateTimePicker1.Value.ToString("dd/MM/yyyy") + "'");
                    break;
                case 5:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin6 WHERE NgayThang='" + dateTimePicker1.Value.ToString("dd/MM/yyyy") + "'");
                    break;
            }
        }

        /// <summary>
        /// Runs the same query as btnMoDuLieu_Click as soon as the picked date changes, so choosing
        /// a date refreshes the grid without pressing the button.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            switch (cbbMayIn.SelectedIndex)
            {
                case 0:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin1 WHERE NgayThang='" + dateTimePicker1.Value.ToString("dd/MM/yyyy") + "'");
                    break;
                case 1:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin2 WHERE NgayThang='" + dateTimePicker1.Value.ToString("dd/MM/yyyy") + "'");
                    break;
                case 2:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin3 WHERE NgayThang='" + dateTimePicker1.Value.ToString("dd/MM/yyyy") + "'");
                    break;
                case 3:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin4 WHERE NgayThang='" + dateTimePicker1.Value.ToString("dd/MM/yyyy") + "'");
                    break;
                case 4:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin5 WHERE NgayThang='" + dateTimePicker1.Value.ToString("dd/MM/yyyy") + "'");
                    break;
                case 5:
                    dgvLichSuIn.Controls.Clear();
                    dgvLichSuIn.DataSource = sql.CreataTable("SELECT *FROM Mayin6 WHERE NgayThang='" + dateTimePicker1.Value.ToString("dd/MM/yyyy") + "'");
                    break;
            }
        }

        /// <summary>
        /// Builds the report directly in a new Excel instance through Office interop. Page setup
        /// and column formats come first, then the title in row 1, the headers in row 3 and one
        /// sheet row per grid row from row 4. The workbook is left open and unsaved in Excel for
        /// the user.
        /// </summary>
        private void btnTaoFileExcel_Click(object sender, EventArgs e)
        {
            // Starts Excel through COM interop, so Excel must be installed on the machine that
            // runs this form.
            Microsoft.Office.Interop.Excel._Application ExcelApp =
            new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel._Workbook ExcelWorkBook = ExcelApp.Workbooks.Add(System.Type.Missing);
            Microsoft.Office.Interop.Excel._Worksheet ExcelWorkSheet = null;
            ExcelWorkSheet = ExcelWorkBook.Sheets["Sheet1"];
            // The sheet that is actually filled is the workbook's active sheet; this assignment
            // replaces the one looked up by name on the line above.
            ExcelWorkSheet = ExcelWorkBook.ActiveSheet;
            // Excel is shown before the cells are filled, so the user sees the rows arrive one by
            // one.
            ExcelApp.Visible = true;
            ExcelWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlPortrait;
            ExcelWorkSheet.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
            // All four page margins are set to zero for the portrait A4 layout.
            ExcelWorkSheet.PageSetup.TopMargin = 0;
            ExcelWorkSheet.PageSetup.BottomMargin = 0;
            ExcelWorkSheet.PageSetup.RightMargin = 0;
            ExcelWorkSheet.PageSetup.LeftMargin = 0;
            // Widths are in Excel character units; column C gets 35, the widest, because it
            // receives NoiDungBanTin, the message content.
            ExcelWorkSheet.get_Range("A1").ColumnWidth = 10.25;
            ExcelWorkSheet.get_Range("B1").ColumnWidth = 15.25;
            ExcelWorkSheet.get_Range("C1").ColumnWidth = 35;
            ExcelWorkSheet.get_Range("D1").ColumnWidth = 18.25;
            ExcelWorkSheet.get_Range("E1").ColumnWidth = 15.25;
            ExcelWorkSheet.get_Range("F1").ColumnWidth = 15.25;
            ExcelWorkSheet.get_Range("G1").ColumnWidth = 15.25;
            ExcelWorkSheet.get_Range("H1").ColumnWidth = 15.25;
            // Font and size cover rows 1 to 100000 of columns A to H only, so exported rows past
            // row 100000 keep Excel's default font.
            ExcelWorkSheet.get_Range("A1", "H100000").Font.Name = "Times New Roman";
            ExcelWorkSheet.get_Range("A1", "H100000").Font.Size = 12;

            // The title row A1:H1 is merged and centred so the title spans all eight table
            // columns; row 2 stays empty as a gap before the headers in row 3.
            ExcelWorkSheet.get_Range("A1", "H1").MergeCells = true;
            ExcelWorkSheet.get_Range("A1", "H1").Font.Size = 16;
            ExcelWorkSheet.get_Range("A1", "H1").Font.Bold = true;
            ExcelWorkSheet.get_Range("A3", "H3").Font.Bold = true;
            ExcelWorkSheet.get_Range("A1", "H1").HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ExcelWorkSheet.get_Range("A3", "H3").HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            // Data starts at row 4, so each body column from A to H is centred from there down to
            // row 100000.
            ExcelWorkSheet.get_Range("A4", "A100000").HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ExcelWorkSheet.get_Range("B4", "B100000").HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ExcelWorkSheet.get_Range("C4", "C100000").HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ExcelWorkSheet.get_Range("D4", "D100000").HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ExcelWorkSheet.get_Range("E4", "E100000").HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ExcelWorkSheet.get_Range("F4", "F100000").HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ExcelWorkSheet.get_Range("G4", "G100000").HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ExcelWorkSheet.get_Range("H4", "H100000").HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            // Number formats are set before any values are written. Columns B, C and D are text
            // ("@"), so dates, contents and vehicle codes are kept exactly as shown, not converted
            // to numbers or dates.
            ExcelWorkSheet.get_Range("B4", "B100000").NumberFormat = "@";
            ExcelWorkSheet.get_Range("D4", "D100000").NumberFormat = "@";
            ExcelWorkSheet.get_Range("C4", "C100000").NumberFormat = "@";

            // Written into A1, which is the merged and centred title area set up above.
            ExcelWorkSheet.Cells[1, 1] = "BẢNG THỐNG KÊ";
            // STT is the running number. The seven headers after it line up by position with the
            // designer columns of dgvLichSuIn after ID: NgayThang, NoiDungBanTin, MaXe, GioDat,
            // SLDat, GioHoanThanh, SLHoanThanh. Reordering either side shifts the data under the
            // wrong header.
            ExcelWorkSheet.Cells[3, 1] = "STT";
            ExcelWorkSheet.Cells[3, 2] = "Ngày";
            ExcelWorkSheet.Cells[3, 3] = "Nội Dung";
            ExcelWorkSheet.Cells[3, 4] = "Mã Xe";
            ExcelWorkSheet.Cells[3, 5] = "Giờ Đặt";
            ExcelWorkSheet.Cells[3, 6] = "SL Đặt";
            ExcelWorkSheet.Cells[3, 7] = "Giờ Hoàn Thành";
            ExcelWorkSheet.Cells[3, 8] = "SL Hoàn Thành";
            // RowCount equals the number of data rows because the designer sets AllowUserToAddRows
            // to false, so there is no trailing new-row placeholder to copy. Grid row i goes to
            // sheet row i + 4: grid row 0 lands in row 4 with STT 1, and grid row 9 in row 13 with
            // STT 10. An empty grid writes only the title and the headers.
            for (int i = 0; i < dgvLichSuIn.RowCount; i++)
            {
                // j runs from 1 to 7 and maps grid column j to sheet column j + 1, so grid column
                // 0 (ID) is skipped. For example, j = 1 (NgayThang) goes to column B and j = 7
                // (SLHoanThanh) goes to column H.
                for (int j = 1; j < 8; j++)
                {
                    // The first column holds the running number, and the grid's ID is not copied.
                    ExcelWorkSheet.Cells[i + 4, 1] = i + 1;
                    // Values are copied as trimmed strings. Excel then applies the column's
                    // format, which is text for B, C and D.
                    ExcelWorkSheet.Cells[i + 4, j + 1] = dgvLichSuIn.Rows[i].Cells[j].Value.ToString().Trim();
                }
            }
        }

        /// <summary>
        /// Passes the database file in the program's startup folder to Windows Explorer, which
        /// opens it with the program associated with the .accdb extension.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // The path is the executable's folder joined with the file name, so the file must sit
            // next to the program.
            System.Diagnostics.Process.Start("Explorer.exe", Application.StartupPath + "\\DBXiMang.accdb");
        }

        /// <summary>
        /// Asks for confirmation, then deletes the picked day's rows from the selected printer's
        /// table and reloads that day. Answering No changes nothing and leaves the grid as it was.
        /// </summary>
        private void tsbtnXoaDuLieuTheoNgay_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("XÓA DỮ LIỆU NGÀY ĐANG CHỌN?", "XÓA DỮ LIỆU", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // Passes the table name and date text using the same index mapping and dd/MM/yyyy
                // format as the SELECT queries. With no printer selected, no case matches and
                // nothing is deleted.
                switch (cbbMayIn.SelectedIndex)
                {
                    case 0:
                        sql.XoaDuLieuTheoNgay("Mayin1", dateTimePicker1.Value.ToString("dd/MM/yyyy"));
                        break;
                    case 1:
                        sql.XoaDuLieuTheoNgay("Mayin2", dateTimePicker1.Value.ToString("dd/MM/yyyy"));
                        break;
                    case 2:
                        sql.XoaDuLieuTheoNgay("Mayin3", dateTimePicker1.Value.ToString("dd/MM/yyyy"));
                        break;
                    case 3:
                        sql.XoaDuLieuTheoNgay("Mayin4", dateTimePicker1.Value.ToString("dd/MM/yyyy"));
                        break;
                    case 4:
                        sql.XoaDuLieuTheoNgay("Mayin5", dateTimePicker1.Value.ToString("dd/MM/yyyy"));
                        break;
                    case 5:
                        sql.XoaDuLieuTheoNgay("Mayin6", dateTimePicker1.Value.ToString("dd/MM/yyyy"));
                        break;
                }
                // Reuses the date-load handler, so after a deletion the grid shows the picked date
                // for the selected printer even while "Toàn bộ" or "Hôm nay" is checked.
                btnMoDuLieu_Click(sender, e);
            }
        }
    }
}
