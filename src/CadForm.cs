/*
 * Runs a window that starts a local CAD program and feeds it drawing jobs taken from a web service
 * queue. Start_Click writes a netload script and queues StartCAD. The CAD side reports back
 * through window message 1173; its code 1 starts a thread-pool timer, and timerRun then polls the
 * service on each tick. Each accepted job runs TurnToCAD on a background thread: it decodes the
 * content, picks a parser by the XML root name, writes the result into the shared memory block
 * "LV_CAD" and signals the CAD window. The record ft, the busy flag m_bRun and the
 * DwgSize/xe_Content/m_iIndex trio are shared by the UI thread, the timer and the job threads.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Threading;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml.Linq;
using System.Linq;
using _evvaRen.Models;
using Newtonsoft.Json;
using Comm;
using System.Threading;


namespace _evvaRen
{
    public partial class CadForm : LayeredSkin.Forms.LayeredForm
    {
        /// <summary>
        /// Holds the negated cursor position inside the title panel from the last left press, so
        /// that adding it to the screen cursor position gives the window's new top-left corner.
        /// </summary>
        private System.Drawing.Point mouseOff;//鼠标移动位置变量 
        /// <summary>
        /// True only between a left press and the next release on the title panel; while it is set,
        /// mouse moves drag the window.
        /// </summary>
        private bool leftFlag;//标签是否为左键
        /// <summary>
        /// These labels are taken from MenuItem.Items and MenuControl in CadForm_Load, so they stay
        /// null until the form has loaded.
        /// </summary>
        private LayeredSkin.DirectUI.DuiLabel Change;
        private LayeredSkin.DirectUI.DuiLabel About;
        private LayeredSkin.DirectUI.DuiLabel Updated;
        private LayeredSkin.DirectUI.DuiLabel Setting;
        private LayeredSkin.DirectUI.DuiLabel User;

        /// <summary>
        /// Fires on a thread-pool thread every 10 seconds once CadForm_Load starts it, and is
        /// disposed in CadForm_FormClosing.
        /// </summary>
        private System.Timers.Timer timer_update = new System.Timers.Timer();
        private String cadPath = "";
        bool bStartCAD = false;
        /// <summary>
        /// Busy flag for the job pipeline. timerRun sets it before asking for a job and skips ticks
        /// while it is set. The job code, the CAD "done" message and timerRun's own watchdog clear
        /// it again.
        /// </summary>
        private bool m_bRun = false;
        private CADHandler cadHandler = null;
        /// <summary>
        /// Shared memory channel to the CAD process. Every exchange calls Init("LV_CAD", mk) and
        /// goes ahead only when Init returns 0.
        /// </summary>
        private ShareMemory sm = new ShareMemory();
        /// <summary>
        /// Local copy of the record exchanged through the shared block. It is reread before each
        /// write so that fields set by the CAD side, such as hCADWnd and DwgSize, are kept.
        /// </summary>
        CADFileTran ft = new CADFileTran();
        /// <summary>
        /// Size of the shared block and of every read buffer: 1024 * 512 = 524288 bytes.
        /// </summary>
        const int mk = 1024 * 512;

        /// <summary>
        /// Picks the parser in ReturnDwgXY: 0 uses pc from the last CabinetLayout job, 1 uses
        /// Cabinet1.ParseC1. TurnToCAD sets it to 1 before asking CAD for drawing coordinates.
        /// </summary>
        int m_iIndex = 0;
        /// <summary>
        /// Drawing size string handed to the parsers. The CabinetLayout branch sets it from fixed
        /// values, and ReturnDwgXY replaces it with the value CAD wrote into the shared record.
        /// </summary>
        string DwgSize = "";
        /// <summary>
        /// XML of a CabinetCADInfo job, kept while CAD works out coordinates, so that ReturnDwgXY
        /// can parse it when the reply arrives.
        /// </summary>
        string xe_Content = "";

        private string m_sUID = "";
        /// <summary>
        /// These three are copied once, when the form is constructed; later changes to AppConfig or
        /// UserAuth are not seen through them.
        /// </summary>
        private string m_sNet = AppConfig.ServiceUrl;
        private string m_sAuthcode = UserAuth.AuthCode;
        private PlaneComm.ParseCAD pc;
        private string strCADType = "";
        private string m_sContent = "";
        /// <summary>
        /// Counts the timer ticks skipped while m_bRun stays set; timerRun uses it as a watchdog.
        /// </summary>
        private int m_iTimerCount = 0;
        /// <summary>
        /// Holds "frame|template" for the last coordinate request. A CabinetCADInfo job asks CAD
        /// for coordinates again only when this value differs.
        /// </summary>
        private string LastDwgFile = "";
        /// <summary>
        /// Created on the first "started" message from CAD and only rescheduled after that, so one
        /// polling timer exists per form.
        /// </summary>
        private System.Threading.Timer m_queues_timer = null;
        string m_sQueueId = "";

        public CadForm()
        {
            InitializeComponent();
        }

        private void CadForm_Load(object sender, EventArgs e)
        {
            // Centres the window on the primary screen. For example, a 734-wide form on a
            // 1920-wide screen gets Left = (1920 - 734) / 2 = 593.
            this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
            this.Top = (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;

            // A height of 0 hides the drop-down menu. Hovering over MenuControl opens it at 181,
            // and moving outside the menu area collapses it again.
            MenuItem.Height = 0;

            // The indexes follow the order the items were added to MenuItem: ChangeUser, Update,
            // Setting, AboutForm, then the NewPng picture box at index 4. Reordering those items
            // breaks these casts.
            Change = (LayeredSkin.DirectUI.DuiLabel)MenuItem.Items[0];
            Updated = (LayeredSkin.DirectUI.DuiLabel)MenuItem.Items[1];
            Setting = (LayeredSkin.DirectUI.DuiLabel)MenuItem.Items[2];
            About = (LayeredSkin.DirectUI.DuiLabel)MenuItem.Items[3];
            Change.MouseEnter += Lbl_MouseEnter;
            About.MouseEnter += Lbl_MouseEnter;
            Change.MouseLeave += Lbl_MouseLeave;
            About.MouseLeave += Lbl_MouseLeave;
            Change.MouseClick += Lbl_MouseClick;
            About.MouseClick += Lbl_MouseClick;
            Updated.MouseClick += Lbl_MouseClick;
            Updated.MouseLeave += Lbl_MouseLeave;
            Updated.MouseEnter += Lbl_MouseEnter;
            Setting.MouseClick += Lbl_MouseClick;
            Setting.MouseLeave += Lbl_MouseLeave;
            Setting.MouseEnter += Lbl_MouseEnter;

            // Index 1 is the UserName label; index 0 of MenuControl.DUIControls is the picture
            // box.
            User = (LayeredSkin.DirectUI.DuiLabel)MenuControl.DUIControls[1];
            // Names longer than 8 characters are cut to 6 plus an ellipsis: a 10-character name
            // shows as its first 6 characters followed by "…". Names of 7 or 8 characters are
            // shown whole.
            if (UserAuth.UserName.Length > 8)
            {
                this.User.Text = UserAuth.UserName.Substring(0, 6) + "…";
            }
            else
            {
                this.User.Text = UserAuth.UserName;
            }

            //初始平面图件文件列表
            InitDwgFileList();
            //初始化和cad的文件传输接口
            if (0 == sm.Init("LV_CAD", mk))
            {
                // When the block already exists, its current record is read first, so that values
                // already placed there by the CAD side survive the write below.
                if (sm.m_bAlreadyExist)
                {
                    byte[] buf = new byte[mk];
                    sm.Read(ref buf);
                    ft = genfunc.BytesToObjectWithLength<CADFileTran>(buf);
                }
                // Stores this window's handle in the shared record so the CAD side can post its
                // status messages (handled in DefWndProc) to this form.
                ft.hWnd = this.Handle.ToInt32();
                byte[] msg = genfunc.ObjectToBytesWithLength<CADFileTran>(ft);
                sm.Write(msg);
            }

            m_sUID = UserAuth.UserId;

            if (!string.IsNullOrEmpty(AppConfig.NewVersion))
            {
                // Item 4 is the NewPng icon; it is shown when a new version string is present.
                this.MenuItem.Items[4].Visible = true;
            }

            // Every 10 seconds the timer checks again for a new version, so the icon can appear
            // after the form has loaded.
            timer_update.Interval = 10000;
            timer_update.Elapsed += Timer_update_Elapsed;
            timer_update.AutoReset = true;
            timer_update.Start();

           
        }
        /// <summary>
        /// Runs on a thread-pool thread, so the menu item is changed through BeginInvoke on the UI
        /// thread.
        /// </summary>
        private void Timer_update_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (!string.IsNullOrEmpty(AppConfig.NewVersion))
            {
                this.BeginInvoke(new Action(() => this.MenuItem.Items[4].Visible = true));
            }
        }

        /// <summary>
        /// Dispatches on the Name each menu label was given in InitializeComponent, not on its
        /// text.
        /// </summary>
        private void Lbl_MouseClick(object sender, LayeredSkin.DirectUI.DuiMouseEventArgs e)
        {
            LayeredSkin.DirectUI.DuiLabel lbl = (LayeredSkin.DirectUI.DuiLabel)sender;
            switch (lbl.Name)
            {
                case "ChangeUser":
                    // Clears the auth code before leaving, so the login window starts with no
                    // stored code.
                    UserAuth.AuthCode = string.Empty;
                    base.Close();
                    LoginForm from = new LoginForm();
                    from.Location = this.Location;
                    from.Show();
                    break;
                case "Update":
                    UpdateHelper.CheckVersion();
                    // Opens an update window only when none is recorded in AppConfig.update; while
                    // one is recorded, a click only runs the version check.
                    if (AppConfig.update == null)
                    { 
                        AppConfig.update = new UpdateWindow();
                        AppConfig.update.Show();
                    }
                    break;
                case "Setting":
                    base.Close();
                    new SettingForm().Show();
                    break;
                case "AboutForm":
                    // Shows at most one about window: it is created only while AppConfig.about is
                    // null.
                    if (AppConfig.about == null)
                    {
                        AppConfig.about = new AboutWindow();
                        AppConfig.about.Location = this.Location;
                        AppConfig.about.Show();
                    }
                    break;
            }
        }
        /// <summary>
        /// Restores the white menu background that Lbl_MouseEnter replaced with the hover colour.
        /// </summary>
        private void Lbl_MouseLeave(object sender, EventArgs e)
        {
            LayeredSkin.DirectUI.DuiLabel lbl = (LayeredSkin.DirectUI.DuiLabel)sender;
            lbl.BackColor = System.Drawing.Color.White;
        }

        private void Lbl_MouseEnter(object sender, EventArgs e)
        {
            LayeredSkin.DirectUI.DuiLabel lbl = (LayeredSkin.DirectUI.DuiLabel)sender;
            lbl.BackColor = System.Drawing.ColorTranslator.FromHtml("#c9e5ff");
        }

        /// <summary>
        /// 返回按钮
        /// </summary>
        private void BtnBack_Click(object sender, EventArgs e)
        {
            // Closes this form, then opens MainForm at the same screen position.
            base.Close();

            MainForm from = new MainForm();
            from.Location = this.Location;
            from.Show();
        }

        /// <summary>
        /// 主界面隐藏
        /// </summary>
        private void BtnMin_Click(object sender, EventArgs e)
        {
            //隐藏界面
            this.Hide();

            //托盘可见
            IconControl.Visible = true;

        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Behaves the same as BtnBack_Click: the form closes and MainForm opens in its place.
            base.Close();

            MainForm from = new MainForm();
            from.Location = this.Location;
            from.Show();
        }
        /// <summary>
        /// 托盘界面点击
        /// </summary>
        private void IconControl_Click(object sender, EventArgs e)
        {
            //主界面可见 的取反
            this.Visible = sender == null || !this.Visible;

            // Only the branch that shows the window brings it forward; hiding needs no further
            // steps.
            if (this.Visible)
            {
                //选中窗体
                this.TopMost = true;
                //窗体置顶
                this.WindowState = FormWindowState.Normal;
                //取得焦点
                this.Focus();
            }
        }
        /// <summary>
        /// 移动窗口
        /// </summary>
        private void TopPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // The offset is stored negated. A press at (100, 20) in the panel gives mouseOff
            // (-100, -20); with the cursor later at screen (600, 300), the window moves to (500,
            // 280). This works because the panel sits at the form's origin.
            if (e.Button == MouseButtons.Left)
            {
                //获取鼠标相对于窗口左上角的偏移量
                mouseOff = new System.Drawing.Point(-e.X, -e.Y);

                //该值确定是否为拖动窗体状态
                leftFlag = true;
            }
        }
        private void TopPanel_MouseMove(object sender, MouseEventArgs e)
        {
            //判断是否已经点击了左键
            if (leftFlag)
            {
                //获取位置
                System.Drawing.Point mouseSet = Control.MousePosition;
                //计算偏移量
                mouseSet.Offset(mouseOff.X, mouseOff.Y);
                //重新设置位置
                Location = mouseSet;
            }
            // 515 to 636 is the horizontal span of MenuControl (Left 515, width 120). Moving along
            // the title bar outside it collapses the menu.
            if (e.X < 515 || e.X > 636)
            {
                MenuItem.Height = 0;
            }
        }
        private void TopPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                leftFlag = false;
            }
        }
        /// <summary>
        /// 181 is the full height of the menu list, enough for the four 40-pixel labels.
        /// </summary>
        private void MenuControl_MouseHover(object sender, EventArgs e)
        {
            MenuItem.Height = 181;
        }

        private void CadForm_MouseMove(object sender, MouseEventArgs e)
        {
            // The rectangle x 515–636, y 9–228 covers MenuControl, which starts at y 9, and the
            // opened list, which spans y 47 to 47 + 181 = 228. Leaving it in any direction
            // collapses the menu.
            if (e.X < 515 || e.X > 636 || e.Y > 228 || e.Y < 9)
            {
                MenuItem.Height = 0;
            }
        }
        private void Clean_Click(object sender, EventArgs e)
        {
            ListMsg.Text = string.Empty;
        }
        private void Start_Click(object sender, EventArgs e)
        {
            // Refuses to start a second copy while any process named "acad" is running.
            if (Process.GetProcessesByName("acad").ToList().Count > 0)
            {
                ShowMsg("cad已经启动！");
                return;
            }
            //获取本地电脑上CAD的执行路径
            if (AppConfig.Set == null || string.IsNullOrEmpty(AppConfig.Set.CADEXEPath))
            {
                // With no stored path, the user must pick the program first; cancelling the dialog
                // ends the start.
                new MsgWindow(MsgType.remind, "未配置CAD2012启动路径，请选择CAD2012启动路径！").ShowDialog();
                if (!ChoosedCADPath())
                    return;
            }

            // Assumes a path is now set, because either it was configured or ChoosedCADPath just
            // stored one.
            cadPath = AppConfig.Set.CADEXEPath;
          

            // A stored path that no longer exists asks for a new one once; the new choice is not
            // checked again before use.
            if (!File.Exists(cadPath))
            {
                new MsgWindow(MsgType.error, "CAD2012启动路径错误，请重新选择CAD2012启动路径！").ShowDialog();
                if (!ChoosedCADPath())
                    return;
                cadPath = AppConfig.Set.CADEXEPath;
            }

            // Takes the first year from 2007 to 2019 found in the program path, and falls back to
            // 2012. For example, a path containing "2014" selects cadout2014.dll.
            string dllversion = "2012";
            for (int i = 2007; i < 2020; i++)
            {
                if (cadPath.Contains(i.ToString()))
                {
                    dllversion = i.ToString();
                    break;
                }
            }

            //自动加载3vjia.scr 到AutoCAD 启动中
            List<string> scrs = new List<string>();
            // The script holds a single netload line that loads the matching cadout DLL from
            // genfunc.path.
            scrs.Add("netload \"" + genfunc.path + "cadout" + dllversion + ".dll\" ");
            // StartCAD passes this script file to the new process, so it must be written before
            // StartCAD runs.
            genfunc.WriteTextFile(scrs, genfunc.path + "syrenor.scr");
            // Queued on the window's message loop, so the click handler returns before the process
            // launches.
            cadHandler = new CADHandler(StartCAD);
            this.BeginInvoke(cadHandler);
        }

        /// <summary>
        /// Returns false and leaves the setting untouched if the dialog is cancelled. On OK it
        /// creates AppConfig.Set when it is missing and stores the chosen file.
        /// </summary>
        private bool ChoosedCADPath()
        {
            oFileDialog = new OpenFileDialog();
            oFileDialog.Filter = "EXE程序(*.exe)|";
            oFileDialog.Title = "选择CAD2012主程序";
            if (oFileDialog.ShowDialog() != DialogResult.OK)
                return false;
            if (AppConfig.Set == null)
            {
                AppConfig.Set = new AppSetting();
            }
            AppConfig.Set.CADEXEPath = oFileDialog.FileName;
            return true;
        }

        /// <summary>
        /// Reads the shared record to get the CAD window handle. With no handle it only clears the
        /// busy flag; otherwise it posts message 1179 to that window.
        /// </summary>
        private void Close_Click(object sender, EventArgs e)
        {
            if (0 == sm.Init("LV_CAD", mk))
            {
                if (sm.m_bAlreadyExist)
                {
                    byte[] buf = new byte[mk];
                    sm.Read(ref buf);
                    ft = genfunc.BytesToObjectWithLength<CADFileTran>(buf);
                }
                if (ft.hCADWnd == 0)
                {
                    m_bRun = false;
                    return;
                }
                WinAPI.PostMessage(ft.hCADWnd, 1179u, 0u, 0u);
            }
        }

        public void ShowMsg(string msg)
        {
            // Called from the queue timer and the job threads too: the text box is changed on the UI
            // thread while the window has one (a closed window has no handle to invoke on).
            if (InvokeRequired && IsHandleCreated)
            {
                BeginInvoke(new Action(() => ShowMsg(msg)));
                return;
            }
            // Each line is prefixed with the local time in the "yyyy年MM月dd日 HH:mm:ss " form,
            // followed by CRLF.
            ListMsg.AppendText(DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss ") + msg + "\r\n");
        }


        /// <summary>
        /// 是否登录成功
        /// </summary>
        /// <returns></returns>
        public bool isLogin()
        {
            // The offline-mode user name counts as not logged in, as does an empty one.
            bool flag = false;
            if (!UserAuth.UserName.Equals("离线模式") && !string.IsNullOrEmpty(UserAuth.UserName))
            {
                flag = true;
            }
            return flag;
        }



        #region 具体方法
        private string GetCurTime()
        {
            // "F" is the full date and long time pattern of the current culture; three spaces
            // follow it.
            return string.Format("{0:F}   ", DateTime.Now);
        }


        /// <summary>
        /// Runs on the UI thread through BeginInvoke. It only launches the process and does not
        /// wait for it; CAD reports its state later through DefWndProc.
        /// </summary>
        private void StartCAD()
        {
            Process cad = new Process();
            cad.StartInfo.FileName = cadPath;
            // The script path written in Start_Click is passed along with the other switches; the
            // path is quoted so that spaces in genfunc.path still work.
            cad.StartInfo.Arguments = " /p syrenor /nologo /b \"" + Comm.genfunc.path + "syrenor.scr\"";

            cad.Start();
        }

        /// <summary>
        /// Message 1173 carries a status code from the CAD side in WParam and is handled entirely
        /// here. Every other message goes to the base handler.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            switch (m.Msg)
            {

                case 1173:
                    switch (m.WParam.ToInt32())
                    {
                        case 0:
                            // Code 0 ends the current job by clearing the busy flag, so the next
                            // timer tick can fetch another one.
                            this.m_bRun = false;
                            this.ShowMsg("AutoCAD已完成任务。");
                            break;
                        case 1:
                            this.ShowMsg("AutoCAD已启动。");
                            this.Start.NormalImage = Properties.Resources.login_off;
                            this.Close.NormalImage = Properties.Resources.exit_visited;
                            // The timer's first tick comes after 2 seconds and the next ones every
                            // 5 seconds. When CAD starts again, the existing timer is rescheduled
                            // rather than replaced.
                            if (m_queues_timer == null)
                            {
                                m_queues_timer = new System.Threading.Timer(timerRun, this, 2000, 5000);
                            }
                            else
                            {
                                m_queues_timer.Change(2000, 5000);
                            }
                            break;
                        case 2:
                            this.ShowMsg("AutoCAD已退出。");
                            this.Start.NormalImage = Properties.Resources.login_visited;
                            this.Close.NormalImage = Properties.Resources.exit_off;
                            break;
                        case 3:
                            // Code 3 means CAD has written coordinates for a GetDwgXY request. The
                            // parsing runs on a background thread so the message loop keeps
                            // running.
                            Thread th = new Thread(ReturnDwgXY)
                            {
                                IsBackground = true
                            };
                            th.Start();
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    base.DefWndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// 任务查询
        /// </summary>
        /// <param name="obj"></param>
        private void timerRun(object obj)
        {
            // Nothing is polled until a user id, an auth code and a service address are all
            // present.
            if (this.m_sUID == "") return;
            if (this.m_sAuthcode == "") return;
            if (this.m_sNet == "") return;

            // While a job is running, ticks only count up. After 51 consecutive busy ticks (about
            // 51 × 5 = 255 seconds) the flag is forced off, and the next tick polls again.
            if (this.m_bRun)
            {
                m_iTimerCount++;
                if (m_iTimerCount > 50)
                {
                    this.m_bRun = false;
                }
                return;
            }
            else
            {
                m_iTimerCount = 0;
            }

            string uri = this.m_sNet;

            ServiceData sd = new ServiceData();
            sd.command = "Queues/GetNextQueueForCADByUID";
            sd.Params.Add("authCode", UserAuth.AuthCode);
            sd.Params.Add("UID", UserAuth.UserId);


            try
            {
                // The flag is set before the request, so ticks that fire during a slow call return
                // early instead of fetching a second job.
                this.m_bRun = true;
                ServiceResult ret1 = ServiceHelper.DoService(uri, sd, null);
                if (ret1.Status == 200)
                {
                    // The service returns the queue id as a JSON string; null, empty or "0" means
                    // no job is waiting.
                    m_sQueueId = JsonConvert.DeserializeObject<string>(ret1.JSON);
                    if (m_sQueueId != null && m_sQueueId != "" && m_sQueueId != "0")
                    {
                        ServiceData sd2 = new ServiceData();
                        sd2.command = "Queues/GetQueues";
                        sd2.Params.Add("authCode", UserAuth.AuthCode);
                        sd2.Params.Add("queueId", m_sQueueId);
                        ServiceResult result = ServiceHelper.DoService(uri, sd2, null);
                        if (result.Status == 200)
                        {
                            _evvaRen.Models.Queues tasks = JsonConvert.DeserializeObject<_evvaRen.Models.Queues>(result.JSON);
                            // Content shorter than 40 characters is treated as no job, and the
                            // flag is released.
                            if (null == tasks.Content || tasks.Content.Length < 40)
                            {
                                this.m_bRun = false;
                                return;
                            }

                            // Sets the queue entry's status to "3" before the work starts; the
                            // reply to this call is not checked.
                            ServiceData sd1 = new ServiceData();
                            sd1.command = "Queues/UpdateStatus";
                            sd1.Params.Add("authCode", UserAuth.AuthCode);
                            sd1.Params.Add("queueId", m_sQueueId);
                            sd1.Params.Add("status", "3");
                            ServiceHelper.DoService(uri, sd1, null);
                            Dispatcher dispatcher = Dispatcher.CurrentDispatcher;
                            ShowMsg("接受任务：" + m_sQueueId);
                            // From here the flag stays set until the job thread finishes or fails
                            // inside TurnToCAD.
                            Thread th1 = new Thread(RunCADTask)
                            {
                                IsBackground = true
                            };
                            th1.Start(tasks.Content);
                           
                        }
                        else
                        {
                            this.m_bRun = false;
                        }

                    }
                    else
                    {
                        this.m_bRun = false;
                    }
                }
                else
                {
                    this.m_bRun = false;
                }
            }
            catch (SystemException)
            {
                // Any system exception from the service calls or from deserialising releases the
                // flag, so polling continues on later ticks.
                this.m_bRun = false;
            }
            return;
        }


        private void RunCADTask(object content)
        {
            // Thread entry point: the content comes in as the object argument of Thread.Start.
            TurnToCAD(content as string);
        }

        /// <summary>
        /// w = 0 means s is base64 text, with an optional "{Base64}" prefix, of compressed UTF-8
        /// XML; any other w passes s through unchanged. The decoded XML is turned into CAD content
        /// by the parser that matches its root element, written into the shared block, and CAD is
        /// signalled.
        /// </summary>
        private void TurnToCAD(string s, uint w = 0)//发送任务到CAD进行解析生成图纸
        {

            if (0 == sm.Init("LV_CAD", mk))
            {
                if (sm.m_bAlreadyExist)
                {
                    byte[] buf = new byte[mk];
                    sm.Read(ref buf);
                    ft = genfunc.BytesToObjectWithLength<CADFileTran>(buf);
                }
                string payload = s;
                if (w == 0)
                {
                    if (payload.Substring(0, 8) == "{Base64}")
                        payload = payload.Substring(8);
                    try
                    {
                        byte[] b = Comm.Base64Helper.Decompress(Convert.FromBase64String(payload));
                        ft.Content = genfunc.BytesToUtf8(b);
                    }
                    catch (Exception ex)
                    {
                        this.m_bRun = false;
                        ShowMsg("遇到错误，无法继续处理！具体原因为：" + ex.Message);
                        return;
                    }
                }
                else
                    ft.Content = payload;
                m_sContent = ft.Content;
                // Without a CAD window handle, the job can go ahead only in the WriteDWG mode,
                // which launches an external writer instead.
                if (ft.hCADWnd == 0 && strCADType != "WriteDWG")
                {
                    ShowMsg("未启动CAD，无法运行");
                    this.m_bRun = false;
                    return;
                }
                XElement xe;
                try
                {
                    xe = XElement.Parse(m_sContent);
                }
                catch (Exception ex)
                {
                    this.m_bRun = false;
                    ShowMsg("遇到错误，无法继续处理！具体原因为：" + ex.Message);
                    return;
                }
                string templateName = "";
                string frameName = "";
                // For CabinetLayout, the type attribute selects the parser and a fixed drawing
                // size. Any other type ends the job without output.
                if (xe.Name.LocalName == "CabinetLayout")
                {
                    bool found = false;
                    String strType = Comm.genfunc.GetNodeAttributeValue(xe, "type", "", ref found);
                    if (strType == "wardrobe")
                    {
                        pc = new Wardrobe2V2.ParseW2V2();
                        templateName = "wtemplate";
                        frameName = "wframe";
                        DwgSize = "7298,5139|988,4901";
                    }
                    else if (strType == "cupboard")
                    {
                        pc = new Cabinet2.ParseC2();
                        templateName = "ctemplate";
                        frameName = "cframe";
                        DwgSize = "8310,5700|8310,716";
                    }
                    else if (strType == "systemCabinet")
                    {
                        pc = new SystemCabinet2.ParseS2V2();
                        templateName = "stemplate";
                        frameName = "sframe";
                        DwgSize = "7298,5139|988,4901";
                    }
                    else
                    {
                        this.m_bRun = false;
                        return;
                    }

                    if (pc != null)
                    {
                        try
                        {
                            // pc is kept in a field because ReturnDwgXY reuses it when m_iIndex is
                            // 0.
                            s = pc.ParseToCAD(xe.ToString(), m_sNet, m_sAuthcode, DwgSize);
                        }
                        catch (Exception ex)
                        {
                            this.m_bRun = false;
                            ShowMsg("遇到错误，无法继续处理！具体原因为：" + ex.Message);
                            return;
                        }
                    }
                    ft.Content = s;
                }
                else if (xe.Name.LocalName == "CabinetCADInfo")
                {
                    templateName = "ctemplate";
                    frameName = "cframe";
                    // The first CabinetCADInfo job, or one with a different frame/template pair,
                    // saves its XML and asks CAD for coordinates. It returns before the busy flag
                    // is cleared, and ReturnDwgXY finishes the job when CAD answers with code 3.
                    if (LastDwgFile != frameName + "|" + templateName)
                    {
                        m_iIndex = 1;
                        LastDwgFile = frameName + "|" + templateName;
                        xe_Content = xe.ToString();
                        GetDwgXY();
                        return;
                    }
                    else
                    {
                        try
                        {
                            // Later jobs with the same pair reuse the DwgSize from the last CAD
                            // reply and parse right away.
                            s = new Cabinet1.ParseC1().ParseToCAD(xe.ToString(), DwgSize);
                        }
                        catch (Exception ex)
                        {
                            this.m_bRun = false;
                            ShowMsg("遇到错误，无法继续处理！具体原因为：" + ex.Message);
                            return;
                        }
                        ft.Content = s;
                    }
                }
                else if (xe.Name.LocalName == "WardrobeGroup")
                {
                    // This branch has no try block, so a parser exception ends the thread with the
                    // busy flag still set, until the timer watchdog clears it.
                    s = new Wardrobe1.ParseW1().ParseToCAD(xe.ToString());
                    ft.Content = s;
                }

                // For any other root name, ft.Content still holds the decoded XML, and that is
                // what gets written.
                byte[] msg = genfunc.ObjectToBytesWithLength<CADFileTran>(ft);
                sm.Write(msg);
                if (ft.hCADWnd == 0 && strCADType == "WriteDWG")
                {
                    Process dwg = new Process();
                    dwg.StartInfo.CreateNoWindow = true;
                    dwg.StartInfo.FileName = Comm.genfunc.path + "WriteDWG.exe";
                    dwg.Start();
                }
                else
                {
                    // Posts message 1177 with wParam 1 to tell CAD that new content is waiting in
                    // the shared block.
                    WinAPI.PostMessage(ft.hCADWnd, 1177u, 1u, 0u);
                }


            }
            // Reached after a successful write, and also when Init fails. Error paths have already
            // cleared the flag and returned.
            this.m_bRun = false;
        }

        /// <summary>
        /// 请求生成图件
        /// </summary>
        private void GetDwgXY()
        {
            // Acts only if the block already exists, since it needs the CAD window handle stored
            // there; otherwise no request is sent.
            if (0 == sm.Init("LV_CAD", mk))
            {
                if (sm.m_bAlreadyExist)
                {
                    byte[] buf = new byte[mk];
                    sm.Read(ref buf);
                    ft = genfunc.BytesToObjectWithLength<CADFileTran>(buf);
                    string[] arr = LastDwgFile.Split('|');
                    // Builds two full template paths from LastDwgFile: "cframe|ctemplate" becomes
                    // genfunc.path + "template\cframe.dwg|" + genfunc.path +
                    // "template\ctemplate.dwg".
                    ft.FileName = genfunc.path + "template\\" + arr[0] + ".dwg|" + genfunc.path + "template\\" + arr[1] + ".dwg";
                    byte[] msg = genfunc.ObjectToBytesWithLength<CADFileTran>(ft);
                    sm.Write(msg);
                    // Message 1181 is posted only when a CAD window handle is known; CAD's answer
                    // comes back as status code 3.
                    if (ft.hCADWnd != 0)
                        WinAPI.PostMessage(ft.hCADWnd, 1181u, 1u, 0u);
                }
            }
        }

        /// <summary>
        /// Completes a job that TurnToCAD paused for coordinates. It takes DwgSize from CAD's
        /// record, parses the saved xe_Content with the parser m_iIndex selects, then writes and
        /// signals exactly as TurnToCAD does.
        /// </summary>
        private void ReturnDwgXY()
        {
            if (0 == sm.Init("LV_CAD", mk))
            {
                if (sm.m_bAlreadyExist)
                {
                    byte[] buf = new byte[mk];
                    sm.Read(ref buf);
                    ft = genfunc.BytesToObjectWithLength<CADFileTran>(buf);
                    DwgSize = ft.DwgSize;
                    string s = "";
                    try
                    {
                        switch (m_iIndex)
                        {
                            // Case 0 leaves s empty if no CabinetLayout job has yet set pc; the
                            // empty content is still written and signalled.
                            case 0:
                                if (pc != null)
                                    s = pc.ParseToCAD(xe_Content, m_sNet, m_sAuthcode, DwgSize);
                                break;
                            case 1:
                                s = new Cabinet1.ParseC1().ParseToCAD(xe_Content, DwgSize);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        this.m_bRun = false;
                        ShowMsg("遇到错误，无法继续处理！具体原因为：" + ex.Message);
                        return;
                    }
                    ft.Content = s;
                    byte[] msg = genfunc.ObjectToBytesWithLength<CADFileTran>(ft);
                    sm.Write(msg);
                    if (ft.hCADWnd == 0 && strCADType == "WriteDWG")
                    {
                        Process dwg = new Process();
                        dwg.StartInfo.CreateNoWindow = true;
                        dwg.StartInfo.FileName = Comm.genfunc.path + "WriteDWG.exe";
                        dwg.Start();
                    }
                    else
                        WinAPI.PostMessage(ft.hCADWnd, 1177u, 1u, 0u);
                }
            }
        }

        private void CadForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both timers are stopped here so that neither polls or touches the menu once the form
            // is closing.
            timer_update.Dispose();
            if (m_queues_timer != null)
            {
                // The closed form takes no more jobs: the polling timer is disposed with it.
                m_queues_timer.Dispose();
                m_queues_timer = null;
            }
        }

        /// <summary>
        /// 初始化平面图库中的文件名，方便后续查找
        /// </summary>
        private void InitDwgFileList()
        {
            // Rebuilds the shared dwg lookup from scratch: it lists every .dwg under genfunc.path
            // + "dwg" and maps each lowercased file name to its full path.
            string dwgPath = Comm.genfunc.path + "dwg";
            List<string> lst = new List<string>();
            Comm.genfunc.DwgPath = dwgPath;
            Comm.GenParam.DwgFileList.Clear();
            Comm.genfunc.GetFilesToList(Comm.genfunc.DwgPath, lst, "*.dwg");
            foreach (string item in lst)
            {
                string name = Comm.genfunc.GetPureFileName(item).ToLower();
                // When two files have the same lowercased name, only the first one listed is kept.
                if (!Comm.GenParam.DwgFileList.ContainsKey(name))
                {
                    Comm.GenParam.DwgFileList.Add(name, item);
                }
            }
            lst.Clear();
        }

        #endregion

        /// <summary>
        /// Parameterless delegate; Start_Click uses it to queue StartCAD onto the window's message
        /// loop.
        /// </summary>
        public delegate void CADHandler();

    }
}
