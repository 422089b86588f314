using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PrinterStandIn;
using SqlServerStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace control6Printer.Tests
{
    /// <summary>
    /// Starts the program through Program.Main, on the UI thread, over an empty run log in the SQL
    /// Server stand-in, and lets a test act on its windows and answer its message boxes.
    /// </summary>
    public sealed class App : IDisposable
    {
        public static readonly string Today = DateTime.Now.ToString("dd/MM/yyyy");
        public static readonly string OtherDay = DateTime.Now.AddDays(-3).ToString("dd/MM/yyyy");
        private static readonly TdsServer Sql = StartSql();
        /// <summary>One UI thread runs every start of the program: Mono's X11 driver wants a single one.</summary>
        private static readonly BlockingCollection<Action> Starts = StartUi();
        /// <summary>The MaXe.txt that the program reads: beside the test host, which runs it.</summary>
        public readonly string MaXe = Path.Combine(Application.StartupPath, "MaXe.txt");
        public readonly Form1 Main;
        private readonly ManualResetEventSlim ended = new ManualResetEventSlim();
        private readonly SynchronizationContext uiContext;
        private readonly List<Printer> printers = new List<Printer>();

        public App(bool withCodes = true)
        {
            foreach (string table in new[] { "Mayin1", "Mayin2", "Mayin3", "Mayin4", "Mayin5", "Mayin6", "DanhMucSanPham" })
                Exec("DELETE FROM " + table);
            if (withCodes)
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MaXe.txt"), MaXe, true);
            else
                File.Delete(MaXe);
            Starts.Add(() =>
            {
                try
                {
                    typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
                }
                finally
                {
                    ended.Set();
                }
            });
            Main = WaitForm<Form1>(withCodes);
            uiContext = (SynchronizationContext)Main.Invoke(new Func<SynchronizationContext>(() => SynchronizationContext.Current));
        }

        private static BlockingCollection<Action> StartUi()
        {
            BlockingCollection<Action> starts = new BlockingCollection<Action>();
            Thread ui = new Thread(() =>
            {
                foreach (Action start in starts.GetConsumingEnumerable())
                {
                    try
                    {
                        start();
                    }
                    catch (TargetInvocationException)
                    {
                        // What escapes Main, as the exception of Form1_Load without MaXe.txt.
                    }
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            return starts;
        }

        private static TdsServer StartSql()
        {
            string file = Path.Combine(Path.GetTempPath(), "control6Printer.Tests.db");
            File.Delete(file);
            TdsServer s = new TdsServer(int.Parse(new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["DBXiMang"].ConnectionString).DataSource.Split(',')[1]),
                file, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DBXiMang.sql"));
            s.Start();
            return s;
        }

        /// <summary>Plays printer N at its address from the settings, marking a label each 150 ms.</summary>
        public Printer Printer(int n, bool beamOn = true)
        {
            return Start(new Printer(ConfigurationManager.AppSettings["MayIn" + n], 3100, beamOn, 150));
        }

        /// <summary>Starts a printer, which stops with the program.</summary>
        public P Start<P>(P p) where P : Printer
        {
            p.Start();
            printers.Add(p);
            return p;
        }

        public static void Exec(string sql, params object[] values)
        {
            using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["DBXiMang"].ConnectionString))
            {
                con.Open();
                SqlCommand cmd = new SqlCommand(sql, con);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        public static DataRow[] Rows(string table)
        {
            DataTable t = new DataTable();
            new SqlDataAdapter("SELECT * FROM " + table + " ORDER BY ID", ConfigurationManager.ConnectionStrings["DBXiMang"].ConnectionString).Fill(t);
            return t.Select();
        }

        /// <summary>A finished run of printer N on a date, with the code as its message.</summary>
        public static void Run(int n, string date, string code)
        {
            Exec("INSERT INTO Mayin" + n + " (NgayThang, NoiDungBanTin, MaXe, GioDat, SLDat, GioHoanThanh, SLHoanThanh) VALUES (@p0, @p1, @p1, '08:00', 5, '08:10', 5)", date, code);
        }

        public static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public T Get<T>(string name)
        {
            return Get<T>(Main, name);
        }

        public void Do(Action a)
        {
            Main.Invoke(a);
        }

        public T Do<T>(Func<T> f)
        {
            return (T)Main.Invoke(f);
        }

        /// <summary>Starts an action that opens a modal window, without waiting for it.</summary>
        public void Later(Action a)
        {
            Main.BeginInvoke(a);
        }

        public static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        public void Until(Func<bool> condition, int seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!Do(condition))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(50);
            }
        }

        /// <summary>Clicks a button of the main window that opens a dialog, and gives that new dialog.</summary>
        public F Open<F>(string button) where F : Form
        {
            F[] before = Application.OpenForms.OfType<F>().ToArray();
            Later(() => Get<Button>(button).PerformClick());
            return Wait(() => Application.OpenForms.OfType<F>().FirstOrDefault(f => !before.Contains(f) && f.Visible && f.IsHandleCreated && !f.IsDisposed));
        }

        /// <summary>Waits for a window to be shown, or while `shown` is false, for its Load to start.</summary>
        public static F WaitForm<F>(bool shown = true) where F : Form
        {
            return Wait(() => Application.OpenForms.OfType<F>().FirstOrDefault(f => f.IsHandleCreated && !f.IsDisposed && (f.Visible || !shown)));
        }

        public static T Wait<T>(Func<T> find) where T : class
        {
            for (int i = 0; i < 200; i++)
            {
                T found = find();
                if (found != null)
                    return found;
                Thread.Sleep(50);
            }
            throw new TimeoutException(typeof(T).Name);
        }

        /// <summary>Waits for a message box, answers it and gives its text.</summary>
        public static string Answer(DialogResult result)
        {
            Form box = Wait(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible));
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            // A box whose modal loop has not started yet ignores the answer: give it again.
            do
            {
                box.BeginInvoke(new Action(() => box.DialogResult = result));
                Thread.Sleep(100);
            } while (box.Visible && box.IsHandleCreated);
            return text;
        }

        /// <summary>Connects printer N and enters the quantity.</summary>
        public void Enter(int n, string quantity)
        {
            Do(() => Get<DevComponents.DotNetBar.Controls.SwitchButton>("swKetNoi" + n).Value = true);
            Do(() =>
            {
                Get<TextBox>("txtSLCanIn" + n).Text = quantity;
                Get<Button>("btnOk" + n).PerformClick();
            });
        }

        /// <summary>Connects printer N, enters the quantity and confirms code number `code`.</summary>
        public void Ready(int n, string quantity, int code)
        {
            Enter(n, quantity);
            Later(() => Get<ComboBox>("cbbMaXe" + n).SelectedIndex = code);
            Assert.Equal("CHẮC CHẮN CHỌN MÃ IN NÀY?", Answer(DialogResult.OK));
            Until(() => Get<CheckBox>("swBatTatIn" + n).Enabled);
        }

        /// <summary>
        /// Ends any dialog, then the program. Mono ignores a close while it still takes a closed
        /// window for the active one (under Xvfb there is no window manager to change that), and
        /// its loop misses the quit when the main window is gone first: each step is given again
        /// until the program's loop ends.
        /// </summary>
        public void Close()
        {
            for (int i = 0; i < 40 && !ended.Wait(i == 0 ? 0 : 250); i++)
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Main && f.Visible && f.IsHandleCreated);
                try
                {
                    if (dialog != null)
                        (Main.IsHandleCreated ? Main : dialog).BeginInvoke(new Action(() => dialog.DialogResult = DialogResult.Cancel));
                    else if (Main.IsHandleCreated && !Main.IsDisposed)
                        Main.BeginInvoke(new Action(Main.Close));
                    else if (i >= 4)
                        uiContext.Post(_ =>
                        {
                            // Posted late, this could reach the next test's program.
                            if (ended.IsSet)
                                return;
                            Type thread = typeof(Application).GetNestedType("MWFThread", BindingFlags.NonPublic);
                            object current = thread.GetProperty("Current", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                            ((ApplicationContext)thread.GetProperty("Context", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(current)).MainForm = null;
                            Application.ExitThread();
                        }, null);
                }
                catch (InvalidOperationException)
                {
                    // The window went away meanwhile.
                }
            }
            Assert.True(ended.IsSet, string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Visible ? " shown" : ""))));
        }

        public void Dispose()
        {
            try
            {
                Close();
            }
            finally
            {
                foreach (Printer p in printers)
                    p.Stop();
                File.Delete(MaXe);
            }
        }
    }
}
