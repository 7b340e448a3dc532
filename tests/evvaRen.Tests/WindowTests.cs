/*
 * Drives UploadWindow, CadForm, SettingForm and MainForm by showing each window and calling its
 * private handlers and fields through reflection, then checks the files, service state and
 * messages they leave. Work the windows do on timers or other threads is waited for with
 * PumpUntil, which runs the message loop, since the test thread is the UI thread of the windows it
 * creates. Tests that change shared settings (AppConfig.Set, path.config, Setting.bin, the
 * cross-thread check flag) keep the old value and restore it in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using _evvaRen;
using LayeredSkin.DirectUI;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

// The tests share the program's static state (the logged-in user, its type), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace evvaRen.Tests
{
    /// <summary>
    /// The jobs of the upload, CAD and settings windows, run through the windows themselves; they
    /// need a display (the test command runs under xvfb-run).
    /// </summary>
    [Collection("service")]
    public class WindowTests : IClassFixture<ServiceStandIn>
    {
        /// <summary>
        /// The fixture for this class, used to queue CAD jobs and to read the queue state from
        /// state.json.
        /// </summary>
        readonly ServiceStandIn server;

        public WindowTests(ServiceStandIn server)
        {
            this.server = server;
        }

        /// <summary>
        /// Reads a private instance field of the window's own class by name; a wrong name makes
        /// GetField return null and this line throw NullReferenceException.
        /// </summary>
        static T Field<T>(Form window, string name)
        {
            return (T)window.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
        }

        /// <summary>
        /// Calls a private event handler with the window as sender and EventArgs.Empty, in place of
        /// a real click.
        /// </summary>
        static void Click(Form window, string handler)
        {
            window.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { window, EventArgs.Empty });
        }

        /// <summary>Runs the window's message loop until the condition holds or the time is up.</summary>
        static void PumpUntil(Func<bool> condition, int seconds)
        {
            // The condition is checked before each pass, so one already true returns at once; on
            // time-out it returns without failing, and the assertions after it report the problem.
            var clock = Stopwatch.StartNew();
            while (!condition() && clock.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        [Fact]
        public void SheetForModelFoldersHasOneRowPerFolderWithItsSizes()
        {
            LoginForm.Login("factory1", "factory123");
            string source = UploadCheckTests.NewFolder();
            // Each folder holds only an empty .size file named like 1200X600X750, so the sheet can
            // only take the sizes from the file name.
            foreach (string model in new[] { "chair/1200X600X750.size", "desk/800X400X700.size" })
            {
                Directory.CreateDirectory(Path.Combine(source, Path.GetDirectoryName(model)));
                File.WriteAllText(Path.Combine(source, model), "");
            }
            // The program runs from its own folder, where the templates ship.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            using (var window = new UploadWindow())
            {
                window.Show();
                // Index 0 of ComboModel must show the model type in LblModel; BtnExcel_Click then
                // writes a sheet named after that label text into the source folder.
                Field<DuiTextBox>(window, "TxtSource").Text = source;
                Field<DuiComboBox>(window, "ComboModel").SelectedIndex = 0;
                Assert.Equal("成品模型", Field<DuiLabel>(window, "LblModel").Text);
                Click(window, "BtnExcel_Click");
            }

            ISheet sheet;
            using (var stream = File.OpenRead(Path.Combine(source, "成品模型.xls")))
                sheet = new HSSFWorkbook(stream).GetSheetAt(0);
            // Data rows start at sheet row 2; columns 1 and 17 to 20 must hold the folder name,
            // the size text and its three numbers, e.g. chair gives 1200, 600 and 750. Rows are
            // sorted before comparing because the folder order is not fixed, and row 4 must be
            // missing or blank so only two rows were written.
            var rows = Enumerable.Range(2, 2).Select(r => sheet.GetRow(r))
                .Select(row => string.Join(" ", new[] { 1, 17, 18, 19, 20 }.Select(c => row.GetCell(c).StringCellValue)));
            Assert.Equal(new[] { "chair 1200X600X750 1200 600 750", "desk 800X400X700 800 400 700" }, rows.OrderBy(r => r));
            Assert.True(sheet.GetRow(4) == null || sheet.GetRow(4).GetCell(1).StringCellValue == "");
        }

        [Fact]
        public void QueuedCadJobIsTakenAndDrawnByTheCadProgram()
        {
            LoginForm.Login("shop1", "shop123");
            string cadFolder = Path.Combine(ServiceStandIn.Root, "stubs", "CadProgram", "bin", "Debug", "net48");
            // Points the window at the built CadStandIn.exe under the repository root; drawings
            // appear in a drawings folder next to it.
            AppConfig.Set.CADEXEPath = Path.Combine(cadFolder, "CadStandIn.exe");
            string drawings = Path.Combine(cadFolder, "drawings");
            Directory.CreateDirectory(drawings);
            string[] before = Directory.GetFiles(drawings);
            var job = new JObject { ["UID"] = UserAuth.UserId, ["Xml"] = "<CabinetLayout type=\"wardrobe\"><Board name=\"side\" width=\"600\" /></CabinetLayout>" };
            // The job is queued before the window starts, so the window's queue check must find a
            // job already waiting.
            string queueId = server.Queue(job);

            using (var window = new CadForm())
            {
                window.Show();
                Click(window, "Start_Click");
                // Waits up to 40 seconds for a new drawing; after Close_Click one more second of
                // message pumping lets the window finish closing before it is disposed.
                PumpUntil(() => Directory.GetFiles(drawings).Length > before.Length, 40);
                Click(window, "Close_Click");
                PumpUntil(() => false, 1);
            }

            // Except(before).Single() requires exactly one new drawing, and the queue entry with
            // this queueId must have Status 3 in the service state.
            string drawing = File.ReadAllText(Directory.GetFiles(drawings).Except(before).Single());
            Assert.Contains("ParseW2V2 CabinetLayout DwgSize=7298,5139|988,4901", drawing);
            Assert.Contains("Board name=side width=600", drawing);
            Assert.Equal(3, (int)server.State()["cadqueue"].Single(q => (string)q["QueueId"] == queueId)["Status"]);
        }

        [Fact]
        public void CadJobRunsWithNoSettingsAndWithCrossThreadChecks()
        {
            LoginForm.Login("shop1", "shop123");
            string cadProgram = Path.Combine(ServiceStandIn.Root, "stubs", "CadProgram", "bin", "Debug", "net48", "CadStandIn.exe");
            string drawings = Path.Combine(Path.GetDirectoryName(cadProgram), "drawings");
            Directory.CreateDirectory(drawings);
            string[] before = Directory.GetFiles(drawings);
            var job = new JObject { ["UID"] = UserAuth.UserId, ["Xml"] = "<CabinetLayout type=\"cupboard\"><Board name=\"top\" width=\"900\" /></CabinetLayout>" };
            AppSetting settings = AppConfig.Set;
            // CheckForIllegalCrossThreadCalls is process-wide, so it and AppConfig.Set are kept
            // here and restored in finally.
            bool checks = Control.CheckForIllegalCrossThreadCalls;
            // No settings (a Setting.bin that holds none), and the cross-thread checks a debugger turns on.
            AppConfig.Set = null;
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                string queueId;
                using (var window = new CadForm())
                using (var dialogs = new Timer { Interval = 200 })
                {
                    window.Show();
                    // Answers Start's two dialogs: the notice that no CAD path is set, then the choice of the CAD program.
                    dialogs.Tick += (s, e) =>
                    {
                        // Every tick closes any open MsgWindow; once the open-file dialog's inner
                        // form is visible, the timer stops itself first, so it cannot act twice,
                        // then types the CAD program's path into the dialog's file name box and
                        // presses its open button through private FileDialog fields.
                        foreach (MsgWindow notice in Application.OpenForms.OfType<MsgWindow>().ToList())
                            notice.Close();
                        var choice = Field<OpenFileDialog>(window, "oFileDialog");
                        if (choice != null && typeof(FileDialog).GetField("form", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(choice) is Form form && form.Visible)
                        {
                            dialogs.Stop();
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(choice)).Text = cadProgram;
                            ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(choice)).PerformClick();
                        }
                    };
                    dialogs.Start();
                    Click(window, "Start_Click");
                    var messages = Field<Control>(window, "ListMsg");
                    // The job is queued only after ListMsg reports that the CAD program started,
                    // so it is taken by a running program; the next waits follow the texts CadForm
                    // writes for a finished job and for the program's exit.
                    PumpUntil(() => messages.Text.Contains("AutoCAD已启动。"), 20);
                    queueId = server.Queue(job);
                    PumpUntil(() => messages.Text.Contains("AutoCAD已完成任务。"), 40);
                    Click(window, "Close_Click");
                    PumpUntil(() => messages.Text.Contains("AutoCAD已退出。"), 5);
                    window.Close();
                }
                string drawing = File.ReadAllText(Directory.GetFiles(drawings).Except(before).Single());
                Assert.Contains("ParseC2 CabinetLayout DwgSize=8310,5700|8310,716", drawing);
                Assert.Equal(3, (int)server.State()["cadqueue"].Single(q => (string)q["QueueId"] == queueId)["Status"]);
            }
            finally
            {
                AppConfig.Set = settings;
                Control.CheckForIllegalCrossThreadCalls = checks;
            }
        }

        [Theory]
        [InlineData("{Base64}This job content is not Base64 at all!")]
        [InlineData("{Base64}PENhYmluZXRMYXlvdXQgdHlwZT0id2FyZHJvYmUiPjxCb2FyZCBuYW1lPSJzaWRlIiAvPjwvQ2FiaW5ldExheW91dD4=")]
        public void CadJobThatIsNotCompressedBase64GivesItsMessage(string content)
        {
            LoginForm.Login("shop1", "shop123");
            using (var window = new CadForm())
            {
                window.Show();
                // What the queue timer's job thread runs with the job's content.
                window.GetType().GetMethod("RunCADTask", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { content });
                Assert.Contains("遇到错误，无法继续处理！", Field<Control>(window, "ListMsg").Text);
                window.Close();
            }
        }

        [Fact]
        public void DrawingParametersAreWrittenToPathConfigAndReadBack()
        {
            // path.config is read and written by each SettingForm, so its text is kept and written
            // back in finally.
            string config = Path.Combine(Comm.genfunc.path, "path.config");
            string shipped = File.ReadAllText(config);
            try
            {
                using (var window = new SettingForm())
                {
                    window.Show();
                    Field<DuiTextBox>(window, "NoFontSize").Text = "45";
                    Field<DuiComboBox>(window, "RemarkPos").SelectedIndex = 1;
                    Field<DuiCheckBox>(window, "Gas_Turbine").Checked = true;
                    // Closing the first window must save the three changed values, and a second
                    // window must load them back, while WallStyle, left untouched, still reads
                    // ANSI37.
                    window.Close();
                }
                using (var window = new SettingForm())
                {
                    window.Show();
                    Assert.Equal("45", Field<DuiTextBox>(window, "NoFontSize").Text);
                    Assert.Equal(1, Field<DuiComboBox>(window, "RemarkPos").SelectedIndex);
                    Assert.True(Field<DuiCheckBox>(window, "Gas_Turbine").Checked);
                    Assert.Equal("ANSI37", Field<DuiTextBox>(window, "WallStyle").Text);
                }
            }
            finally
            {
                File.WriteAllText(config, shipped);
            }
        }

        [Fact]
        public void SettingsThatCannotBeWrittenOnCloseAreReportedAndTheProgramGoesOn()
        {
            string config = Path.Combine(Comm.genfunc.path, "path.config");
            string shipped = File.ReadAllText(config);
            // Setting.bin lives in the program's startup folder; its bytes are kept, if it exists,
            // and restored after the folder in its place is removed.
            string settings = Path.Combine(Application.StartupPath, "Setting.bin");
            byte[] kept = File.Exists(settings) ? File.ReadAllBytes(settings) : null;
            File.Delete(settings);
            // A folder in the settings file's place makes the write fail.
            Directory.CreateDirectory(settings);
            try
            {
                using (var window = new SettingForm())
                {
                    window.Show();
                    window.Close();
                }
                // Closing must report the failed save with exactly one MsgWindow whose LblMsg
                // starts with the save-error text, and must not throw; the test closes that
                // message itself.
                MsgWindow message = Application.OpenForms.OfType<MsgWindow>()
                    .Single(m => Field<LayeredSkin.Controls.LayeredLabel>(m, "LblMsg").Text.StartsWith("保存设置出错"));
                message.Close();
            }
            finally
            {
                Directory.Delete(settings);
                if (kept != null) File.WriteAllBytes(settings, kept);
                File.WriteAllText(config, shipped);
            }
        }

        [Fact]
        public void PluginDownloadMessageOpensOnTheUiThreadAndTheItemComesBack()
        {
            bool? onUiThread = null;
            // The message is modal, so a timer of this thread answers it.
            var answer = new Timer { Interval = 100 };
            answer.Tick += delegate
            {
                foreach (MsgWindow message in Application.OpenForms.OfType<MsgWindow>().ToList())
                {
                    // Records whether the message needed Invoke, which shows on which thread it
                    // was made, and closes it through BeginInvoke so the modal loop can end.
                    onUiThread = !message.InvokeRequired;
                    message.BeginInvoke(new Action(message.Close));
                }
            };
            using (var window = new SettingForm())
            {
                window.Show();
                answer.Start();
                // DownLoad_MouseClick is called with null event args; the wait ends once the
                // message was seen, item 1 of lbPlug is visible again and no MsgWindow is open,
                // after which the loading picture must be cleared.
                window.GetType().GetMethod("DownLoad_MouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { window, null });
                var item = Field<LayeredSkin.Controls.LayeredListBox>(window, "lbPlug").Items[1];
                PumpUntil(() => onUiThread != null && item.Visible && !Application.OpenForms.OfType<MsgWindow>().Any(), 20);
                answer.Dispose();
                Assert.True(onUiThread);
                Assert.True(item.Visible);
                Assert.Null(Field<PictureBox>(window, "pictureDownLoading").Image);
            }
        }

        [Fact]
        public void HubTimerEndsWhenTheHubCloses()
        {
            LoginForm.Login("shop1", "shop123");
            var window = new MainForm();
            window.Show();
            // MainForm starts timer_update when shown; closing the window must stop it.
            var timer = Field<System.Timers.Timer>(window, "timer_update");
            Assert.True(timer.Enabled);
            window.Close();
            Assert.False(timer.Enabled);
        }
    }
}
