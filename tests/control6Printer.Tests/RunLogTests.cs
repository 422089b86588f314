/*
 * Checks LogSQLserver directly against the database. Each test clears the tables it uses with
 * App.Exec, seeds rows, calls the methods under test and checks what they return or the rows
 * written.
 */
using System.Linq;
using CalroNix;
using Xunit;

namespace control6Printer.Tests
{
    public class RunLogTests
    {
        [Fact]
        public void LayTenSanPham_GivesTheProductsName_OrEmptyWhenThereIsNone()
        {
            App.Exec("DELETE FROM DanhMucSanPham");
            App.Exec("INSERT INTO DanhMucSanPham (MaSanPham, TenSanPham) VALUES (@p0, @p1)", "PCB40", "Xi măng PCB40");
            LogSQLserver log = new LogSQLserver();
            Assert.Equal("Xi măng PCB40", log.LayTenSanPham("PCB40"));
            // A product with no row gives an empty string, not null.
            Assert.Equal("", log.LayTenSanPham("PCB50"));
        }

        [Fact]
        public void kiemTraTonTaiCuaMaXe_IsTrueOnlyForTodaysRowInThatTable()
        {
            App.Exec("DELETE FROM Mayin3");
            App.Exec("DELETE FROM Mayin4");
            // A row from another day is seeded, so the check must filter on the date as well as
            // the code.
            App.Run(3, App.OtherDay, "29C-old");
            LogSQLserver log = new LogSQLserver();
            log.ThemMoiDuLieu("Mayin3", "29C-1 " + App.Today, "29C-1", "08:00", 5);
            // The same code is looked up in Mayin4 to show that the match is limited to the table
            // that is named.
            Assert.True(log.kiemTraTonTaiCuaMaXe("Mayin3", "29C-1"));
            Assert.False(log.kiemTraTonTaiCuaMaXe("Mayin4", "29C-1"));
            Assert.False(log.kiemTraTonTaiCuaMaXe("Mayin3", "29C-old"));
        }

        [Fact]
        public void CapNhatDuLieu_ClosesOnlyTheOpenRun()
        {
            App.Exec("DELETE FROM Mayin6");
            LogSQLserver log = new LogSQLserver();
            log.ThemMoiDuLieu("Mayin6", "x", "29C-1", "08:00", 5);
            log.CapNhatDuLieu("Mayin6", "08:10", 5, "29C-1");
            // The first update set a finish time, so this one finds no open run and the row keeps
            // 08:10 and 5.
            log.CapNhatDuLieu("Mayin6", "09:00", 0, "29C-1");
            var run = App.Rows("Mayin6").Single();
            Assert.Equal("08:10", run["GioHoanThanh"]);
            Assert.Equal(5, run["SLHoanThanh"]);
        }
    }
}
