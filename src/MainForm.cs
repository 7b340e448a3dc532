/*
 * A borderless layered launcher window: tiles open the upload window, the CAD form or an external
 * program, a drop-down under the user name offers switch user, update check, settings and about,
 * and the title panel drags the window. MainForm_Load pulls the menu labels out of MenuItem by
 * index, wires shared handlers to them, fills in the user name and starts a 10-second timer that
 * checks for a new version and reveals a badge. The drop-down is opened by setting its height to
 * 181 on hover and closed by setting it to 0 when the pointer moves outside its area. Minimising
 * hides the window to the tray icon, and closing saves the settings and ends the application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using LayeredSkin.Forms;
using _evvaRen.Properties;
using LayeredSkin.Controls;
using LayeredSkin.DirectUI;
using _evvaRen.Models;

namespace _evvaRen
{
    public partial class MainForm : LayeredForm
    {
        /// <summary>
        /// Created with the form but configured and started only in MainForm_Load, and disposed
        /// when the form closes.
        /// </summary>
        private System.Timers.Timer timer_update = new System.Timers.Timer();

        public MainForm()
        {
            InitializeComponent();
        }

        #region 加载窗体事件
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Centres on the primary screen; with a 1920-pixel-wide screen and a 734-pixel form,
            // Left = (1920 - 734) / 2 = 593.
            Left = (Screen.PrimaryScreen.Bounds.Width - Width) / 2;
            Top = (Screen.PrimaryScreen.Bounds.Height - Height) / 2;
            // Height 0 keeps the drop-down collapsed until MenuControl_MouseHover opens it.
            MenuItem.Height = 0;
            // These casts rely on the item order in InitializeComponent: 0 ChangeUser, 1 Updated,
            // 2 Setting1, 3 But, 4 the badge picture. Reordering the items there breaks the casts
            // or wires the wrong label.
            Change = (DuiLabel)MenuItem.Items[0];
            Updated = (DuiLabel)MenuItem.Items[1];
            Setting = (DuiLabel)MenuItem.Items[2];
            About = (DuiLabel)MenuItem.Items[3];
            // All four labels share one enter, leave and click handler; Lbl_MouseClick tells them
            // apart by the Name they were given in the designer.
            Change.MouseEnter += new EventHandler(Lbl_MouseEnter); About.MouseEnter += new EventHandler(Lbl_MouseEnter);
            Change.MouseLeave += new EventHandler(Lbl_MouseLeave); About.MouseLeave += new EventHandler(Lbl_MouseLeave);
            Change.MouseClick += new EventHandler<DuiMouseEventArgs>(Lbl_MouseClick); About.MouseClick += new EventHandler<DuiMouseEventArgs>(Lbl_MouseClick);
            Updated.MouseClick += new EventHandler<DuiMouseEventArgs>(Lbl_MouseClick); Updated.MouseLeave += new EventHandler(Lbl_MouseLeave);
            Updated.MouseEnter += new EventHandler(Lbl_MouseEnter);
            Setting.MouseClick += new EventHandler<DuiMouseEventArgs>(Lbl_MouseClick); Setting.MouseLeave += new EventHandler(Lbl_MouseLeave);
            Setting.MouseEnter += new EventHandler(Lbl_MouseEnter);
            // Index 1 is the user-name label; index 0 is the small picture beside it.
            User = (DuiLabel)MenuControl.DUIControls[1];
            // Names longer than 8 characters are cut to their first 6 plus an ellipsis, so
            // "administrator" shows as "admini…", while a name of 7 or 8 characters is shown
            // whole. UserAuth.UserName must be set before the form loads.
            if (UserAuth.UserName.Length > 8) { User.Text = UserAuth.UserName.Substring(0, 6) + "…"; }
            else { User.Text = UserAuth.UserName; }
            // Shows the badge at once if a newer version is already known, without waiting for the
            // first tick.
            if (!string.IsNullOrEmpty(AppConfig.NewVersion)) { MenuItem.Items[4].Visible = true; }
            //定时检测
            this.timer_update.Interval = 10000;
            // With AutoReset true the handler runs every 10 seconds until the timer is disposed.
            this.timer_update.Elapsed += Tim_Elapsed;//设置所执行的方法
            this.timer_update.AutoReset = true;
            this.timer_update.Start();
            // The timer ends with the form, so it does not go on checking for a closed one.
            this.FormClosed += delegate { this.timer_update.Dispose(); };
        }
        #endregion

        /// <summary>
        /// No SynchronizingObject is set, so Elapsed runs on a thread-pool thread; the badge is
        /// set on the UI thread. An exception from handing it over (the form closing meanwhile)
        /// is swallowed, so later ticks still run.
        /// </summary>
        void Tim_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Each tick checks again, and once NewVersion is non-empty every later tick sets the
            // badge visible again with the same value.
            UpdateHelper.CheckVersion();
            if (!string.IsNullOrEmpty(AppConfig.NewVersion))
            {
                try
                {
                    BeginInvoke(new Action(() => MenuItem.Items[4].Visible = true));
                }
                catch (Exception)
                {
                }
            }
        }

        #region 鼠标点击
        /// <summary>
        /// Switches on the designer Name of each label ("ChangeUser", "Update", "Setting",
        /// "AboutForm"), which differs from the field names, so a rename in the designer must be
        /// matched here.
        /// </summary>
        private void Lbl_MouseClick(object sender, DuiMouseEventArgs e)
        {
            switch (((DuiLabel)sender).Name)
            {
                case "ChangeUser":
                    // Clears the auth code, closes this window and opens a LoginForm at the same
                    // screen position.
                    UserAuth.AuthCode = string.Empty; Close();
                    new LoginForm() { Location =this.Location }.Show();
                    break;
                case "Update":
                    UpdateHelper.CheckVersion();
                    // AppConfig.update and AppConfig.about act as single slots: a window is
                    // created and shown only while its slot is null, so repeated clicks do not
                    // open duplicates.
                    if (AppConfig.update == null) { AppConfig.update = new UpdateWindow(); AppConfig.update.Show(); }
                    break;
                case "Setting": Close(); new SettingForm().Show(); break;
                case "AboutForm":
                    if (AppConfig.about == null)
                    {
                        AppConfig.about = new AboutWindow();
                        AppConfig.about.Location= this.Location;
                        AppConfig.about.Show();
                    }
                    break;
            }
        }
        #endregion

        #region 鼠标经过离开菜单
        /// <summary>
        /// White matches MenuItem's BackColor, undoing the highlight set in Lbl_MouseEnter.
        /// </summary>
        private void Lbl_MouseLeave(object sender, EventArgs e)
        {
            ((DuiLabel)sender).BackColor = Color.White;
        }
        private void Lbl_MouseEnter(object sender, EventArgs e)
        {
            ((DuiLabel)sender).BackColor = ColorTranslator.FromHtml("#c9e5ff");
        }
        #endregion

        /// <summary>
        /// Holds the negated pointer offset inside the title panel at press time. Adding it to the
        /// screen cursor keeps the grab point under the cursor: pressing at (100, 20) and moving to
        /// screen (700, 300) puts the form at (600, 280).
        /// </summary>
        System.Drawing.Point mouseOff;
        //鼠标是否为按下状态
        private bool leftFlag;//是否是鼠标左键
        /// <summary>
        /// These static properties and their backing fields are shared by every MainForm instance
        /// and stay set after this form closes.
        /// </summary>
        public static LayeredListBox RemindListBox
        {
            get { return remindListBox; }
            set { remindListBox = value; }
        }
        public static bool DownLoading
        {
            get { return downLoading; }
            set { downLoading = value; }
        }
        public static string UploadPath
        {
            get { return uploadPath; }
            set { uploadPath = value; }
        }
        private static LayeredListBox remindListBox = new LayeredListBox();
        private static bool downLoading = false;
        private static string uploadPath = "";
        private DuiLabel Change;
        private DuiLabel About;
        private DuiLabel Updated;
        private DuiLabel Setting;
        private DuiLabel User;
        #region 鼠标按下移动
        private void TopPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseOff = new System.Drawing.Point(-e.X, -e.Y); //获得鼠标位置 
                leftFlag = true;//点击左键按下时标注为true; 
            }
        }

        private void TopPanel_MouseMove(object sender, MouseEventArgs e)
        {
            // Moving across the title bar outside the menu column (x 515 to 636) collapses the
            // drop-down.
            if (e.X < 515 || e.X > 636) { MenuItem.Height = 0; }
            if (leftFlag)
            {
                System.Drawing.Point mouseSet = Control.MousePosition; mouseSet.Offset(mouseOff.X, mouseOff.Y);  //设置移动后的位置 
                Location = mouseSet;
            }
        }

        private void TopPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                leftFlag = false;
            }
        }
        #endregion

        private void BtnMini_Click(object sender, EventArgs e)
        {
            // Acts only on a visible, normal window; the form is also removed from the taskbar, so
            // the tray icon is the way to bring it back.
            if (WindowState == FormWindowState.Normal && Visible)
            {
                IconControl.Visible = true;
                WindowState = FormWindowState.Minimized;
                ShowInTaskbar = false; Visible = false;
            }
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Settings are serialized with BinaryFormatter to Setting.bin beside the
                // executable. If any step fails, the error is shown, then the process ends with exit
                // code 0 without saving.
                System.IO.FileStream stream = new System.IO.FileStream(Application.StartupPath + @"\Setting.bin", System.IO.FileMode.OpenOrCreate);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bin = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                bin.Serialize(stream, AppConfig.Set); stream.Close();
                // Mono's Application.Exit does not dispose the windows, so the tray icon is taken
                // away here rather than by its finalizer, which can keep the shutdown from ending.
                IconControl.Visible = false;
                Application.Exit();
            }
            catch (Exception ex)
            {
                new MsgWindow(MsgType.error, "保存设置出错，原因：" + ex.Message).ShowDialog();
                System.Environment.Exit(0);
            }
        }
        private void IconControl_Click(object sender, EventArgs e)
        {
            // A null sender forces the window visible; a real tray click toggles it, showing a
            // hidden window and hiding a shown one. When shown, it is restored to normal size,
            // kept on top and focused.
            Visible = (sender == null || !Visible);
            if (Visible)
            {
                TopMost = true;
                WindowState = FormWindowState.Normal;
                Focus();//获取焦点 
            }
        }

        private void LayeredPictureBox_Click(object sender, EventArgs e)
        {
            // Dispatches on the picture box Name set in the designer, so the case labels must
            // match those names.
            switch (((LayeredPictureBox)sender).Name)
            {
                case "UploadTool":
                    // Upload and CAD need LoginType.Online; otherwise a non-modal error is shown
                    // and this window stays open.
                    if (UserAuth.LoginState == LoginType.Online)
                    {
                        Close();
                        new UploadWindow().Show();
                    }
                    else
                    {
                        new MsgWindow(MsgType.error, "离线模式下不允许使用此功能.").Show();
                    }
                    break;
                case "A3DSceneAIR":
                    // Starts the program at AppConfig.A3DExePath; Dispose releases only the
                    // Process object, and the started program keeps running.
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = AppConfig.A3DExePath;
                    p.Start();
                    p.Dispose();
                    break;
                case "CadTool":
                    if (UserAuth.LoginState == LoginType.Online)
                    {
                        Close();
                        new CadForm().Show();
                    }
                    else
                    {
                        new MsgWindow(MsgType.error, "离线模式下不允许使用此功能.").Show();
                    }
                    break;
                case "skinPictureBox3": break;
            }
        }
        /// <summary>
        /// The tile picture boxes forward their hover and leave events here with their panel as
        /// sender, so the cast holds for both.
        /// </summary>
        private void LayeredPanel_MouseHover(object sender, EventArgs e)
        {
            ((LayeredPanel)sender).BackgroundImage = Resources.border_hover;
        }

        private void LayeredPanel_MouseLeave(object sender, EventArgs e)
        {
            ((LayeredPanel)sender).BackgroundImage = Resources.border1;
        }

        private void MenuControl_MouseHover(object sender, EventArgs e)
        {
            // 181 is the designer height of MenuItem, which fits the four 40-pixel labels stacked
            // from y 0 to 160.
            MenuItem.Height = 181;
        }

        private void MainForm_MouseMove(object sender, MouseEventArgs e)
        {
            // Collapse bounds in form coordinates: MenuControl starts at y 9 and MenuItem ends at
            // 47 + 181 = 228. A move at (600, 240) closes the drop-down, while one at (600, 100)
            // leaves it open.
            if (e.X < 515 || e.X > 636 || e.Y > 228 || e.Y < 9)
            {
                MenuItem.Height = 0;
            }
        }

        #region 鼠标移动
        /// <summary>
        /// Each tile's picture box passes its own panel on, so the border changes whether the
        /// pointer is over the picture or the panel.
        /// </summary>
        private void UploadTool_MouseHover(object sender, EventArgs e)
        {
            LayeredPanel_MouseHover(layeredPanel1, e);
        }

        private void UploadTool_MouseLeave(object sender, EventArgs e)
        {
            LayeredPanel_MouseLeave(layeredPanel1, e);
        }

        private void A3DSceneAIR_MouseHover(object sender, EventArgs e)
        {
            LayeredPanel_MouseHover(layeredPanel2, e);
        }

        private void A3DSceneAIR_MouseLeave(object sender, EventArgs e)
        {
            LayeredPanel_MouseLeave(layeredPanel2, e);
        }

        private void layeredPictureBox3_MouseHover(object sender, EventArgs e)
        {
            LayeredPanel_MouseHover(layeredPanel3, e);
        }

        private void layeredPictureBox3_MouseLeave(object sender, EventArgs e)
        {
            LayeredPanel_MouseLeave(layeredPanel3, e);
        }

        private void CadTool_MouseHover(object sender, EventArgs e)
        {
            LayeredPanel_MouseHover(layeredPanel4, e);
        }

        private void CadTool_MouseLeave(object sender, EventArgs e)
        {
            LayeredPanel_MouseLeave(layeredPanel4, e);
        }
        #endregion
    }
}
