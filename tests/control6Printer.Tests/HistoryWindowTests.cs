/*
 * These tests drive the print-history window, opened from a printer's history button on the main
 * window, against runs put straight into the database through App.Run. Each test starts the
 * program, seeds runs of today and of three days back, opens the window, changes its filters, and
 * polls the grid until it shows the expected codes. One test sends console output to a
 * StringWriter to read what the Excel export writes, cell by cell. Another test answers the delete
 * prompt with No and then with Yes, and checks the tables afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace control6Printer.Tests
{
    public class HistoryWindowTests
    {
        /// <summary>The codes of the runs that the grid shows.</summary>
        private static string[] Codes(App app, frmLichSuIn h)
        {
            // Reads cell 3 of each row. App.Run writes the code into both the message column and
            // the MaXe column, so the check holds whichever of the two the grid shows there.
            return app.Do(() => App.Get<DataGridView>(h, "dgvLichSuIn").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[3].Value)).ToArray());
        }

        /// <summary>Waits for the grid to show the runs of these codes: it fills after the window shows.</summary>
        private static void Shows(App app, frmLichSuIn h, params string[] codes)
        {
            // Polls at most 40 times at 50 ms, about two seconds. It then asserts anyway, so a
            // timeout reports both the expected codes and the shown ones.
            for (int i = 0; i < 40 && !Codes(app, h).SequenceEqual(codes); i++)
                System.Threading.Thread.Sleep(50);
            Assert.Equal(codes, Codes(app, h));
        }

        [Fact]
        public void OpensOnThePrinter_ShowsTodaysRuns_AllRuns_AndAnotherPrinters()
        {
            using (App app = new App())
            {
                App.Run(2, App.OtherDay, "B-old");
                App.Run(2, App.Today, "B-today");
                App.Run(5, App.OtherDay, "E-old");
                App.Run(5, App.Today, "E-today");
                frmLichSuIn h = app.Open<frmLichSuIn>("btnLichSuIn2");
                // Index 1 is expected from btnLichSuIn2: the combo box counts from zero, so
                // printer N sits at index N-1.
                Assert.Equal(1, app.Do(() => App.Get<ComboBox>(h, "cbbMayIn").SelectedIndex));
                Shows(app, h, "B-today");
                app.Do(() => App.Get<RadioButton>(h, "radToanBo").Checked = true);
                Shows(app, h, "B-old", "B-today");
                // Index 4 picks printer 5, whose runs are E-old and E-today.
                app.Do(() => App.Get<ComboBox>(h, "cbbMayIn").SelectedIndex = 4);
                Shows(app, h, "E-old", "E-today");
                app.Do(() => App.Get<RadioButton>(h, "radHomNay").Checked = true);
                Shows(app, h, "E-today");
            }
        }

        [Fact]
        public void ShowsThePickedDate_AndAgainWithMoDuLieu()
        {
            using (App app = new App())
            {
                App.Run(3, App.OtherDay, "C-old");
                App.Run(3, App.Today, "C-today");
                frmLichSuIn h = app.Open<frmLichSuIn>("btnLichSuIn3");
                // Three days back gives the same date as App.OtherDay, which is also taken from
                // DateTime.Now.AddDays(-3).
                app.Do(() => App.Get<DateTimePicker>(h, "dateTimePicker1").Value = DateTime.Now.AddDays(-3));
                Shows(app, h, "C-old");
                app.Do(() => App.Get<RadioButton>(h, "radToanBo").Checked = true);
                // All runs are selected first, yet C-old alone is still expected after MoDuLieu,
                // so the button must filter by the picked date.
                app.Do(() => App.Get<Button>(h, "btnMoDuLieu").PerformClick());
                Shows(app, h, "C-old");
            }
        }

        [Fact]
        public void TaoFileExcel_WritesTheTitleTheHeadersAndOneRowPerRun()
        {
            using (App app = new App())
            {
                App.Run(1, App.Today, "A-1");
                App.Run(1, App.Today, "A-2");
                frmLichSuIn h = app.Open<frmLichSuIn>("btnLichSuIn1");
                StringWriter output = new StringWriter();
                TextWriter before = Console.Out;
                // The export is read from its console output, one line per cell in the form
                // "row,column: value"; Console.Out is restored even if the click throws.
                Console.SetOut(output);
                try
                {
                    app.Do(() => App.Get<ToolStripButton>(h, "btnTaoFileExcel").PerformClick());
                }
                finally
                {
                    Console.SetOut(before);
                }
                string[] lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Contains("1,1: BẢNG THỐNG KÊ", lines);
                // Substring(5) drops a prefix such as "3,1: ", five characters while row and
                // column are single digits. Last is used because a cell may be written more than
                // once.
                Assert.Equal(new[] { "STT", "Ngày", "Nội Dung", "Mã Xe", "Giờ Đặt", "SL Đặt", "Giờ Hoàn Thành", "SL Hoàn Thành" },
                    Enumerable.Range(1, 8).Select(j => lines.Last(l => l.StartsWith("3," + j + ": ")).Substring(5)));
                // Row 4 holds the first run, checked from column 2 on, so the running number in
                // column 1 is not compared.
                Assert.Equal(new[] { App.Today, "A-1", "A-1", "08:00", "5", "08:10", "5" },
                    Enumerable.Range(2, 7).Select(j => lines.Last(l => l.StartsWith("4," + j + ": ")).Substring(5)));
                Assert.Contains("5,4: A-2", lines);
                // No row 6 means the export wrote exactly the two runs, in rows 4 and 5.
                Assert.DoesNotContain(lines, l => l.StartsWith("6,"));
            }
        }

        [Fact]
        public void XoaDuLieuTheoNgay_YesDeletesThePickedDateOfThatPrinter_NoLeavesAll()
        {
            using (App app = new App())
            {
                App.Run(2, App.OtherDay, "B-old");
                App.Run(2, App.Today, "B-today");
                App.Run(3, App.OtherDay, "C-old");
                frmLichSuIn h = app.Open<frmLichSuIn>("btnLichSuIn2");
                app.Do(() => App.Get<DateTimePicker>(h, "dateTimePicker1").Value = DateTime.Now.AddDays(-3));
                // Later is used because the prompt is modal: Do would block until the box closes,
                // and Answer could never run.
                app.Later(() => App.Get<ToolStripButton>(h, "tsbtnXoaDuLieuTheoNgay").PerformClick());
                Assert.Equal("XÓA DỮ LIỆU NGÀY ĐANG CHỌN?", App.Answer(DialogResult.No));
                Shows(app, h, "B-old");
                Assert.Equal(2, App.Rows("Mayin2").Length);

                app.Later(() => App.Get<ToolStripButton>(h, "tsbtnXoaDuLieuTheoNgay").PerformClick());
                App.Answer(DialogResult.Yes);
                // Yes removes Mayin2's run of the picked date, so the grid is expected to be
                // empty. Printer 2's run of today and printer 3's run of the same date must stay
                // in their tables.
                Shows(app, h);
                Assert.Equal(new[] { "B-today" }, App.Rows("Mayin2").Select(r => r["MaXe"]));
                Assert.Equal(new[] { "C-old" }, App.Rows("Mayin3").Select(r => r["MaXe"]));
            }
        }

        [Fact]
        public void Dong_ClosesTheWindow()
        {
            using (App app = new App())
            {
                frmLichSuIn h = app.Open<frmLichSuIn>("btnLichSuIn6");
                app.Do(() => App.Get<ToolStripButton>(h, "btnDong").PerformClick());
                app.Until(() => !h.Visible);
            }
        }
    }
}
