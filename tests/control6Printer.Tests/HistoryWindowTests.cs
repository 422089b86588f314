using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace control6Printer.Tests
{
    public class HistoryWindowTests
    {
        /// <summary>Opens the history window from printer N's button, as the operator does.</summary>
        private static frmLichSuIn Open(App app, int n)
        {
            app.Later(() => app.Get<Button>("btnLichSuIn" + n).PerformClick());
            return App.WaitForm<frmLichSuIn>();
        }

        private static T Do<T>(frmLichSuIn h, Func<T> f)
        {
            return (T)h.Invoke(f);
        }

        /// <summary>The codes of the runs that the grid shows.</summary>
        private static string[] Codes(frmLichSuIn h)
        {
            return Do(h, () => App.Get<DataGridView>(h, "dgvLichSuIn").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[3].Value)).ToArray());
        }

        /// <summary>Waits for the grid to show the runs of these codes: it fills after the window shows.</summary>
        private static void Shows(frmLichSuIn h, params string[] codes)
        {
            for (int i = 0; i < 40 && !Codes(h).SequenceEqual(codes); i++)
                System.Threading.Thread.Sleep(50);
            Assert.Equal(codes, Codes(h));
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
                frmLichSuIn h = Open(app, 2);
                Assert.Equal(1, Do(h, () => App.Get<ComboBox>(h, "cbbMayIn").SelectedIndex));
                Shows(h, "B-today");
                h.Invoke(new Action(() => App.Get<RadioButton>(h, "radToanBo").Checked = true));
                Shows(h, "B-old", "B-today");
                h.Invoke(new Action(() => App.Get<ComboBox>(h, "cbbMayIn").SelectedIndex = 4));
                Shows(h, "E-old", "E-today");
                h.Invoke(new Action(() => App.Get<RadioButton>(h, "radHomNay").Checked = true));
                Shows(h, "E-today");
            }
        }

        [Fact]
        public void ShowsThePickedDate_AndAgainWithMoDuLieu()
        {
            using (App app = new App())
            {
                App.Run(3, App.OtherDay, "C-old");
                App.Run(3, App.Today, "C-today");
                frmLichSuIn h = Open(app, 3);
                h.Invoke(new Action(() => App.Get<DateTimePicker>(h, "dateTimePicker1").Value = DateTime.Now.AddDays(-3)));
                Shows(h, "C-old");
                h.Invoke(new Action(() => App.Get<RadioButton>(h, "radToanBo").Checked = true));
                h.Invoke(new Action(() => App.Get<Button>(h, "btnMoDuLieu").PerformClick()));
                Shows(h, "C-old");
            }
        }

        [Fact]
        public void TaoFileExcel_WritesTheTitleTheHeadersAndOneRowPerRun()
        {
            using (App app = new App())
            {
                App.Run(1, App.Today, "A-1");
                App.Run(1, App.Today, "A-2");
                frmLichSuIn h = Open(app, 1);
                StringWriter output = new StringWriter();
                TextWriter before = Console.Out;
                Console.SetOut(output);
                try
                {
                    h.Invoke(new Action(() => App.Get<ToolStripButton>(h, "btnTaoFileExcel").PerformClick()));
                }
                finally
                {
                    Console.SetOut(before);
                }
                string[] lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Contains("1,1: BẢNG THỐNG KÊ", lines);
                Assert.Equal(new[] { "STT", "Ngày", "Nội Dung", "Mã Xe", "Giờ Đặt", "SL Đặt", "Giờ Hoàn Thành", "SL Hoàn Thành" },
                    Enumerable.Range(1, 8).Select(j => lines.Last(l => l.StartsWith("3," + j + ": ")).Substring(5)));
                Assert.Equal(new[] { App.Today, "A-1", "A-1", "08:00", "5", "08:10", "5" },
                    Enumerable.Range(2, 7).Select(j => lines.Last(l => l.StartsWith("4," + j + ": ")).Substring(5)));
                Assert.Contains("5,4: A-2", lines);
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
                frmLichSuIn h = Open(app, 2);
                h.Invoke(new Action(() => App.Get<DateTimePicker>(h, "dateTimePicker1").Value = DateTime.Now.AddDays(-3)));
                h.BeginInvoke(new Action(() => App.Get<ToolStripButton>(h, "tsbtnXoaDuLieuTheoNgay").PerformClick()));
                Assert.Equal("XÓA DỮ LIỆU NGÀY ĐANG CHỌN?", App.Answer(DialogResult.No));
                Shows(h, "B-old");
                Assert.Equal(2, App.Rows("Mayin2").Length);

                h.BeginInvoke(new Action(() => App.Get<ToolStripButton>(h, "tsbtnXoaDuLieuTheoNgay").PerformClick()));
                App.Answer(DialogResult.Yes);
                Shows(h);
                Assert.Equal(new[] { "B-today" }, App.Rows("Mayin2").Select(r => r["MaXe"]));
                Assert.Equal(new[] { "C-old" }, App.Rows("Mayin3").Select(r => r["MaXe"]));
            }
        }

        [Fact]
        public void Dong_ClosesTheWindow()
        {
            using (App app = new App())
            {
                frmLichSuIn h = Open(app, 6);
                h.Invoke(new Action(() => App.Get<ToolStripButton>(h, "btnDong").PerformClick()));
                app.Until(() => !h.Visible);
            }
        }
    }
}
