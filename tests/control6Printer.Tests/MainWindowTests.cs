/*
 * Exercises the six-printer main window through the App test harness. Each test opens the form,
 * attaches Printer objects to chosen slots, flips the connect and print switches, then checks
 * labels, enabled states, the commands each printer received and the rows logged in the Mayin
 * tables. Control reads and writes go through app.Do. Actions that raise a message box go through
 * app.Later, so that App.Answer can read the box's text and close it with a chosen result. Control
 * names end in the printer number 1 to 6, so most checks build a name from a prefix plus n. Steps
 * that finish later, such as counting and stopping, are waited for with app.Until.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using PrinterStandIn;
using Xunit;

namespace control6Printer.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Start_ShowsSixPanelsWithTheCodesOfMaXeAndTodaysDate()
        {
            using (App app = new App())
            {
                // The code file is read from disk so that the expected items follow whatever the
                // file holds, line for line.
                string[] codes = File.ReadAllLines(app.MaXe);
                for (int n = 1; n <= 6; n++)
                {
                    Assert.Equal("MÁY IN " + n, app.Do(() => app.Get<GroupPanel>("grPanel" + n).Text));
                    // Items are compared as an ordered array, so every panel must list the codes
                    // in file order with nothing extra or missing.
                    Assert.Equal(codes, app.Do(() => app.Get<ComboBoxEx>("cbbMaXe" + n).Items.Cast<string>().ToArray()));
                    Assert.Equal(App.Today, app.Do(() => app.Get<Label>("lblNSX" + n).Text));
                }
            }
        }

        [Fact]
        public void Start_WithoutMaXe_SaysTheFileIsNotFound_AndOpensWithEmptyLists()
        {
            // With withCodes false the code file is absent, so loading each of the six lists
            // raises a message box before the form is ready.
            using (App app = new App(withCodes: false))
            {
                // Once for each of the six code lists.
                for (int n = 1; n <= 6; n++)
                    Assert.Equal("Không tìm thấy file!", App.Answer(DialogResult.OK));
                // The form is waited for only after all six boxes are closed, because they appear
                // while it is starting.
                App.WaitForm<Form1>();
                Assert.Empty(app.Do(() => app.Get<ComboBoxEx>("cbbMaXe6").Items));
                // Today's date is still shown even though loading the codes failed.
                Assert.Equal(App.Today, app.Do(() => app.Get<Label>("lblNSX6").Text));
            }
        }

        [Fact]
        public void Connect_EnablesTheQuantity_Disconnect_ClearsAndDisablesIt()
        {
            using (App app = new App())
            {
                app.Printer(1);
                // Ready connects printer 1, enters quantity 5 and confirms the code at index 0 of
                // the code file; the code test below passes index 1 to pick the second line.
                app.Ready(1, "5", 0);
                Assert.Equal("Đã kết nối máy in 1", app.Do(() => app.Get<ToolStripStatusLabel>("tsStatus1").Text));
                Assert.Equal(Color.Green, app.Do(() => app.Get<ToolStripStatusLabel>("tsStatus1").ForeColor));

                // Turning the connect switch off must clear the quantity label and also disable
                // the quantity box, its OK button and the code list.
                app.Do(() => app.Get<SwitchButton>("swKetNoi1").Value = false);
                Assert.Equal("Ngắt kết nối máy in 1", app.Do(() => app.Get<ToolStripStatusLabel>("tsStatus1").Text));
                Assert.False(app.Do(() => app.Get<TextBox>("txtSLCanIn1").Enabled || app.Get<Control>("btnOk1").Enabled || app.Get<Control>("cbbMaXe1").Enabled));
                Assert.Equal("", app.Do(() => app.Get<Label>("lblSLCanIn1").Text));
            }
        }

        [Fact]
        public void Connect_APrinterThatDoesNotAnswer_LeavesTheInputsDisabled()
        {
            using (App app = new App())
            {
                // No Printer is attached to slot 3, so nothing answers the connection and the
                // status keeps its idle text instead of the connected message.
                app.Do(() => app.Get<SwitchButton>("swKetNoi3").Value = true);
                Assert.False(app.Do(() => app.Get<TextBox>("txtSLCanIn3").Enabled || app.Get<Control>("btnOk3").Enabled));
                Assert.Equal("Máy in 3", app.Do(() => app.Get<ToolStripStatusLabel>("tsStatus3").Text));
            }
        }

        [Fact]
        public void Quantity_IsShownAndEnablesTheCodeList_AnEmptyBoxIsRefused()
        {
            using (App app = new App())
            {
                app.Printer(2);
                // Connecting is done by hand here instead of through Ready, so the quantity step
                // can be tested on its own.
                app.Do(() => app.Get<SwitchButton>("swKetNoi2").Value = true);
                // Clicking while the box is still empty must raise the empty-field message and
                // keep the code list disabled.
                app.Later(() => app.Get<Button>("btnOk2").PerformClick());
                Assert.Equal("Không được để trống", App.Answer(DialogResult.OK));
                Assert.False(app.Do(() => app.Get<Control>("cbbMaXe2").Enabled));

                // "12a" is not a whole number, yet the same message appears, so text that fails to
                // parse is refused like an empty box.
                app.Do(() => app.Get<TextBox>("txtSLCanIn2").Text = "12a");
                app.Later(() => app.Get<Button>("btnOk2").PerformClick());
                Assert.Equal("Không được để trống", App.Answer(DialogResult.OK));
                Assert.Equal("", app.Do(() => app.Get<Label>("lblSLCanIn2").Text));
                Assert.False(app.Do(() => app.Get<Control>("cbbMaXe2").Enabled));

                // Both steps run in one Do call because a valid entry raises no message box; " 12
                // " shows as 12, so surrounding spaces are trimmed, and the printed count starts
                // at 0.
                app.Do(() =>
                {
                    app.Get<TextBox>("txtSLCanIn2").Text = " 12 ";
                    app.Get<Button>("btnOk2").PerformClick();
                });
                Assert.Equal("12", app.Do(() => app.Get<Label>("lblSLCanIn2").Text));
                Assert.Equal("0", app.Do(() => app.Get<Label>("lblSLDain2").Text));
                Assert.True(app.Do(() => app.Get<Control>("cbbMaXe2").Enabled));
            }
        }

        [Fact]
        public void Code_Confirmed_GoesToThePrinterWhoseAnswerEnablesPrinting()
        {
            using (App app = new App())
            {
                // Index 1 is picked so that the check proves the chosen code is sent, not simply
                // the first one.
                Printer p = app.Printer(1);
                string code = File.ReadAllLines(app.MaXe)[1];
                app.Ready(1, "5", 1);
                Assert.Equal(code, p.Text);
                // The message label joins the code and today's date with one space.
                Assert.Equal(code + " " + App.Today, app.Do(() => app.Get<Label>("lblBanTin1").Text));
            }
        }

        [Fact]
        public void Code_Cancelled_IsNotSent()
        {
            using (App app = new App())
            {
                Printer p = app.Printer(1);
                app.Enter(1, "5");
                // Selecting a code asks for confirmation. Answering Cancel must send no command
                // and leave the print switch disabled.
                app.Later(() => app.Get<ComboBox>("cbbMaXe1").SelectedIndex = 0);
                App.Answer(DialogResult.Cancel);
                Assert.Empty(p.Commands);
                Assert.False(app.Do(() => app.Get<Control>("swBatTatIn1").Enabled));
            }
        }

        [Fact]
        public void Start_TellsThePrinterAndLogsTheRun()
        {
            using (App app = new App())
            {
                Printer p = app.Printer(1);
                app.Ready(1, "50", 0);
                app.Do(() => app.Get<SwitchButton>("swBatTatIn1").Value = true);
                // The panel title changes once the start has been handled, so waiting on it keeps
                // the checks below from running too early.
                app.Until(() => app.Get<GroupPanel>("grPanel1").Text == "MÁY IN 1/Đang in...");
                // The start must reach the printer as the O1 command.
                Assert.Contains("O1", p.Commands);
                Assert.False(app.Do(() => app.Get<Control>("cbbMaXe1").Enabled));
                // Exactly one Mayin1 row is logged for the run. Its finish time holds "not" until
                // the run is closed, and the ordered quantity is stored as the integer 50.
                var run = App.Rows("Mayin1").Single();
                Assert.Equal(App.Today, run["NgayThang"]);
                Assert.Equal(app.Do(() => app.Get<Label>("lblBanTin1").Text), run["NoiDungBanTin"]);
                Assert.Equal(File.ReadAllLines(app.MaXe)[0], run["MaXe"]);
                // The order time is stored as two-digit hour and minute, such as 08:05.
                Assert.Matches("^[0-2][0-9]:[0-5][0-9]$", (string)run["GioDat"]);
                Assert.Equal(50, run["SLDat"]);
                Assert.Equal("not", run["GioHoanThanh"]);
            }
        }

        [Fact]
        public void Start_WithoutAQuantity_SaysSoAndTurnsTheSwitchOff()
        {
            using (App app = new App())
            {
                Printer p = app.Printer(1);
                app.Ready(1, "5", 0);
                // Reconnecting clears the quantity that Ready entered but keeps the printer
                // connected, so the print switch is then turned on with no quantity.
                app.Do(() => app.Get<SwitchButton>("swKetNoi1").Value = false);
                app.Do(() => app.Get<SwitchButton>("swKetNoi1").Value = true);
                app.Later(() => app.Get<SwitchButton>("swBatTatIn1").Value = true);
                Assert.Equal("Chưa nhập số lượng cần in", App.Answer(DialogResult.OK));
                // The form turns the switch back off by itself, so the test waits for that instead
                // of reading the switch at once.
                app.Until(() => !app.Get<SwitchButton>("swBatTatIn1").Value);
                Assert.Empty(App.Rows("Mayin1"));
                // Nothing was started, so nothing is told to stop.
                System.Threading.Thread.Sleep(300);
                // An absent command can't be waited for, so the pause above gives a late O0 time
                // to show up before this check.
                Assert.DoesNotContain("O0", p.Commands);
            }
        }

        [Fact]
        public void Count_TwoPrintersCountToTheirQuantitiesAndStopThemselves()
        {
            using (App app = new App())
            {
                Printer p1 = app.Printer(1);
                Printer p4 = app.Printer(4);
                // The two printers get different quantities and codes and run at once, which shows
                // that each slot counts and stops on its own.
                app.Ready(1, "3", 0);
                app.Ready(4, "2", 1);
                app.Do(() => app.Get<SwitchButton>("swBatTatIn1").Value = true);
                app.Do(() => app.Get<SwitchButton>("swBatTatIn4").Value = true);
                // The 30 passed to Until lengthens the wait so that both runs can finish.
                app.Until(() => app.Get<GroupPanel>("grPanel1").Text == "MÁY IN 1/Dừng in" && app.Get<GroupPanel>("grPanel4").Text == "MÁY IN 4/Dừng in", 30);
                Assert.Equal("3", app.Do(() => app.Get<Label>("lblSLDain1").Text));
                Assert.Equal("2", app.Do(() => app.Get<Label>("lblSLDain4").Text));
                Assert.False(app.Do(() => app.Get<SwitchButton>("swBatTatIn1").Value || app.Get<SwitchButton>("swBatTatIn4").Value));
                // After an automatic stop, the last two commands sent to printer 1 are O0 then RA,
                // in that order.
                Assert.Equal(new[] { "O0", "RA" }, p1.Commands.Skip(p1.Commands.Length - 2));
                Assert.Equal(3, App.Rows("Mayin1").Single()["SLHoanThanh"]);
                Assert.Equal(2, App.Rows("Mayin4").Single()["SLHoanThanh"]);
            }
        }

        /// <summary>A printer whose first counter answer holds no digits.</summary>
        private class GarbledPrinter : Printer
        {
            /// <summary>
            /// garbled starts false, so only the first GA command gets the fixed reply and later
            /// ones go to the base printer.
            /// </summary>
            private bool garbled;

            public GarbledPrinter(string address) : base(address, 3100, true, 150)
            {
            }

            protected override string Answer(string command)
            {
                // Any command other than GA, and every GA after the first, gets the base answer.
                if (command != "GA" || garbled)
                    return base.Answer(command);
                // The flag is set before returning, so the fixed reply is given only once.
                garbled = true;
                return "ERR-0001";
            }
        }

        [Fact]
        public void Count_AFrameWithoutDigits_CountsNothingAndCountingGoesOn()
        {
            using (App app = new App())
            {
                // app.Start attaches the subclass at the address set for MayIn1 in the app
                // settings, where other tests use app.Printer.
                app.Start(new GarbledPrinter(System.Configuration.ConfigurationManager.AppSettings["MayIn1"]));
                app.Ready(1, "2", 0);
                app.Do(() => app.Get<SwitchButton>("swBatTatIn1").Value = true);
                app.Until(() => app.Get<GroupPanel>("grPanel1").Text == "MÁY IN 1/Dừng in");
                // The run still finishes with 2 completed, so the bad reply added nothing and
                // later replies kept the count going.
                Assert.Equal(2, App.Rows("Mayin1").Single()["SLHoanThanh"]);
            }
        }

        [Fact]
        public void Stop_ByHand_TellsThePrinter_LogsTheCount_ResetsTheCounter()
        {
            using (App app = new App())
            {
                Printer p = app.Printer(1);
                app.Ready(1, "100", 0);
                app.Do(() => app.Get<SwitchButton>("swBatTatIn1").Value = true);
                // Waiting until 2 of 100 are printed makes sure the switch is turned off partway
                // through the run.
                app.Until(() => app.Get<Label>("lblSLDain1").Text == "2");
                app.Do(() => app.Get<SwitchButton>("swBatTatIn1").Value = false);
                app.Until(() => app.Get<GroupPanel>("grPanel1").Text == "MÁY IN 1/Dừng in");
                // The counter, the quantity label and the code list reset a moment after the title
                // changes, so they get a wait of their own.
                app.Until(() => app.Get<Label>("lblDemIn1").Text == "0" && app.Get<Label>("lblSLCanIn1").Text == "" && !app.Get<Control>("cbbMaXe1").Enabled);
                Assert.Equal(new[] { "O0", "RA" }, p.Commands.Skip(p.Commands.Length - 2));
                var run = App.Rows("Mayin1").Single();
                Assert.Matches("^[0-2][0-9]:[0-5][0-9]$", (string)run["GioHoanThanh"]);
                // The logged completed count must equal what the label shows after the stop.
                Assert.Equal(int.Parse(app.Do(() => app.Get<Label>("lblSLDain1").Text)), run["SLHoanThanh"]);
            }
        }

        [Fact]
        public void BeamOff_WarnsAndTurnsTheSwitchOff()
        {
            using (App app = new App())
            {
                // With beamOn false, printer 2 reports its beam as off, so starting raises the
                // warning.
                app.Printer(2, beamOn: false);
                app.Ready(2, "3", 0);
                app.Later(() => app.Get<SwitchButton>("swBatTatIn2").Value = true);
                Assert.Equal("HÃY CHẮC CHẮN ĐÃ BẬT TIA\nHOẶC MÁY IN ĐANG BỊ LỖI!", App.Answer(DialogResult.OK));
                app.Until(() => !app.Get<SwitchButton>("swBatTatIn2").Value);
                // A NotEqual check shows only that printing never began.
                Assert.NotEqual("MÁY IN 2/Đang in...", app.Do(() => app.Get<GroupPanel>("grPanel2").Text));
            }
        }

        [Fact]
        public void AddCode_ShowsInTheCodeListsWhenNextClicked_AnEmptyBoxIsRefused()
        {
            using (App app = new App())
            {
                frmThemMaXe f = app.Open<frmThemMaXe>("btnThemMaXe1");
                app.Later(() => App.Get<Button>(f, "btnThem").PerformClick());
                Assert.Equal("Không được để trống", App.Answer(DialogResult.OK));
                app.Do(() =>
                {
                    // Surrounding spaces are trimmed, and the code is appended as the last line of
                    // the file.
                    App.Get<TextBox>(f, "txtMaXe").Text = " 99Z-00001 ";
                    App.Get<Button>(f, "btnThem").PerformClick();
                    f.Close();
                });
                Assert.Equal("99Z-00001", File.ReadAllLines(app.MaXe).Last());
                foreach (int n in new[] { 1, 4 })
                {
                    // The new code is expected only after a list is clicked; panels 1 and 4 both
                    // show this, not just the panel that opened the form.
                    app.Do(() => App.Click(app.Get<ComboBox>("cbbMaXe" + n)));
                    Assert.Equal("99Z-00001", app.Do(() => app.Get<ComboBox>("cbbMaXe" + n).Items.Cast<string>().Last()));
                }
            }
        }

        [Fact]
        public void Close_WhilePrinters1And5Print_TellsThemToStop()
        {
            using (App app = new App())
            {
                Printer p1 = app.Printer(1);
                Printer p5 = app.Printer(5);
                foreach (int n in new[] { 1, 5 })
                {
                    app.Ready(n, "100", 0);
                    app.Do(() => app.Get<SwitchButton>("swBatTatIn" + n).Value = true);
                    // Each panel is brought to printing before the next one starts, so both runs
                    // are live when the window closes.
                    app.Until(() => app.Get<GroupPanel>("grPanel" + n).Text == "MÁY IN " + n + "/Đang in...");
                }
                app.Close();
                foreach (Printer p in new[] { p1, p5 })
                    Assert.Equal("O0", App.Wait(() => p.Commands.LastOrDefault(c => c == "O0")));
            }
        }
    }
}
