/*
 * Drives the upload window. On load it takes the skinned child controls out of their containers by
 * index, wires hover and click handlers, fills the upload-type combo by user type and restores the
 * last chosen folder. Both the load step and a 60-second System.Timers timer call GetAssetsCost.
 * GetAssetsCost asks the business service for the department's remaining model and texture quota,
 * stores it in GlobalVariable.UploadType and shows it on the UI thread. The title panel handlers
 * move the borderless window by dragging, and the folder button writes its choice back to
 * MainForm.UploadPath so other windows share it.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using LayeredSkin.DirectUI;
using LayeredSkin.Forms;
using LayeredSkin;
using System.Drawing;
using _evvaRen.Class;
using System.Diagnostics;
using _evvaRen.Models;
using System.Windows.Forms.VisualStyles;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using Newtonsoft.Json;
using System.Windows.Automation.Peers;
using System.Security.Cryptography;
using System.Timers;

namespace _evvaRen
{
    public partial class UploadWindow : LayeredForm
    {
        /// <summary>
        /// Negative of the press point in panel coordinates; adding it to the screen cursor
        /// position gives the window's new top-left while dragging.
        /// </summary>
        private Point mouseOff;
        /// <summary>
        /// True only between a left-button press on the title panel and the next mouse-up;
        /// TopPanel_MouseMove moves the window only while it is set.
        /// </summary>
        private bool leftFlag;
        private MsgWindow MsgForm;
        private Action<object> UploadFileFuction;

        private bool uploading = false;
        private DuiLabel Change;
        private DuiLabel About;
        private DuiLabel Updated;
        private DuiLabel Setting;
        private DuiLabel Float;

        private DuiLabel User;
        private DuiTextBox TxtPath;
        private DuiTextBox TxtSource;
        private DuiTextBox TxtTarget;
        private DuiComboBox ComboModel;
        private DuiLabel LblModel;
        private DuiLabel lblMX;
        private DuiLabel lblTT;
        private DuiLabel MXBtn;
        private DuiLabel TTBtn;
        private double start;
        private double total = 1;
        private Thread thread;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FolderBrowserDialog filedialog;
        private LayeredSkin.Controls.LayeredLabel skinLabel1;
        private LayeredSkin.Controls.LayeredTabControl layeredTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private LayeredSkin.Controls.LayeredPanel layeredPanel1;
        private LayeredSkin.Controls.LayeredTrackBar ProgressBar1;
        private LayeredSkin.Controls.LayeredLabel layeredLabel1;
        private LayeredSkin.Controls.LayeredPanel layeredPanel2;
        private LayeredSkin.Controls.LayeredPanel TitlePanel;
        private LayeredSkin.Controls.LayeredBaseControl MenuControl;
        private LayeredSkin.Controls.LayeredButton BtnClose;
        private LayeredSkin.Controls.LayeredButton BtnMini;
        private LayeredSkin.Controls.LayeredButton BtnBack;
        private LayeredSkin.Controls.LayeredLabel layeredLabel3;
        private LayeredSkin.Controls.LayeredLabel layeredLabel2;
        private LayeredSkin.Controls.LayeredButton lbtnSelectMaterialPath;
        private LayeredSkin.Controls.LayeredButton BtnStart;
        private LayeredSkin.Controls.LayeredButton BtnStop;
        private LayeredSkin.Controls.LayeredLabel layeredLabel5;
        private LayeredSkin.Controls.LayeredLabel layeredLabel4;
        private System.Windows.Forms.NotifyIcon IconControl;
        private LayeredSkin.Controls.LayeredButton layeredButton3;
        private LayeredSkin.Controls.LayeredButton layeredButton2;
        private LayeredSkin.Controls.LayeredBaseControl lbcFolderPath;
        private LayeredSkin.Controls.LayeredBaseControl layeredBaseControl3;
        private LayeredSkin.Controls.LayeredBaseControl layeredBaseControl2;
        private LayeredSkin.Controls.LayeredBaseControl ProgressBaseControl;
        private LayeredSkin.Controls.LayeredListBox MenuItem;
        private LayeredSkin.Controls.LayeredButton BtnExcel;
        private LayeredSkin.Controls.LayeredBaseControl layeredBaseControl5;
        private LayeredSkin.Controls.LayeredLabel layeredLabel8;
        private LayeredSkin.Controls.LayeredLabel layeredLabel6;
        private LayeredSkin.Controls.LayeredLabel layeredLabel9;
        private LayeredSkin.Controls.LayeredLabel layeredLabel7;
        private LayeredSkin.Controls.LayeredListBox ListBox1;
        /// <summary>
        /// Set up in UploadWindow_Load with a repeating 5-second interval; being a System.Timers
        /// timer, its handler runs on a pool thread.
        /// </summary>
        private System.Timers.Timer tim = new System.Timers.Timer();
        private ZipHelper ziphelper = new ZipHelper();
        private string in_FILEPATH = string.Empty;
        /// <summary>
        /// Drives the 60-second refresh of the version entry and the quota labels; FormClosed
        /// disposes it.
        /// </summary>
        private System.Timers.Timer timer_update = new System.Timers.Timer();
        private System.Timers.Timer ProcessTimer = new System.Timers.Timer();
        public UploadWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the cast fields below must be assigned before AddItem, GetAssetsCost and
        /// the handlers that read them run.
        /// </summary>
        private void UploadWindow_Load(object sender, EventArgs e)
        {
            tim.Interval = 5000;
            tim.Elapsed += Tim_Elapsed;
            tim.AutoReset = true;
            // Height 0 keeps the drop-down menu collapsed; TopPanel_MouseMove sets it back to 0
            // whenever the cursor leaves the menu column.
            this.MenuItem.Height = 0;
            this.Float = (DuiLabel)this.ProgressBaseControl.DUIControls[0];
            // Menu entries are taken by position. Indexes 0 to 3 are the four clickable labels,
            // and index 4 is only ever made visible when a new version is known. Lbl_MouseClick
            // tells the labels apart by Name, not by these fields, and reordering them in the
            // designer breaks these casts or binds the wrong label.
            Change = (DuiLabel)this.MenuItem.Items[0];
            Updated = (DuiLabel)this.MenuItem.Items[1];
            Setting = (DuiLabel)this.MenuItem.Items[2];
            About = (DuiLabel)this.MenuItem.Items[3];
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
            ProcessTimer.Elapsed += ProcessTimer_Tick;
            // The System.Timers callbacks below run on a thread-pool thread; the 60-second one hands
            // its label text and menu visibility to the UI thread. With this check off, WinForms does
            // not throw on the cross-thread control accesses that remain.
            Form.CheckForIllegalCrossThreadCalls = false;
            User = (DuiLabel)this.MenuControl.DUIControls[1];
            // Names longer than 8 characters are cut to their first 6 plus an ellipsis: a
            // 10-character name shows 6 characters and "…", while an 8-character name is shown
            // whole.
            if (UserAuth.UserName.Length > 8)
            {
                User.Text = UserAuth.UserName.Substring(0, 6) + "…";
            }
            else
            {
                User.Text = UserAuth.UserName;
            }
            TxtPath = (DuiTextBox)this.lbcFolderPath.DUIControls[0];
            TxtSource = (DuiTextBox)this.layeredBaseControl2.DUIControls[0];
            TxtTarget = (DuiTextBox)this.layeredBaseControl3.DUIControls[0];
            LblModel = (DuiLabel)this.layeredBaseControl5.DUIControls[1];
            ComboModel = (DuiComboBox)this.layeredBaseControl5.DUIControls[0];
            ComboModel.SelectedIndexChanged += ComboModel_SelectedIndexChanged;
            ComboModel.ToolStripDropDown.BorderColor = System.Drawing.ColorTranslator.FromHtml("#1890ff");
            // Needs ComboModel, assigned just above; the selection handler bound on the line
            // before fires only later, when the user picks an entry.
            AddItem();
            // If a version is already known at load, the entry is shown at once; versions found
            // later are picked up by Timer_update_Elapsed.
            if (!string.IsNullOrEmpty(AppConfig.NewVersion))
            {
                this.MenuItem.Items[4].Visible = true;
            }
            lblMX = (DuiLabel)layeredLabel7.DUIControls[0];
            MXBtn = (DuiLabel)layeredLabel7.DUIControls[1];
            MXBtn.MouseClick += MXBtn_MouseClick;
            lblTT = (DuiLabel)layeredLabel9.DUIControls[0];
            TTBtn = (DuiLabel)layeredLabel9.DUIControls[1];
            TTBtn.MouseClick += TTBtn_MouseClick;

            // Runs on the UI thread here, so its Invoke executes directly; the timer started next
            // calls it from a pool thread instead.
            GetAssetsCost();
            timer_update.Interval = 60000;
            timer_update.Elapsed += Timer_update_Elapsed;
            timer_update.AutoReset = true;
            timer_update.Start();
            // The timer ends with the window, so it does not go on updating a closed one.
            FormClosed += delegate { timer_update.Dispose(); };
            // Factory users get no quota panels, though GetAssetsCost still writes into the hidden
            // labels.
            if (GlobalVariable.UserType == UserTypeEnum.Factory)
            {
                layeredLabel7.Visible = false;
                layeredLabel9.Visible = false;
            }
            LoadListBoxFromMainForm();
            // Restores the folder last chosen in this or an earlier window, since
            // LbtnSelectMaterialPath_Click stores it in MainForm.UploadPath.
            if (!string.IsNullOrEmpty(MainForm.UploadPath))
            {
                TxtPath.Text = MainForm.UploadPath;
            }
            // The four lookups run in order, and the first failure skips the rest; its message is
            // shown in red instead of ending the load.
            try
            {
                ServiceBLLHelper.GetColors();
                ServiceBLLHelper.GetStyles();
                ServiceBLLHelper.GetBrands();
                ServiceBLLHelper.GetMaterialProperty();
            }
            catch (Exception ex)
            {
                ShowColorMsg(ex.Message, Color.Red);
            }
        }
        /// <summary>
        /// Fills the combo's drop-down with hand-placed labels: factory users get six entries and
        /// others get three. Each entry is 190 by 20 pixels, stacked about 21 pixels apart (y = 1,
        /// 21, 42, 63, 84, 105 for six). AutoSize is turned off so the drop-down keeps the
        /// container's width and a height of 155 or 90 pixels, enough to fit every entry.
        /// </summary>
        void AddItem()
        {
            this.ComboModel.ToolStripDropDown.AutoSize = false;
            this.ComboModel.ToolStripDropDown.Width = layeredBaseControl5.Width;
            if (GlobalVariable.UserType == UserTypeEnum.Factory)
            {
                this.ComboModel.ToolStripDropDown.Height = 155;

                DuiLabel item1 = new DuiLabel();
                item1.Text = "成品模型";
                item1.ClientRectangle = new Rectangle(1, 1, 190, 20);
                item1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                item1.MouseLeave += Item_MouseLeave;
                item1.MouseEnter += Item_MouseEnter;
                this.ComboModel.Items.Add(item1);

                DuiLabel item2 = new DuiLabel();
                item2.Text = "定制模型";
                item2.ClientRectangle = new Rectangle(1, 21, 190, 20);
                item2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                item2.MouseLeave += Item_MouseLeave;
                item2.MouseEnter += Item_MouseEnter;
                this.ComboModel.Items.Add(item2);

                DuiLabel item3 = new DuiLabel();
                item3.Text = "成品贴图";
                item3.ClientRectangle = new Rectangle(1, 42, 190, 20);
                item3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                item3.MouseLeave += Item_MouseLeave;
                item3.MouseEnter += Item_MouseEnter;
                this.ComboModel.Items.Add(item3);

                DuiLabel item4 = new DuiLabel();
                item4.Text = "定制贴图";
                item4.ClientRectangle = new Rectangle(1, 63, 190, 20);
                item4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                item4.MouseLeave += Item_MouseLeave;
                item4.MouseEnter += Item_MouseEnter;
                this.ComboModel.Items.Add(item4);

                DuiLabel item5 = new DuiLabel();
                item5.Text = "XML";
                item5.ClientRectangle = new Rectangle(1, 84, 190, 20);
                item5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                item5.MouseLeave += Item_MouseLeave;
                item5.MouseEnter += Item_MouseEnter;
                this.ComboModel.Items.Add(item5);

                DuiLabel item6 = new DuiLabel();
                item6.Text = "成品模型_ZIP";
                item6.ClientRectangle = new Rectangle(1, 105, 190, 20);
                item6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                item6.MouseLeave += Item_MouseLeave;
                item6.MouseEnter += Item_MouseEnter;
                this.ComboModel.Items.Add(item6);
            }
            else
            {
                this.ComboModel.ToolStripDropDown.Height = 90;

                DuiLabel item1 = new DuiLabel();
                item1.Text = "模型";
                item1.ClientRectangle = new Rectangle(1, 1, 190, 20);
                item1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                item1.MouseLeave += Item_MouseLeave;
                item1.MouseEnter += Item_MouseEnter;
                this.ComboModel.Items.Add(item1);

                DuiLabel item2 = new DuiLabel();
                item2.Text = "贴图";
                item2.ClientRectangle = new Rectangle(1, 21, 190, 20);
                item2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                item2.MouseLeave += Item_MouseLeave;
                item2.MouseEnter += Item_MouseEnter;
                this.ComboModel.Items.Add(item2);

                DuiLabel item3 = new DuiLabel();
                item3.Text = "模型_ZIP";
                item3.ClientRectangle = new Rectangle(1, 42, 190, 20);
                item3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                item3.MouseLeave += Item_MouseLeave;
                item3.MouseEnter += Item_MouseEnter;
                this.ComboModel.Items.Add(item3);
            }
        }

        /// <summary>
        /// Both quota buttons open a service detail page by passing its address to explorer.exe.
        /// </summary>
        private void TTBtn_MouseClick(object sender, DuiMouseEventArgs e)
        {
            Process.Start("explorer.exe", "http://service.example/Service/detail/00001351");
        }

        private void MXBtn_MouseClick(object sender, DuiMouseEventArgs e)
        {
            Process.Start("explorer.exe", "http://service.example/Service/detail/00001352");
        }

        /// <summary>
        /// Runs every 60 seconds on a pool thread: shows the new-version menu entry once a version
        /// is known, then refreshes the remaining quota; both are shown on the UI thread.
        /// </summary>
        private void Timer_update_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (!string.IsNullOrEmpty(AppConfig.NewVersion))
            {
                // BeginInvoke queues the change without waiting, so the quota request below starts
                // at once.
                BeginInvoke(new Action(() => MenuItem.Items[4].Visible = true));
            }
            GetAssetsCost();
        }

        /// <summary>
        /// Asks the business service for the department's quota, keyed by the ticket's DeptId. A
        /// reply counts only when it has a result with a non-empty DeptId. Both surplus values are
        /// then converted to int (a null becomes 0), stored globally and shown through Invoke,
        /// which waits until the labels are set. Any exception, including one from a non-numeric
        /// surplus, is swallowed, and the labels keep their last values.
        /// </summary>
        private void GetAssetsCost()
        {
            try
            {
                ServiceData data = new ServiceData();
                data.command = "api/services/bcs/assetscost/getAssetsCost";
                data.Params.Add("DeptId", GlobalVariable.GlobalTicket.DeptId);
                BusinessAssets<Assets> result = ServiceHelper.BusinessService<Assets>(AppConfig.BusinessServiceUrl, data, null);
                if (result.result != null && !string.IsNullOrEmpty(result.result.DeptId))
                {
                    GlobalVariable.UploadType.ModelSurplus = Convert.ToInt32(result.result.ModelSurplus);
                    GlobalVariable.UploadType.ChartletSurplus = Convert.ToInt32(result.result.ChartletSurplus);
                    Invoke(new Action(delegate
                    {
                        lblMX.Text = GlobalVariable.UploadType.ModelSurplus.ToString();
                        lblTT.Text = GlobalVariable.UploadType.ChartletSurplus.ToString();
                    }));
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Chooses by the entry's text rather than its index, because the two user types fill the
        /// combo with different lists. Texture entries show the target-field row (layeredLabel5,
        /// layeredBaseControl3, layeredButton3), and model or XML entries hide it. ZIP entries fall
        /// to the default case and leave that row as the previous choice set it. The caption always
        /// takes the chosen text.
        /// </summary>
        private void ComboModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedItem = ((DuiLabel)ComboModel.Items[ComboModel.SelectedIndex]).Text;
            switch (selectedItem)
            {
                case "模型":
                case "成品模型":
                case "定制模型":
                case "XML":
                case "吊顶顶墙":
                    layeredLabel5.Visible = false;
                    layeredBaseControl3.Visible = false;
                    layeredButton3.Visible = false;
                    break;
                case "贴图":
                case "成品贴图":
                case "定制贴图":
                    layeredLabel5.Visible = true;
                    layeredBaseControl3.Visible = true;
                    layeredButton3.Visible = true;
                    break;
                default:
                    break;
            }
            LblModel.Text = selectedItem;
        }
        /// <summary>
        /// Hover colours for combo entries; Lbl_MouseEnter and Lbl_MouseLeave do the same for the
        /// menu labels with a deeper blue.
        /// </summary>
        private void Item_MouseLeave(object sender, EventArgs e)
        {
            DuiLabel lbl = (DuiLabel)sender;
            lbl.BackColor = Color.White;
        }
        private void Item_MouseEnter(object sender, EventArgs e)
        {
            DuiLabel lbl = (DuiLabel)sender;
            lbl.BackColor = System.Drawing.ColorTranslator.FromHtml("#E7F4FF");
        }
        /// <summary>
        /// Dispatches on the label's designer Name. Switching user clears the stored auth code,
        /// closes this window and opens the login form at the same spot; Setting also closes this
        /// window first. Update runs the version check on every click but opens its window only
        /// when AppConfig holds none, and About follows the same single-window rule.
        /// </summary>
        private void Lbl_MouseClick(object sender, DuiMouseEventArgs e)
        {
            DuiLabel lbl = (DuiLabel)sender;
            switch (lbl.Name)
            {
                case "ChangeUser":
                    UserAuth.AuthCode = string.Empty;
                    this.Close();
                    LoginForm form = new LoginForm();
                    form.Location = this.Location;
                    form.Show();
                    break;
                case "Update":
                    UpdateHelper.CheckVersion();
                    if (AppConfig.update == null)
                    {
                        AppConfig.update = new UpdateWindow();
                        AppConfig.update.Show();
                    }
                    break;
                case "Setting":
                    this.Close();
                    SettingForm form5 = new SettingForm();
                    form5.Show();
                    break;
                case "AboutForm":
                    if (AppConfig.about == null)
                    {
                        AppConfig.about = new AboutWindow();
                        AppConfig.about.Location = this.Location;
                        AppConfig.about.Show();
                    }
                    break;
            }
        }

        private void Lbl_MouseLeave(object sender, EventArgs e)
        {
            DuiLabel lbl = (DuiLabel)sender;
            lbl.BackColor = Color.White;
        }

        private void Lbl_MouseEnter(object sender, EventArgs e)
        {
            DuiLabel lbl = (DuiLabel)sender;
            lbl.BackColor = System.Drawing.ColorTranslator.FromHtml("#c9e5ff");
        }

        /// <summary>
        /// Records the grab offset; only the left button starts a drag.
        /// </summary>
        private void TopPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseOff = new Point(-e.X, -e.Y);
                leftFlag = true;
            }
        }

        /// <summary>
        /// The menu column spans x from 515 to 636 in panel coordinates: at e.X = 600 the menu
        /// stays, and at 700 it collapses. While dragging, the window follows the cursor, so a
        /// press at (40, 10) followed by moving the cursor to screen point (540, 310) puts the
        /// window at (500, 300).
        /// </summary>
        private void TopPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.X < 515 || e.X > 636)
            {
                this.MenuItem.Height = 0;
            }
            if (leftFlag)
            {
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(mouseOff.X, mouseOff.Y);  //设置移动后的位置
                this.Location = mouseSet;
            }
        }

        /// <summary>
        /// Ends the drag so later moves over the panel no longer shift the window.
        /// </summary>
        private void TopPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                leftFlag = false;
            }
        }

        /// <summary>
        /// The dialog opens at the current path. On OK the choice goes both to the text box and to
        /// the shared MainForm.UploadPath; on cancel nothing changes.
        /// </summary>
        private void LbtnSelectMaterialPath_Click(object sender, EventArgs e)
        {
            filedialog.SelectedPath = TxtPath.Text;
            if (filedialog.ShowDialog() == DialogResult.OK)
            {
                TxtPath.Text = filedialog.SelectedPath;
                MainForm.UploadPath = filedialog.SelectedPath;
            }
        }
    }
}
