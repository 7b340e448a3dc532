using LayeredSkin.Controls;

namespace _evvaRen {
    partial class SettingForm
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
       private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingForm));
            this.TitlePanel = new LayeredSkin.Controls.LayeredPanel();
            this.BtnBack = new LayeredSkin.Controls.LayeredButton();
            this.MenuControl = new LayeredSkin.Controls.LayeredBaseControl();
            this.MinLogo = new LayeredSkin.DirectUI.DuiPictureBox();
            this.UserName = new LayeredSkin.DirectUI.DuiLabel();
            this.BtnClose = new LayeredSkin.Controls.LayeredButton();
            this.BtnMini = new LayeredSkin.Controls.LayeredButton();
            this.IconControl = new System.Windows.Forms.NotifyIcon(this.components);
            // Mono's NotifyIcon does not add itself to the container; once in it, the icon leaves the tray when the window is disposed.
            this.components.Add(this.IconControl);
            this.layeredLabel1 = new LayeredSkin.Controls.LayeredLabel();
            this.layeredBaseControl2 = new LayeredSkin.Controls.LayeredBaseControl();
            this.AutoUpate = new LayeredSkin.DirectUI.DuiCheckBox();
            this.layeredBaseControl1 = new LayeredSkin.Controls.LayeredBaseControl();
            this.layeredLabel2 = new LayeredSkin.Controls.LayeredLabel();
            this.layeredBaseControl3 = new LayeredSkin.Controls.LayeredBaseControl();
            this.TxtSource = new LayeredSkin.DirectUI.DuiTextBox();
            this.layeredBaseControl4 = new LayeredSkin.Controls.LayeredBaseControl();
            this.OnlyVisFrame = new LayeredSkin.DirectUI.DuiCheckBox();
            this.layeredBaseControl5 = new LayeredSkin.Controls.LayeredBaseControl();
            this.checkFuJiaoBiao = new LayeredSkin.DirectUI.DuiCheckBox();
            this.layeredBaseControl6 = new LayeredSkin.Controls.LayeredBaseControl();
            this.ShowBody = new LayeredSkin.DirectUI.DuiCheckBox();
            this.layeredBaseControl7 = new LayeredSkin.Controls.LayeredBaseControl();
            this.cbNeiYan = new LayeredSkin.DirectUI.DuiCheckBox();
            this.layeredButton2 = new LayeredSkin.Controls.LayeredButton();
            this.FileDialog = new System.Windows.Forms.OpenFileDialog();
            this.FileDialogCad2014 = new System.Windows.Forms.OpenFileDialog();
            this.lbSet = new LayeredSkin.Controls.LayeredListBox();
            this.lbCADSet = new LayeredSkin.Controls.LayeredListBox();
            this.lbPlug = new LayeredSkin.Controls.LayeredListBox();
            this.label2 = new LayeredSkin.DirectUI.DuiLabel();
            this.label1 = new LayeredSkin.DirectUI.DuiLabel();
            this.label3 = new LayeredSkin.DirectUI.DuiLabel();
            this.label4 = new LayeredSkin.DirectUI.DuiLabel();
            this.label5 = new LayeredSkin.DirectUI.DuiLabel();
            this.label6 = new LayeredSkin.DirectUI.DuiLabel();
            this.label7 = new LayeredSkin.DirectUI.DuiLabel();
            this.label8 = new LayeredSkin.DirectUI.DuiLabel();
            this.layeredListBox1 = new LayeredSkin.Controls.LayeredListBox();
            this.MenuItem = new LayeredSkin.Controls.LayeredListBox();
            this.ChangeUser = new LayeredSkin.DirectUI.DuiLabel();
            this.Update = new LayeredSkin.DirectUI.DuiLabel();
            this.Setting = new LayeredSkin.DirectUI.DuiLabel();
            this.AboutForm = new LayeredSkin.DirectUI.DuiLabel();
            this.NewPng = new LayeredSkin.DirectUI.DuiPictureBox();
            this.pictureDownLoading = new System.Windows.Forms.PictureBox();
            this.TitlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDownLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // TitlePanel
            // 
            this.TitlePanel.BackgroundImage = global::_evvaRen.Properties.Resources.title_bg_set;
            this.TitlePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TitlePanel.Borders.BottomColor = System.Drawing.Color.Empty;
            this.TitlePanel.Borders.BottomWidth = 1;
            this.TitlePanel.Borders.LeftColor = System.Drawing.Color.Empty;
            this.TitlePanel.Borders.LeftWidth = 1;
            this.TitlePanel.Borders.RightColor = System.Drawing.Color.Empty;
            this.TitlePanel.Borders.RightWidth = 1;
            this.TitlePanel.Borders.TopColor = System.Drawing.Color.Empty;
            this.TitlePanel.Borders.TopWidth = 1;
            this.TitlePanel.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("TitlePanel.Canvas")));
            this.TitlePanel.Controls.Add(this.BtnBack);
            this.TitlePanel.Controls.Add(this.MenuControl);
            this.TitlePanel.Controls.Add(this.BtnClose);
            this.TitlePanel.Controls.Add(this.BtnMini);
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitlePanel.Location = new System.Drawing.Point(0, 0);
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.Size = new System.Drawing.Size(734, 47);
            this.TitlePanel.TabIndex = 13;
            this.TitlePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TopPanel_MouseDown);
            this.TitlePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TopPanel_MouseMove);
            this.TitlePanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TopPanel_MouseUp);
            // 
            // BtnBack
            // 
            this.BtnBack.AdaptImage = true;
            this.BtnBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnBack.BaseColor = System.Drawing.Color.Transparent;
            this.BtnBack.Borders.BottomColor = System.Drawing.Color.Empty;
            this.BtnBack.Borders.BottomWidth = 1;
            this.BtnBack.Borders.LeftColor = System.Drawing.Color.Empty;
            this.BtnBack.Borders.LeftWidth = 1;
            this.BtnBack.Borders.RightColor = System.Drawing.Color.Empty;
            this.BtnBack.Borders.RightWidth = 1;
            this.BtnBack.Borders.TopColor = System.Drawing.Color.Empty;
            this.BtnBack.Borders.TopWidth = 1;
            this.BtnBack.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("BtnBack.Canvas")));
            this.BtnBack.ControlState = LayeredSkin.Controls.ControlStates.Normal;
            this.BtnBack.HaloColor = System.Drawing.Color.White;
            this.BtnBack.HaloSize = 5;
            this.BtnBack.HoverImage = global::_evvaRen.Properties.Resources.back_hover;
            this.BtnBack.IsPureColor = false;
            this.BtnBack.Location = new System.Drawing.Point(1, 1);
            this.BtnBack.Name = "BtnBack";
            this.BtnBack.NormalImage = global::_evvaRen.Properties.Resources.back_visited;
            this.BtnBack.PressedImage = global::_evvaRen.Properties.Resources.back_link;
            this.BtnBack.Radius = 10;
            this.BtnBack.ShowBorder = true;
            this.BtnBack.Size = new System.Drawing.Size(47, 47);
            this.BtnBack.TabIndex = 7;
            this.BtnBack.TextLocationOffset = new System.Drawing.Point(0, 0);
            this.BtnBack.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.BtnBack.TextShowMode = LayeredSkin.TextShowModes.SecondaryText;
            this.BtnBack.Click += new System.EventHandler(this.BtnBack_Click);
            // 
            // MenuControl
            // 
            this.MenuControl.BackgroundImage = global::_evvaRen.Properties.Resources.mylist_bg;
            this.MenuControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MenuControl.Borders.BottomColor = System.Drawing.Color.Empty;
            this.MenuControl.Borders.BottomWidth = 1;
            this.MenuControl.Borders.LeftColor = System.Drawing.Color.Empty;
            this.MenuControl.Borders.LeftWidth = 1;
            this.MenuControl.Borders.RightColor = System.Drawing.Color.Empty;
            this.MenuControl.Borders.RightWidth = 1;
            this.MenuControl.Borders.TopColor = System.Drawing.Color.Empty;
            this.MenuControl.Borders.TopWidth = 1;
            this.MenuControl.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("MenuControl.Canvas")));
            this.MenuControl.DUIControls.AddRange(new LayeredSkin.DirectUI.DuiBaseControl[] {
            this.MinLogo,
            this.UserName});
            this.MenuControl.Location = new System.Drawing.Point(515, 9);
            this.MenuControl.Name = "MenuControl";
            this.MenuControl.Size = new System.Drawing.Size(120, 37);
            this.MenuControl.TabIndex = 6;
            this.MenuControl.MouseHover += new System.EventHandler(this.MenuControl_MouseHover);
            // 
            // MinLogo
            // 
            this.MinLogo.AutoPlay = true;
            this.MinLogo.AutoSize = false;
            this.MinLogo.BackColor = System.Drawing.Color.Transparent;
            this.MinLogo.BackgroundImage = global::_evvaRen.Properties.Resources.my_min;
            this.MinLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MinLogo.BackgroundRender = null;
            this.MinLogo.BitmapCache = false;
            this.MinLogo.BorderPath = null;
            this.MinLogo.BorderRender = null;
            this.MinLogo.Borders.BottomColor = System.Drawing.Color.Empty;
            this.MinLogo.Borders.BottomWidth = 1;
            this.MinLogo.Borders.LeftColor = System.Drawing.Color.Empty;
            this.MinLogo.Borders.LeftWidth = 1;
            this.MinLogo.Borders.RightColor = System.Drawing.Color.Empty;
            this.MinLogo.Borders.RightWidth = 1;
            this.MinLogo.Borders.TopColor = System.Drawing.Color.Empty;
            this.MinLogo.Borders.TopWidth = 1;
            this.MinLogo.CanFocus = true;
            this.MinLogo.ClientRectangle = new System.Drawing.Rectangle(10, 2, 35, 35);
            this.MinLogo.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.MinLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinLogo.Dock = System.Windows.Forms.DockStyle.None;
            this.MinLogo.Enabled = true;
            this.MinLogo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MinLogo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MinLogo.Height = 35;
            this.MinLogo.Image = null;
            this.MinLogo.Images = null;
            this.MinLogo.Interval = 100;
            this.MinLogo.IsMoveParentPaint = true;
            this.MinLogo.Left = 10;
            this.MinLogo.Location = new System.Drawing.Point(10, 2);
            this.MinLogo.Margin = new System.Windows.Forms.Padding(0);
            this.MinLogo.MultiImageAnimation = false;
            this.MinLogo.Name = "MinLogo";
            this.MinLogo.ParentInvalidate = true;
            this.MinLogo.ShowBorder = true;
            this.MinLogo.Size = new System.Drawing.Size(35, 35);
            this.MinLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.MinLogo.SuspendInvalidate = false;
            this.MinLogo.Tag = null;
            this.MinLogo.Top = 2;
            this.MinLogo.Visible = true;
            this.MinLogo.Width = 35;
            // 
            // UserName
            // 
            this.UserName.AutoSize = false;
            this.UserName.BackColor = System.Drawing.Color.Transparent;
            this.UserName.BackgroundImage = null;
            this.UserName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.UserName.BackgroundRender = null;
            this.UserName.BitmapCache = false;
            this.UserName.BorderPath = null;
            this.UserName.BorderRender = null;
            this.UserName.Borders.BottomColor = System.Drawing.Color.Empty;
            this.UserName.Borders.BottomWidth = 1;
            this.UserName.Borders.LeftColor = System.Drawing.Color.Empty;
            this.UserName.Borders.LeftWidth = 1;
            this.UserName.Borders.RightColor = System.Drawing.Color.Empty;
            this.UserName.Borders.RightWidth = 1;
            this.UserName.Borders.TopColor = System.Drawing.Color.Empty;
            this.UserName.Borders.TopWidth = 1;
            this.UserName.CanFocus = true;
            this.UserName.ClientRectangle = new System.Drawing.Rectangle(50, 10, 70, 18);
            this.UserName.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.UserName.Cursor = System.Windows.Forms.Cursors.Default;
            this.UserName.Dock = System.Windows.Forms.DockStyle.None;
            this.UserName.Enabled = true;
            this.UserName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UserName.ForeColor = System.Drawing.Color.White;
            this.UserName.Height = 18;
            this.UserName.IsMoveParentPaint = true;
            this.UserName.Left = 50;
            this.UserName.Location = new System.Drawing.Point(50, 10);
            this.UserName.Margin = new System.Windows.Forms.Padding(0);
            this.UserName.Name = "UserName";
            this.UserName.ParentInvalidate = true;
            this.UserName.ShowBorder = true;
            this.UserName.Size = new System.Drawing.Size(70, 18);
            this.UserName.StringFormat.Alignment = System.Drawing.StringAlignment.Near;
            this.UserName.StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            this.UserName.StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            this.UserName.StringFormat.Trimming = System.Drawing.StringTrimming.Character;
            this.UserName.SuspendInvalidate = false;
            this.UserName.Tag = null;
            this.UserName.Text = "admin";
            this.UserName.TextPadding = 0;
            this.UserName.Top = 10;
            this.UserName.Visible = true;
            this.UserName.Width = 70;
            // 
            // BtnClose
            // 
            this.BtnClose.AdaptImage = true;
            this.BtnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnClose.BaseColor = System.Drawing.Color.Wheat;
            this.BtnClose.Borders.BottomColor = System.Drawing.Color.Empty;
            this.BtnClose.Borders.BottomWidth = 1;
            this.BtnClose.Borders.LeftColor = System.Drawing.Color.Empty;
            this.BtnClose.Borders.LeftWidth = 1;
            this.BtnClose.Borders.RightColor = System.Drawing.Color.Empty;
            this.BtnClose.Borders.RightWidth = 1;
            this.BtnClose.Borders.TopColor = System.Drawing.Color.Empty;
            this.BtnClose.Borders.TopWidth = 1;
            this.BtnClose.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("BtnClose.Canvas")));
            this.BtnClose.ControlState = LayeredSkin.Controls.ControlStates.Normal;
            this.BtnClose.HaloColor = System.Drawing.Color.White;
            this.BtnClose.HaloSize = 5;
            this.BtnClose.HoverImage = global::_evvaRen.Properties.Resources.close_hover;
            this.BtnClose.IsPureColor = false;
            this.BtnClose.Location = new System.Drawing.Point(687, 0);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.NormalImage = global::_evvaRen.Properties.Resources.close_link;
            this.BtnClose.PressedImage = global::_evvaRen.Properties.Resources.close_visited;
            this.BtnClose.Radius = 10;
            this.BtnClose.ShowBorder = true;
            this.BtnClose.Size = new System.Drawing.Size(47, 47);
            this.BtnClose.TabIndex = 4;
            this.BtnClose.TextLocationOffset = new System.Drawing.Point(0, 0);
            this.BtnClose.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.BtnClose.TextShowMode = LayeredSkin.TextShowModes.SecondaryText;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnMini
            // 
            this.BtnMini.AdaptImage = true;
            this.BtnMini.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnMini.BaseColor = System.Drawing.Color.Wheat;
            this.BtnMini.Borders.BottomColor = System.Drawing.Color.Empty;
            this.BtnMini.Borders.BottomWidth = 1;
            this.BtnMini.Borders.LeftColor = System.Drawing.Color.Empty;
            this.BtnMini.Borders.LeftWidth = 1;
            this.BtnMini.Borders.RightColor = System.Drawing.Color.Empty;
            this.BtnMini.Borders.RightWidth = 1;
            this.BtnMini.Borders.TopColor = System.Drawing.Color.Empty;
            this.BtnMini.Borders.TopWidth = 1;
            this.BtnMini.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("BtnMini.Canvas")));
            this.BtnMini.ControlState = LayeredSkin.Controls.ControlStates.Normal;
            this.BtnMini.HaloColor = System.Drawing.Color.White;
            this.BtnMini.HaloSize = 5;
            this.BtnMini.HoverImage = global::_evvaRen.Properties.Resources.min_hover;
            this.BtnMini.IsPureColor = false;
            this.BtnMini.Location = new System.Drawing.Point(643, 0);
            this.BtnMini.Name = "BtnMini";
            this.BtnMini.NormalImage = global::_evvaRen.Properties.Resources.min_link;
            this.BtnMini.PressedImage = global::_evvaRen.Properties.Resources.min_visited;
            this.BtnMini.Radius = 10;
            this.BtnMini.ShowBorder = true;
            this.BtnMini.Size = new System.Drawing.Size(40, 47);
            this.BtnMini.TabIndex = 3;
            this.BtnMini.TextLocationOffset = new System.Drawing.Point(0, 0);
            this.BtnMini.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.BtnMini.TextShowMode = LayeredSkin.TextShowModes.SecondaryText;
            this.BtnMini.Click += new System.EventHandler(this.BtnMin_Click);
            // 
            // IconControl
            // 
            this.IconControl.Icon = ((System.Drawing.Icon)(resources.GetObject("IconControl.Icon")));
            this.IconControl.Text = "辅助工具";
            this.IconControl.Visible = true;
            this.IconControl.Click += new System.EventHandler(this.IconControl_Click);
            // 
            // layeredLabel1
            // 
            this.layeredLabel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.layeredLabel1.Borders.BottomColor = System.Drawing.Color.Empty;
            this.layeredLabel1.Borders.BottomWidth = 1;
            this.layeredLabel1.Borders.LeftColor = System.Drawing.Color.Empty;
            this.layeredLabel1.Borders.LeftWidth = 1;
            this.layeredLabel1.Borders.RightColor = System.Drawing.Color.Empty;
            this.layeredLabel1.Borders.RightWidth = 1;
            this.layeredLabel1.Borders.TopColor = System.Drawing.Color.Empty;
            this.layeredLabel1.Borders.TopWidth = 1;
            this.layeredLabel1.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("layeredLabel1.Canvas")));
            this.layeredLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.layeredLabel1.HaloSize = 5;
            this.layeredLabel1.Location = new System.Drawing.Point(297, 81);
            this.layeredLabel1.Name = "layeredLabel1";
            this.layeredLabel1.Size = new System.Drawing.Size(40, 20);
            this.layeredLabel1.TabIndex = 15;
            this.layeredLabel1.Text = "设置";
            this.layeredLabel1.TextRenderMode = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.layeredLabel1.TextShowMode = LayeredSkin.TextShowModes.Ordinary;
            // 
            // layeredBaseControl2
            // 
            this.layeredBaseControl2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.layeredBaseControl2.Borders.BottomColor = System.Drawing.Color.Empty;
            this.layeredBaseControl2.Borders.BottomWidth = 1;
            this.layeredBaseControl2.Borders.LeftColor = System.Drawing.Color.Empty;
            this.layeredBaseControl2.Borders.LeftWidth = 1;
            this.layeredBaseControl2.Borders.RightColor = System.Drawing.Color.Empty;
            this.layeredBaseControl2.Borders.RightWidth = 1;
            this.layeredBaseControl2.Borders.TopColor = System.Drawing.Color.Empty;
            this.layeredBaseControl2.Borders.TopWidth = 1;
            this.layeredBaseControl2.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("layeredBaseControl2.Canvas")));
            this.layeredBaseControl2.DUIControls.AddRange(new LayeredSkin.DirectUI.DuiBaseControl[] {
            this.AutoUpate});
            this.layeredBaseControl2.Location = new System.Drawing.Point(242, 338);
            this.layeredBaseControl2.Name = "layeredBaseControl2";
            this.layeredBaseControl2.Size = new System.Drawing.Size(150, 18);
            this.layeredBaseControl2.TabIndex = 14;
            // 
            // AutoUpate
            // 
            this.AutoUpate.AutoCheck = true;
            this.AutoUpate.AutoSize = true;
            this.AutoUpate.BackColor = System.Drawing.Color.Transparent;
            this.AutoUpate.BackgroundImage = null;
            this.AutoUpate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.AutoUpate.BackgroundRender = null;
            this.AutoUpate.BitmapCache = false;
            this.AutoUpate.BorderPath = null;
            this.AutoUpate.BorderRender = null;
            this.AutoUpate.Borders.BottomColor = System.Drawing.Color.Empty;
            this.AutoUpate.Borders.BottomWidth = 1;
            this.AutoUpate.Borders.LeftColor = System.Drawing.Color.Empty;
            this.AutoUpate.Borders.LeftWidth = 1;
            this.AutoUpate.Borders.RightColor = System.Drawing.Color.Empty;
            this.AutoUpate.Borders.RightWidth = 1;
            this.AutoUpate.Borders.TopColor = System.Drawing.Color.Empty;
            this.AutoUpate.Borders.TopWidth = 1;
            this.AutoUpate.CanFocus = true;
            this.AutoUpate.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AutoUpate.Checked = true;
            this.AutoUpate.CheckedHover = global::_evvaRen.Properties.Resources.reb_visited_hover;
            this.AutoUpate.CheckedNormal = global::_evvaRen.Properties.Resources.reb_visited;
            this.AutoUpate.CheckedPressed = null;
            this.AutoUpate.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.AutoUpate.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.AutoUpate.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.AutoUpate.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.AutoUpate.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.AutoUpate.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.AutoUpate.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.AutoUpate.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.AutoUpate.CheckRectWidth = 25;
            this.AutoUpate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AutoUpate.ClientRectangle = new System.Drawing.Rectangle(0, 0, 140, 29);
            this.AutoUpate.ControlState = LayeredSkin.DirectUI.ControlStates.Normal;
            this.AutoUpate.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.AutoUpate.Cursor = System.Windows.Forms.Cursors.Default;
            this.AutoUpate.Dock = System.Windows.Forms.DockStyle.None;
            this.AutoUpate.Enabled = true;
            this.AutoUpate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AutoUpate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AutoUpate.Height = 29;
            this.AutoUpate.InnerPaddingWidth = 2;
            this.AutoUpate.InnerRectInflate = 3;
            this.AutoUpate.IsMoveParentPaint = true;
            this.AutoUpate.Left = 0;
            this.AutoUpate.Location = new System.Drawing.Point(0, 0);
            this.AutoUpate.Margin = new System.Windows.Forms.Padding(0);
            this.AutoUpate.Name = "AutoUpate";
            this.AutoUpate.ParentInvalidate = true;
            this.AutoUpate.ShowBorder = true;
            this.AutoUpate.Size = new System.Drawing.Size(140, 29);
            this.AutoUpate.SpaceBetweenCheckMarkAndText = 8;
            this.AutoUpate.SuspendInvalidate = false;
            this.AutoUpate.Tag = null;
            this.AutoUpate.Text = "始终保持自动更新";
            this.AutoUpate.TextColorDisabled = System.Drawing.Color.Black;
            this.AutoUpate.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.AutoUpate.ThreeState = false;
            this.AutoUpate.Top = 0;
            this.AutoUpate.UncheckedHover = global::_evvaRen.Properties.Resources.reb_hover;
            this.AutoUpate.UncheckedNormal = global::_evvaRen.Properties.Resources.reb_link;
            this.AutoUpate.UncheckedPressed = null;
            this.AutoUpate.Visible = true;
            this.AutoUpate.Width = 140;
            // 
            // layeredBaseControl1
            // 
            this.layeredBaseControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.layeredBaseControl1.Borders.BottomColor = System.Drawing.Color.Empty;
            this.layeredBaseControl1.Borders.BottomWidth = 1;
            this.layeredBaseControl1.Borders.LeftColor = System.Drawing.Color.Empty;
            this.layeredBaseControl1.Borders.LeftWidth = 1;
            this.layeredBaseControl1.Borders.RightColor = System.Drawing.Color.Empty;
            this.layeredBaseControl1.Borders.RightWidth = 1;
            this.layeredBaseControl1.Borders.TopColor = System.Drawing.Color.FromArgb(209, 209, 209);
            this.layeredBaseControl1.Borders.TopWidth = 1;
            this.layeredBaseControl1.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("layeredBaseControl1.Canvas")));
            this.layeredBaseControl1.Location = new System.Drawing.Point(230, 107);
            this.layeredBaseControl1.Name = "layeredBaseControl1";
            this.layeredBaseControl1.Size = new System.Drawing.Size(677, 2);
            this.layeredBaseControl1.TabIndex = 17;
            this.layeredBaseControl1.Text = "layeredBaseControl1";
            // 
            // layeredLabel2
            // 
            this.layeredLabel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.layeredLabel2.Borders.BottomColor = System.Drawing.Color.Empty;
            this.layeredLabel2.Borders.BottomWidth = 1;
            this.layeredLabel2.Borders.LeftColor = System.Drawing.Color.Empty;
            this.layeredLabel2.Borders.LeftWidth = 1;
            this.layeredLabel2.Borders.RightColor = System.Drawing.Color.Empty;
            this.layeredLabel2.Borders.RightWidth = 1;
            this.layeredLabel2.Borders.TopColor = System.Drawing.Color.Empty;
            this.layeredLabel2.Borders.TopWidth = 1;
            this.layeredLabel2.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("layeredLabel2.Canvas")));
            this.layeredLabel2.HaloSize = 5;
            this.layeredLabel2.Location = new System.Drawing.Point(255, 167);
            this.layeredLabel2.Name = "layeredLabel2";
            this.layeredLabel2.Size = new System.Drawing.Size(184, 19);
            this.layeredLabel2.TabIndex = 18;
            this.layeredLabel2.Text = "CAD路径：   设置CAD主程序路径";
            this.layeredLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // layeredBaseControl3
            // 
            this.layeredBaseControl3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.layeredBaseControl3.Borders.BottomColor = System.Drawing.Color.FromArgb(209, 209, 209);
            this.layeredBaseControl3.Borders.BottomWidth = 1;
            this.layeredBaseControl3.Borders.LeftColor = System.Drawing.Color.FromArgb(209, 209, 209);
            this.layeredBaseControl3.Borders.LeftWidth = 1;
            this.layeredBaseControl3.Borders.RightColor = System.Drawing.Color.FromArgb(209, 209, 209);
            this.layeredBaseControl3.Borders.RightWidth = 1;
            this.layeredBaseControl3.Borders.TopColor = System.Drawing.Color.FromArgb(209, 209, 209);
            this.layeredBaseControl3.Borders.TopWidth = 1;
            this.layeredBaseControl3.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("layeredBaseControl3.Canvas")));
            this.layeredBaseControl3.DUIControls.AddRange(new LayeredSkin.DirectUI.DuiBaseControl[] {
            this.TxtSource});
            this.layeredBaseControl3.Location = new System.Drawing.Point(187, 192);
            this.layeredBaseControl3.Name = "layeredBaseControl3";
            this.layeredBaseControl3.Size = new System.Drawing.Size(527, 32);
            this.layeredBaseControl3.TabIndex = 19;
            this.layeredBaseControl3.MouseLeave += new System.EventHandler(this.BaseControl_MouseLeave);
            this.layeredBaseControl3.MouseHover += new System.EventHandler(this.BaseControl_MouseHover);
            // 
            // TxtSource
            // 
            this.TxtSource.AutoHeight = false;
            this.TxtSource.AutoSize = false;
            this.TxtSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.TxtSource.BackgroundImage = null;
            this.TxtSource.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TxtSource.BackgroundRender = null;
            this.TxtSource.BitmapCache = false;
            this.TxtSource.BorderPath = null;
            this.TxtSource.BorderRender = null;
            this.TxtSource.Borders.BottomColor = System.Drawing.Color.Empty;
            this.TxtSource.Borders.BottomWidth = 1;
            this.TxtSource.Borders.LeftColor = System.Drawing.Color.Empty;
            this.TxtSource.Borders.LeftWidth = 1;
            this.TxtSource.Borders.RightColor = System.Drawing.Color.Empty;
            this.TxtSource.Borders.RightWidth = 1;
            this.TxtSource.Borders.TopColor = System.Drawing.Color.Empty;
            this.TxtSource.Borders.TopWidth = 1;
            this.TxtSource.CanFocus = true;
            this.TxtSource.CaretColor = System.Drawing.SystemColors.ControlText;
            this.TxtSource.CaretIndex = 0;
            this.TxtSource.ClientRectangle = new System.Drawing.Rectangle(0, 8, 525, 16);
            this.TxtSource.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.TxtSource.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtSource.Dock = System.Windows.Forms.DockStyle.None;
            this.TxtSource.Enabled = true;
            this.TxtSource.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtSource.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TxtSource.Height = 16;
            this.TxtSource.IsInsert = true;
            this.TxtSource.IsMoveParentPaint = true;
            this.TxtSource.Left = 0;
            this.TxtSource.Location = new System.Drawing.Point(0, 8);
            this.TxtSource.Margin = new System.Windows.Forms.Padding(0);
            this.TxtSource.Multiline = false;
            this.TxtSource.Name = "TxtSource";
            this.TxtSource.ParentInvalidate = true;
            this.TxtSource.ReadOnly = true;
            this.TxtSource.RollSize = 12;
            this.TxtSource.ScrollBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.TxtSource.ScrollBarHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.TxtSource.ScrollBarNormalColor = System.Drawing.Color.Gray;
            this.TxtSource.ScrollBarPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.TxtSource.SelectionBackColor = System.Drawing.Color.Gray;
            this.TxtSource.SelectionColor = System.Drawing.Color.Red;
            this.TxtSource.SelectionLength = 0;
            this.TxtSource.SelectionStart = 0;
            this.TxtSource.ShowBorder = true;
            this.TxtSource.ShowScrollBar = true;
            this.TxtSource.Size = new System.Drawing.Size(525, 16);
            this.TxtSource.SuspendInvalidate = false;
            this.TxtSource.Tag = null;
            this.TxtSource.Text = "";
            this.TxtSource.TextRenderMode = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.TxtSource.Top = 8;
            this.TxtSource.Visible = true;
            this.TxtSource.Width = 525;
            // 
            // layeredBaseControl4
            // 
            this.layeredBaseControl4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.layeredBaseControl4.Borders.BottomColor = System.Drawing.Color.Empty;
            this.layeredBaseControl4.Borders.BottomWidth = 1;
            this.layeredBaseControl4.Borders.LeftColor = System.Drawing.Color.Empty;
            this.layeredBaseControl4.Borders.LeftWidth = 1;
            this.layeredBaseControl4.Borders.RightColor = System.Drawing.Color.Empty;
            this.layeredBaseControl4.Borders.RightWidth = 1;
            this.layeredBaseControl4.Borders.TopColor = System.Drawing.Color.Empty;
            this.layeredBaseControl4.Borders.TopWidth = 1;
            this.layeredBaseControl4.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("layeredBaseControl4.Canvas")));
            this.layeredBaseControl4.DUIControls.AddRange(new LayeredSkin.DirectUI.DuiBaseControl[] {
            this.OnlyVisFrame});
            this.layeredBaseControl4.Location = new System.Drawing.Point(137, 614);
            this.layeredBaseControl4.Name = "layeredBaseControl4";
            this.layeredBaseControl4.Size = new System.Drawing.Size(140, 22);
            this.layeredBaseControl4.TabIndex = 14;
            // 
            // OnlyVisFrame
            // 
            this.OnlyVisFrame.AutoCheck = true;
            this.OnlyVisFrame.AutoSize = true;
            this.OnlyVisFrame.BackColor = System.Drawing.Color.Transparent;
            this.OnlyVisFrame.BackgroundImage = null;
            this.OnlyVisFrame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.OnlyVisFrame.BackgroundRender = null;
            this.OnlyVisFrame.BitmapCache = false;
            this.OnlyVisFrame.BorderPath = null;
            this.OnlyVisFrame.BorderRender = null;
            this.OnlyVisFrame.Borders.BottomColor = System.Drawing.Color.Empty;
            this.OnlyVisFrame.Borders.BottomWidth = 1;
            this.OnlyVisFrame.Borders.LeftColor = System.Drawing.Color.Empty;
            this.OnlyVisFrame.Borders.LeftWidth = 1;
            this.OnlyVisFrame.Borders.RightColor = System.Drawing.Color.Empty;
            this.OnlyVisFrame.Borders.RightWidth = 1;
            this.OnlyVisFrame.Borders.TopColor = System.Drawing.Color.Empty;
            this.OnlyVisFrame.Borders.TopWidth = 1;
            this.OnlyVisFrame.CanFocus = true;
            this.OnlyVisFrame.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.OnlyVisFrame.Checked = true;
            this.OnlyVisFrame.CheckedHover = global::_evvaRen.Properties.Resources.reb_visited_hover;
            this.OnlyVisFrame.CheckedNormal = global::_evvaRen.Properties.Resources.reb_visited;
            this.OnlyVisFrame.CheckedPressed = null;
            this.OnlyVisFrame.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.OnlyVisFrame.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.OnlyVisFrame.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.OnlyVisFrame.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.OnlyVisFrame.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.OnlyVisFrame.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.OnlyVisFrame.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.OnlyVisFrame.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.OnlyVisFrame.CheckRectWidth = 25;
            this.OnlyVisFrame.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OnlyVisFrame.ClientRectangle = new System.Drawing.Rectangle(0, 0, 88, 29);
            this.OnlyVisFrame.ControlState = LayeredSkin.DirectUI.ControlStates.Normal;
            this.OnlyVisFrame.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.OnlyVisFrame.Cursor = System.Windows.Forms.Cursors.Default;
            this.OnlyVisFrame.Dock = System.Windows.Forms.DockStyle.None;
            this.OnlyVisFrame.Enabled = true;
            this.OnlyVisFrame.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OnlyVisFrame.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OnlyVisFrame.Height = 29;
            this.OnlyVisFrame.InnerPaddingWidth = 2;
            this.OnlyVisFrame.InnerRectInflate = 3;
            this.OnlyVisFrame.IsMoveParentPaint = true;
            this.OnlyVisFrame.Left = 0;
            this.OnlyVisFrame.Location = new System.Drawing.Point(0, 0);
            this.OnlyVisFrame.Margin = new System.Windows.Forms.Padding(0);
            this.OnlyVisFrame.Name = "OnlyVisFrame";
            this.OnlyVisFrame.ParentInvalidate = true;
            this.OnlyVisFrame.ShowBorder = true;
            this.OnlyVisFrame.Size = new System.Drawing.Size(88, 29);
            this.OnlyVisFrame.SpaceBetweenCheckMarkAndText = 5;
            this.OnlyVisFrame.SuspendInvalidate = false;
            this.OnlyVisFrame.Tag = null;
            this.OnlyVisFrame.Text = "显示烟机";
            this.OnlyVisFrame.TextColorDisabled = System.Drawing.Color.Black;
            this.OnlyVisFrame.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.OnlyVisFrame.ThreeState = false;
            this.OnlyVisFrame.Top = 0;
            this.OnlyVisFrame.UncheckedHover = global::_evvaRen.Properties.Resources.reb_hover;
            this.OnlyVisFrame.UncheckedNormal = global::_evvaRen.Properties.Resources.reb_link;
            this.OnlyVisFrame.UncheckedPressed = null;
            this.OnlyVisFrame.Visible = true;
            this.OnlyVisFrame.Width = 88;
            // 
            // layeredBaseControl5
            // 
            this.layeredBaseControl5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.layeredBaseControl5.Borders.BottomColor = System.Drawing.Color.Empty;
            this.layeredBaseControl5.Borders.BottomWidth = 1;
            this.layeredBaseControl5.Borders.LeftColor = System.Drawing.Color.Empty;
            this.layeredBaseControl5.Borders.LeftWidth = 1;
            this.layeredBaseControl5.Borders.RightColor = System.Drawing.Color.Empty;
            this.layeredBaseControl5.Borders.RightWidth = 1;
            this.layeredBaseControl5.Borders.TopColor = System.Drawing.Color.Empty;
            this.layeredBaseControl5.Borders.TopWidth = 1;
            this.layeredBaseControl5.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("layeredBaseControl5.Canvas")));
            this.layeredBaseControl5.DUIControls.AddRange(new LayeredSkin.DirectUI.DuiBaseControl[] {
            this.checkFuJiaoBiao});
            this.layeredBaseControl5.Location = new System.Drawing.Point(137, 652);
            this.layeredBaseControl5.Name = "layeredBaseControl5";
            this.layeredBaseControl5.Size = new System.Drawing.Size(140, 22);
            this.layeredBaseControl5.TabIndex = 14;
            // 
            // checkFuJiaoBiao
            // 
            this.checkFuJiaoBiao.AutoCheck = true;
            this.checkFuJiaoBiao.AutoSize = true;
            this.checkFuJiaoBiao.BackColor = System.Drawing.Color.Transparent;
            this.checkFuJiaoBiao.BackgroundImage = null;
            this.checkFuJiaoBiao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.checkFuJiaoBiao.BackgroundRender = null;
            this.checkFuJiaoBiao.BitmapCache = false;
            this.checkFuJiaoBiao.BorderPath = null;
            this.checkFuJiaoBiao.BorderRender = null;
            this.checkFuJiaoBiao.Borders.BottomColor = System.Drawing.Color.Empty;
            this.checkFuJiaoBiao.Borders.BottomWidth = 1;
            this.checkFuJiaoBiao.Borders.LeftColor = System.Drawing.Color.Empty;
            this.checkFuJiaoBiao.Borders.LeftWidth = 1;
            this.checkFuJiaoBiao.Borders.RightColor = System.Drawing.Color.Empty;
            this.checkFuJiaoBiao.Borders.RightWidth = 1;
            this.checkFuJiaoBiao.Borders.TopColor = System.Drawing.Color.Empty;
            this.checkFuJiaoBiao.Borders.TopWidth = 1;
            this.checkFuJiaoBiao.CanFocus = true;
            this.checkFuJiaoBiao.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkFuJiaoBiao.Checked = true;
            this.checkFuJiaoBiao.CheckedHover = global::_evvaRen.Properties.Resources.reb_visited_hover;
            this.checkFuJiaoBiao.CheckedNormal = global::_evvaRen.Properties.Resources.reb_visited;
            this.checkFuJiaoBiao.CheckedPressed = null;
            this.checkFuJiaoBiao.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.checkFuJiaoBiao.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.checkFuJiaoBiao.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.checkFuJiaoBiao.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.checkFuJiaoBiao.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.checkFuJiaoBiao.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.checkFuJiaoBiao.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.checkFuJiaoBiao.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.checkFuJiaoBiao.CheckRectWidth = 25;
            this.checkFuJiaoBiao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkFuJiaoBiao.ClientRectangle = new System.Drawing.Rectangle(0, 0, 113, 29);
            this.checkFuJiaoBiao.ControlState = LayeredSkin.DirectUI.ControlStates.Normal;
            this.checkFuJiaoBiao.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.checkFuJiaoBiao.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkFuJiaoBiao.Dock = System.Windows.Forms.DockStyle.None;
            this.checkFuJiaoBiao.Enabled = true;
            this.checkFuJiaoBiao.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkFuJiaoBiao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkFuJiaoBiao.Height = 29;
            this.checkFuJiaoBiao.InnerPaddingWidth = 2;
            this.checkFuJiaoBiao.InnerRectInflate = 3;
            this.checkFuJiaoBiao.IsMoveParentPaint = true;
            this.checkFuJiaoBiao.Left = 0;
            this.checkFuJiaoBiao.Location = new System.Drawing.Point(0, 0);
            this.checkFuJiaoBiao.Margin = new System.Windows.Forms.Padding(0);
            this.checkFuJiaoBiao.Name = "OnlyVisFrame";
            this.checkFuJiaoBiao.ParentInvalidate = true;
            this.checkFuJiaoBiao.ShowBorder = true;
            this.checkFuJiaoBiao.Size = new System.Drawing.Size(113, 29);
            this.checkFuJiaoBiao.SpaceBetweenCheckMarkAndText = 5;
            this.checkFuJiaoBiao.SuspendInvalidate = false;
            this.checkFuJiaoBiao.Tag = null;
            this.checkFuJiaoBiao.Text = "星盘炉灶名称";
            this.checkFuJiaoBiao.TextColorDisabled = System.Drawing.Color.Black;
            this.checkFuJiaoBiao.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.checkFuJiaoBiao.ThreeState = false;
            this.checkFuJiaoBiao.Top = 0;
            this.checkFuJiaoBiao.UncheckedHover = global::_evvaRen.Properties.Resources.reb_hover;
            this.checkFuJiaoBiao.UncheckedNormal = global::_evvaRen.Properties.Resources.reb_link;
            this.checkFuJiaoBiao.UncheckedPressed = null;
            this.checkFuJiaoBiao.Visible = true;
            this.checkFuJiaoBiao.Width = 113;
            // 
            // layeredBaseControl6
            // 
            this.layeredBaseControl6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.layeredBaseControl6.Borders.BottomColor = System.Drawing.Color.Empty;
            this.layeredBaseControl6.Borders.BottomWidth = 1;
            this.layeredBaseControl6.Borders.LeftColor = System.Drawing.Color.Empty;
            this.layeredBaseControl6.Borders.LeftWidth = 1;
            this.layeredBaseControl6.Borders.RightColor = System.Drawing.Color.Empty;
            this.layeredBaseControl6.Borders.RightWidth = 1;
            this.layeredBaseControl6.Borders.TopColor = System.Drawing.Color.Empty;
            this.layeredBaseControl6.Borders.TopWidth = 1;
            this.layeredBaseControl6.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("layeredBaseControl6.Canvas")));
            this.layeredBaseControl6.DUIControls.AddRange(new LayeredSkin.DirectUI.DuiBaseControl[] {
            this.ShowBody});
            this.layeredBaseControl6.Location = new System.Drawing.Point(137, 576);
            this.layeredBaseControl6.Name = "layeredBaseControl6";
            this.layeredBaseControl6.Size = new System.Drawing.Size(140, 22);
            this.layeredBaseControl6.TabIndex = 14;
            // 
            // ShowBody
            // 
            this.ShowBody.AutoCheck = true;
            this.ShowBody.AutoSize = true;
            this.ShowBody.BackColor = System.Drawing.Color.Transparent;
            this.ShowBody.BackgroundImage = null;
            this.ShowBody.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ShowBody.BackgroundRender = null;
            this.ShowBody.BitmapCache = false;
            this.ShowBody.BorderPath = null;
            this.ShowBody.BorderRender = null;
            this.ShowBody.Borders.BottomColor = System.Drawing.Color.Empty;
            this.ShowBody.Borders.BottomWidth = 1;
            this.ShowBody.Borders.LeftColor = System.Drawing.Color.Empty;
            this.ShowBody.Borders.LeftWidth = 1;
            this.ShowBody.Borders.RightColor = System.Drawing.Color.Empty;
            this.ShowBody.Borders.RightWidth = 1;
            this.ShowBody.Borders.TopColor = System.Drawing.Color.Empty;
            this.ShowBody.Borders.TopWidth = 1;
            this.ShowBody.CanFocus = true;
            this.ShowBody.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ShowBody.Checked = true;
            this.ShowBody.CheckedHover = global::_evvaRen.Properties.Resources.reb_visited_hover;
            this.ShowBody.CheckedNormal = global::_evvaRen.Properties.Resources.reb_visited;
            this.ShowBody.CheckedPressed = null;
            this.ShowBody.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.ShowBody.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ShowBody.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ShowBody.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.ShowBody.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.ShowBody.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.ShowBody.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.ShowBody.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ShowBody.CheckRectWidth = 25;
            this.ShowBody.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ShowBody.ClientRectangle = new System.Drawing.Rectangle(0, 0, 113, 29);
            this.ShowBody.ControlState = LayeredSkin.DirectUI.ControlStates.Normal;
            this.ShowBody.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.ShowBody.Cursor = System.Windows.Forms.Cursors.Default;
            this.ShowBody.Dock = System.Windows.Forms.DockStyle.None;
            this.ShowBody.Enabled = true;
            this.ShowBody.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ShowBody.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ShowBody.Height = 29;
            this.ShowBody.InnerPaddingWidth = 2;
            this.ShowBody.InnerRectInflate = 3;
            this.ShowBody.IsMoveParentPaint = true;
            this.ShowBody.Left = 0;
            this.ShowBody.Location = new System.Drawing.Point(0, 0);
            this.ShowBody.Margin = new System.Windows.Forms.Padding(0);
            this.ShowBody.Name = "OnlyVisFrame";
            this.ShowBody.ParentInvalidate = true;
            this.ShowBody.ShowBorder = true;
            this.ShowBody.Size = new System.Drawing.Size(113, 29);
            this.ShowBody.SpaceBetweenCheckMarkAndText = 5;
            this.ShowBody.SuspendInvalidate = false;
            this.ShowBody.Tag = null;
            this.ShowBody.Text = "只显示柜边框";
            this.ShowBody.TextColorDisabled = System.Drawing.Color.Black;
            this.ShowBody.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.ShowBody.ThreeState = false;
            this.ShowBody.Top = 0;
            this.ShowBody.UncheckedHover = global::_evvaRen.Properties.Resources.reb_hover;
            this.ShowBody.UncheckedNormal = global::_evvaRen.Properties.Resources.reb_link;
            this.ShowBody.UncheckedPressed = null;
            this.ShowBody.Visible = true;
            this.ShowBody.Width = 113;
            // 
            // layeredBaseControl7
            // 
            this.layeredBaseControl7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.layeredBaseControl7.Borders.BottomColor = System.Drawing.Color.Empty;
            this.layeredBaseControl7.Borders.BottomWidth = 1;
            this.layeredBaseControl7.Borders.LeftColor = System.Drawing.Color.Empty;
            this.layeredBaseControl7.Borders.LeftWidth = 1;
            this.layeredBaseControl7.Borders.RightColor = System.Drawing.Color.Empty;
            this.layeredBaseControl7.Borders.RightWidth = 1;
            this.layeredBaseControl7.Borders.TopColor = System.Drawing.Color.Empty;
            this.layeredBaseControl7.Borders.TopWidth = 1;
            this.layeredBaseControl7.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("layeredBaseControl7.Canvas")));
            this.layeredBaseControl7.DUIControls.AddRange(new LayeredSkin.DirectUI.DuiBaseControl[] {
            this.cbNeiYan});
            this.layeredBaseControl7.Location = new System.Drawing.Point(137, 690);
            this.layeredBaseControl7.Name = "layeredBaseControl7";
            this.layeredBaseControl7.Size = new System.Drawing.Size(140, 22);
            this.layeredBaseControl7.TabIndex = 14;
            // 
            // cbNeiYan
            // 
            this.cbNeiYan.AutoCheck = true;
            this.cbNeiYan.AutoSize = true;
            this.cbNeiYan.BackColor = System.Drawing.Color.Transparent;
            this.cbNeiYan.BackgroundImage = null;
            this.cbNeiYan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cbNeiYan.BackgroundRender = null;
            this.cbNeiYan.BitmapCache = false;
            this.cbNeiYan.BorderPath = null;
            this.cbNeiYan.BorderRender = null;
            this.cbNeiYan.Borders.BottomColor = System.Drawing.Color.Empty;
            this.cbNeiYan.Borders.BottomWidth = 1;
            this.cbNeiYan.Borders.LeftColor = System.Drawing.Color.Empty;
            this.cbNeiYan.Borders.LeftWidth = 1;
            this.cbNeiYan.Borders.RightColor = System.Drawing.Color.Empty;
            this.cbNeiYan.Borders.RightWidth = 1;
            this.cbNeiYan.Borders.TopColor = System.Drawing.Color.Empty;
            this.cbNeiYan.Borders.TopWidth = 1;
            this.cbNeiYan.CanFocus = true;
            this.cbNeiYan.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbNeiYan.Checked = true;
            this.cbNeiYan.CheckedHover = global::_evvaRen.Properties.Resources.reb_visited_hover;
            this.cbNeiYan.CheckedNormal = global::_evvaRen.Properties.Resources.reb_visited;
            this.cbNeiYan.CheckedPressed = null;
            this.cbNeiYan.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.cbNeiYan.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.cbNeiYan.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.cbNeiYan.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.cbNeiYan.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.cbNeiYan.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.cbNeiYan.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.cbNeiYan.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.cbNeiYan.CheckRectWidth = 25;
            this.cbNeiYan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNeiYan.ClientRectangle = new System.Drawing.Rectangle(0, 0, 113, 29);
            this.cbNeiYan.ControlState = LayeredSkin.DirectUI.ControlStates.Normal;
            this.cbNeiYan.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.cbNeiYan.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbNeiYan.Dock = System.Windows.Forms.DockStyle.None;
            this.cbNeiYan.Enabled = true;
            this.cbNeiYan.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbNeiYan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbNeiYan.Height = 29;
            this.cbNeiYan.InnerPaddingWidth = 2;
            this.cbNeiYan.InnerRectInflate = 3;
            this.cbNeiYan.IsMoveParentPaint = true;
            this.cbNeiYan.Left = 0;
            this.cbNeiYan.Location = new System.Drawing.Point(0, 0);
            this.cbNeiYan.Margin = new System.Windows.Forms.Padding(0);
            this.cbNeiYan.Name = "OnlyVisFrame";
            this.cbNeiYan.ParentInvalidate = true;
            this.cbNeiYan.ShowBorder = true;
            this.cbNeiYan.Size = new System.Drawing.Size(113, 29);
            this.cbNeiYan.SpaceBetweenCheckMarkAndText = 5;
            this.cbNeiYan.SuspendInvalidate = false;
            this.cbNeiYan.Tag = null;
            this.cbNeiYan.Text = "宽度减门板厚";
            this.cbNeiYan.TextColorDisabled = System.Drawing.Color.Black;
            this.cbNeiYan.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.cbNeiYan.ThreeState = false;
            this.cbNeiYan.Top = 0;
            this.cbNeiYan.UncheckedHover = global::_evvaRen.Properties.Resources.reb_hover;
            this.cbNeiYan.UncheckedNormal = global::_evvaRen.Properties.Resources.reb_link;
            this.cbNeiYan.UncheckedPressed = null;
            this.cbNeiYan.Visible = true;
            this.cbNeiYan.Width = 113;
            // 
            // layeredButton2
            // 
            this.layeredButton2.AdaptImage = true;
            this.layeredButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.layeredButton2.BaseColor = System.Drawing.Color.Transparent;
            this.layeredButton2.Borders.BottomColor = System.Drawing.Color.Empty;
            this.layeredButton2.Borders.BottomWidth = 1;
            this.layeredButton2.Borders.LeftColor = System.Drawing.Color.Empty;
            this.layeredButton2.Borders.LeftWidth = 1;
            this.layeredButton2.Borders.RightColor = System.Drawing.Color.Empty;
            this.layeredButton2.Borders.RightWidth = 1;
            this.layeredButton2.Borders.TopColor = System.Drawing.Color.Empty;
            this.layeredButton2.Borders.TopWidth = 1;
            this.layeredButton2.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("layeredButton2.Canvas")));
            this.layeredButton2.ControlState = LayeredSkin.Controls.ControlStates.Normal;
            this.layeredButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(152)))), ((int)(((byte)(255)))));
            this.layeredButton2.HaloColor = System.Drawing.Color.Transparent;
            this.layeredButton2.HaloSize = 5;
            this.layeredButton2.HoverImage = null;
            this.layeredButton2.IsPureColor = false;
            this.layeredButton2.Location = new System.Drawing.Point(365, 248);
            this.layeredButton2.Name = "layeredButton2";
            this.layeredButton2.NormalImage = global::_evvaRen.Properties.Resources.choice;
            this.layeredButton2.PressedImage = null;
            this.layeredButton2.Radius = 10;
            this.layeredButton2.ShowBorder = true;
            this.layeredButton2.Size = new System.Drawing.Size(100, 32);
            this.layeredButton2.TabIndex = 20;
            this.layeredButton2.TextLocationOffset = new System.Drawing.Point(0, 0);
            this.layeredButton2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.layeredButton2.TextShowMode = LayeredSkin.TextShowModes.SecondaryText;
            this.layeredButton2.Click += new System.EventHandler(this.layeredButton2_Click);
            // 
            // FileDialog
            // 
            this.FileDialog.Filter = "EXE程序(*.exe)|";
            this.FileDialog.Title = "选择CAD主程序";
            // 
            // FileDialogCad2014
            // 
            this.FileDialogCad2014.Filter = "EXE程序(*.exe)|";
            this.FileDialogCad2014.Title = "未检索到cad2014主程序，请手动选择";
            // 
            // lbSet
            // 
            this.lbSet.AutoFocus = false;
            this.lbSet.BackColor = System.Drawing.Color.Transparent;
            this.lbSet.Borders.BottomColor = System.Drawing.Color.Empty;
            this.lbSet.Borders.BottomWidth = 1;
            this.lbSet.Borders.LeftColor = System.Drawing.Color.Empty;
            this.lbSet.Borders.LeftWidth = 1;
            this.lbSet.Borders.RightColor = System.Drawing.Color.Empty;
            this.lbSet.Borders.RightWidth = 1;
            this.lbSet.Borders.TopColor = System.Drawing.Color.Empty;
            this.lbSet.Borders.TopWidth = 1;
            this.lbSet.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("lbSet.Canvas")));
            this.lbSet.EnabledMouseWheel = true;
            this.lbSet.ItemSize = new System.Drawing.Size(100, 100);
            this.lbSet.ListTop = 0;
            this.lbSet.Location = new System.Drawing.Point(167, 47);
            this.lbSet.Name = "lbSet";
            this.lbSet.Orientation = LayeredSkin.Controls.ListOrientation.Vertical;
            this.lbSet.RollSize = 20;
            this.lbSet.ScrollBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbSet.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbSet.ScrollBarHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbSet.ScrollBarWidth = 10;
            this.lbSet.ShowScrollBar = true;
            this.lbSet.Size = new System.Drawing.Size(564, 440);
            this.lbSet.SmoothScroll = false;
            this.lbSet.TabIndex = 22;
            this.lbSet.Text = "layeredListBox2";
            this.lbSet.Ulmul = false;
            this.lbSet.Value = 0D;
            // 
            // lbCADSet
            // 
            this.lbCADSet.AutoFocus = false;
            this.lbCADSet.BackColor = System.Drawing.Color.Transparent;
            this.lbCADSet.Borders.BottomColor = System.Drawing.Color.Empty;
            this.lbCADSet.Borders.BottomWidth = 1;
            this.lbCADSet.Borders.LeftColor = System.Drawing.Color.Empty;
            this.lbCADSet.Borders.LeftWidth = 1;
            this.lbCADSet.Borders.RightColor = System.Drawing.Color.Empty;
            this.lbCADSet.Borders.RightWidth = 1;
            this.lbCADSet.Borders.TopColor = System.Drawing.Color.Empty;
            this.lbCADSet.Borders.TopWidth = 1;
            this.lbCADSet.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("lbCADSet.Canvas")));
            this.lbCADSet.EnabledMouseWheel = true;
            this.lbCADSet.ItemSize = new System.Drawing.Size(100, 100);
            this.lbCADSet.ListTop = 0;
            this.lbCADSet.Location = new System.Drawing.Point(169, 47);
            this.lbCADSet.Name = "lbCADSet";
            this.lbCADSet.Orientation = LayeredSkin.Controls.ListOrientation.Vertical;
            this.lbCADSet.RollSize = 100;
            this.lbCADSet.ScrollBarBackColor = System.Drawing.Color.White;
            this.lbCADSet.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.lbCADSet.ScrollBarHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lbCADSet.ScrollBarWidth = 10;
            this.lbCADSet.ShowScrollBar = true;
            this.lbCADSet.Size = new System.Drawing.Size(556, 440);
            this.lbCADSet.SmoothScroll = false;
            this.lbCADSet.TabIndex = 23;
            this.lbCADSet.Text = "layeredListBox3";
            this.lbCADSet.Ulmul = false;
            this.lbCADSet.Value = 0D;
            // 
            // lbPlug
            // 
            this.lbPlug.AutoFocus = false;
            this.lbPlug.BackColor = System.Drawing.Color.Transparent;
            this.lbPlug.Borders.BottomColor = System.Drawing.Color.Empty;
            this.lbPlug.Borders.BottomWidth = 1;
            this.lbPlug.Borders.LeftColor = System.Drawing.Color.Empty;
            this.lbPlug.Borders.LeftWidth = 1;
            this.lbPlug.Borders.RightColor = System.Drawing.Color.Empty;
            this.lbPlug.Borders.RightWidth = 1;
            this.lbPlug.Borders.TopColor = System.Drawing.Color.Empty;
            this.lbPlug.Borders.TopWidth = 1;
            this.lbPlug.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("lbPlug.Canvas")));
            this.lbPlug.EnabledMouseWheel = true;
            this.lbPlug.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPlug.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbPlug.Items.AddRange(new LayeredSkin.DirectUI.DuiBaseControl[] {
            this.label2,
            this.label1,
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.label8});
            this.lbPlug.ItemSize = new System.Drawing.Size(100, 100);
            this.lbPlug.ListTop = 0;
            this.lbPlug.Location = new System.Drawing.Point(167, 47);
            this.lbPlug.Name = "lbPlug";
            this.lbPlug.Orientation = LayeredSkin.Controls.ListOrientation.Vertical;
            this.lbPlug.RollSize = 20;
            this.lbPlug.ScrollBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbPlug.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbPlug.ScrollBarHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbPlug.ScrollBarWidth = 10;
            this.lbPlug.ShowScrollBar = false;
            this.lbPlug.Size = new System.Drawing.Size(558, 440);
            this.lbPlug.SmoothScroll = false;
            this.lbPlug.TabIndex = 24;
            this.lbPlug.Ulmul = false;
            this.lbPlug.Value = 0D;
            this.lbPlug.Visible = false;
            this.lbPlug.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SettingForm_MouseMove);
            // 
            // label2
            // 
            this.label2.AutoSize = false;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BackgroundImage = null;
            this.label2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.label2.BackgroundRender = null;
            this.label2.BitmapCache = false;
            this.label2.BorderPath = null;
            this.label2.BorderRender = null;
            this.label2.Borders.BottomColor = System.Drawing.Color.Empty;
            this.label2.Borders.BottomWidth = 1;
            this.label2.Borders.LeftColor = System.Drawing.Color.Empty;
            this.label2.Borders.LeftWidth = 1;
            this.label2.Borders.RightColor = System.Drawing.Color.Empty;
            this.label2.Borders.RightWidth = 1;
            this.label2.Borders.TopColor = System.Drawing.Color.Empty;
            this.label2.Borders.TopWidth = 1;
            this.label2.CanFocus = true;
            this.label2.ClientRectangle = new System.Drawing.Rectangle(30, 30, 250, 30);
            this.label2.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.Dock = System.Windows.Forms.DockStyle.None;
            this.label2.Enabled = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Height = 30;
            this.label2.IsMoveParentPaint = false;
            this.label2.Left = 30;
            this.label2.Location = new System.Drawing.Point(30, 30);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = null;
            this.label2.ParentInvalidate = true;
            this.label2.ShowBorder = true;
            this.label2.Size = new System.Drawing.Size(250, 30);
            this.label2.StringFormat.Alignment = System.Drawing.StringAlignment.Near;
            this.label2.StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            this.label2.StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            this.label2.StringFormat.Trimming = System.Drawing.StringTrimming.Character;
            this.label2.SuspendInvalidate = false;
            this.label2.Tag = null;
            this.label2.Text = "3Dmax插件:   Max插件及材质库";
            this.label2.TextPadding = 0;
            this.label2.Top = 30;
            this.label2.Visible = true;
            this.label2.Width = 250;
            // 
            // label1
            // 
            this.label1.AutoSize = false;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BackgroundImage = null;
            this.label1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.label1.BackgroundRender = null;
            this.label1.BitmapCache = false;
            this.label1.BorderPath = null;
            this.label1.BorderRender = null;
            this.label1.Borders.BottomColor = System.Drawing.Color.Empty;
            this.label1.Borders.BottomWidth = 1;
            this.label1.Borders.LeftColor = System.Drawing.Color.Empty;
            this.label1.Borders.LeftWidth = 1;
            this.label1.Borders.RightColor = System.Drawing.Color.Empty;
            this.label1.Borders.RightWidth = 1;
            this.label1.Borders.TopColor = System.Drawing.Color.Empty;
            this.label1.Borders.TopWidth = 1;
            this.label1.CanFocus = true;
            this.label1.ClientRectangle = new System.Drawing.Rectangle(300, 30, 80, 30);
            this.label1.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.Dock = System.Windows.Forms.DockStyle.None;
            this.label1.Enabled = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label1.Height = 30;
            this.label1.IsMoveParentPaint = false;
            this.label1.Left = 300;
            this.label1.Location = new System.Drawing.Point(300, 30);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = null;
            this.label1.ParentInvalidate = true;
            this.label1.ShowBorder = true;
            this.label1.Size = new System.Drawing.Size(80, 30);
            this.label1.StringFormat.Alignment = System.Drawing.StringAlignment.Near;
            this.label1.StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            this.label1.StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            this.label1.StringFormat.Trimming = System.Drawing.StringTrimming.Character;
            this.label1.SuspendInvalidate = false;
            this.label1.Tag = null;
            this.label1.Text = "立即下载";
            this.label1.TextPadding = 0;
            this.label1.Top = 30;
            this.label1.Visible = true;
            this.label1.Width = 80;
            // 
            // label3
            // 
            this.label3.AutoSize = false;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BackgroundImage = null;
            this.label3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.label3.BackgroundRender = null;
            this.label3.BitmapCache = false;
            this.label3.BorderPath = null;
            this.label3.BorderRender = null;
            this.label3.Borders.BottomColor = System.Drawing.Color.Empty;
            this.label3.Borders.BottomWidth = 1;
            this.label3.Borders.LeftColor = System.Drawing.Color.Empty;
            this.label3.Borders.LeftWidth = 1;
            this.label3.Borders.RightColor = System.Drawing.Color.Empty;
            this.label3.Borders.RightWidth = 1;
            this.label3.Borders.TopColor = System.Drawing.Color.Empty;
            this.label3.Borders.TopWidth = 1;
            this.label3.CanFocus = true;
            this.label3.ClientRectangle = new System.Drawing.Rectangle(120, 50, 350, 30);
            this.label3.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.Dock = System.Windows.Forms.DockStyle.None;
            this.label3.Enabled = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Height = 30;
            this.label3.IsMoveParentPaint = false;
            this.label3.Left = 120;
            this.label3.Location = new System.Drawing.Point(120, 50);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = null;
            this.label3.ParentInvalidate = true;
            this.label3.ShowBorder = true;
            this.label3.Size = new System.Drawing.Size(350, 30);
            this.label3.StringFormat.Alignment = System.Drawing.StringAlignment.Near;
            this.label3.StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            this.label3.StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            this.label3.StringFormat.Trimming = System.Drawing.StringTrimming.Character;
            this.label3.SuspendInvalidate = false;
            this.label3.Tag = null;
            this.label3.Text = "(该插件需要安装3Dmax，并且下载后自动安装)";
            this.label3.TextPadding = 0;
            this.label3.Top = 50;
            this.label3.Visible = true;
            this.label3.Width = 350;
            // 
            // label4
            // 
            this.label4.AutoSize = false;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.BackgroundImage = null;
            this.label4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.label4.BackgroundRender = null;
            this.label4.BitmapCache = false;
            this.label4.BorderPath = null;
            this.label4.BorderRender = null;
            this.label4.Borders.BottomColor = System.Drawing.Color.Empty;
            this.label4.Borders.BottomWidth = 1;
            this.label4.Borders.LeftColor = System.Drawing.Color.Empty;
            this.label4.Borders.LeftWidth = 1;
            this.label4.Borders.RightColor = System.Drawing.Color.Empty;
            this.label4.Borders.RightWidth = 1;
            this.label4.Borders.TopColor = System.Drawing.Color.Empty;
            this.label4.Borders.TopWidth = 1;
            this.label4.CanFocus = true;
            this.label4.ClientRectangle = new System.Drawing.Rectangle(30, 100, 200, 30);
            this.label4.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.Dock = System.Windows.Forms.DockStyle.None;
            this.label4.Enabled = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Height = 30;
            this.label4.IsMoveParentPaint = false;
            this.label4.Left = 30;
            this.label4.Location = new System.Drawing.Point(30, 100);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = null;
            this.label4.ParentInvalidate = true;
            this.label4.ShowBorder = true;
            this.label4.Size = new System.Drawing.Size(200, 30);
            this.label4.StringFormat.Alignment = System.Drawing.StringAlignment.Near;
            this.label4.StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            this.label4.StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            this.label4.StringFormat.Trimming = System.Drawing.StringTrimming.Character;
            this.label4.SuspendInvalidate = false;
            this.label4.Tag = null;
            this.label4.Text = "材质库:      材质库更新";
            this.label4.TextPadding = 0;
            this.label4.Top = 100;
            this.label4.Visible = true;
            this.label4.Width = 200;
            // 
            // label5
            // 
            this.label5.AutoSize = false;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.BackgroundImage = null;
            this.label5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.label5.BackgroundRender = null;
            this.label5.BitmapCache = false;
            this.label5.BorderPath = null;
            this.label5.BorderRender = null;
            this.label5.Borders.BottomColor = System.Drawing.Color.Empty;
            this.label5.Borders.BottomWidth = 1;
            this.label5.Borders.LeftColor = System.Drawing.Color.Empty;
            this.label5.Borders.LeftWidth = 1;
            this.label5.Borders.RightColor = System.Drawing.Color.Empty;
            this.label5.Borders.RightWidth = 1;
            this.label5.Borders.TopColor = System.Drawing.Color.Empty;
            this.label5.Borders.TopWidth = 1;
            this.label5.CanFocus = true;
            this.label5.ClientRectangle = new System.Drawing.Rectangle(300, 100, 80, 30);
            this.label5.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.Dock = System.Windows.Forms.DockStyle.None;
            this.label5.Enabled = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.label5.Height = 30;
            this.label5.IsMoveParentPaint = false;
            this.label5.Left = 300;
            this.label5.Location = new System.Drawing.Point(300, 100);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = null;
            this.label5.ParentInvalidate = true;
            this.label5.ShowBorder = true;
            this.label5.Size = new System.Drawing.Size(80, 30);
            this.label5.StringFormat.Alignment = System.Drawing.StringAlignment.Near;
            this.label5.StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            this.label5.StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            this.label5.StringFormat.Trimming = System.Drawing.StringTrimming.Character;
            this.label5.SuspendInvalidate = false;
            this.label5.Tag = null;
            this.label5.Text = "立即更新";
            this.label5.TextPadding = 0;
            this.label5.Top = 100;
            this.label5.Visible = true;
            this.label5.Width = 80;
            // 
            // label6
            // 
            this.label6.AutoSize = false;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BackgroundImage = null;
            this.label6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.label6.BackgroundRender = null;
            this.label6.BitmapCache = false;
            this.label6.BorderPath = null;
            this.label6.BorderRender = null;
            this.label6.Borders.BottomColor = System.Drawing.Color.Empty;
            this.label6.Borders.BottomWidth = 1;
            this.label6.Borders.LeftColor = System.Drawing.Color.Empty;
            this.label6.Borders.LeftWidth = 1;
            this.label6.Borders.RightColor = System.Drawing.Color.Empty;
            this.label6.Borders.RightWidth = 1;
            this.label6.Borders.TopColor = System.Drawing.Color.Empty;
            this.label6.Borders.TopWidth = 1;
            this.label6.CanFocus = true;
            this.label6.ClientRectangle = new System.Drawing.Rectangle(30, 170, 250, 30);
            this.label6.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.Dock = System.Windows.Forms.DockStyle.None;
            this.label6.Enabled = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Height = 30;
            this.label6.IsMoveParentPaint = false;
            this.label6.Left = 30;
            this.label6.Location = new System.Drawing.Point(30, 170);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = null;
            this.label6.ParentInvalidate = true;
            this.label6.ShowBorder = true;
            this.label6.Size = new System.Drawing.Size(250, 30);
            this.label6.StringFormat.Alignment = System.Drawing.StringAlignment.Near;
            this.label6.StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            this.label6.StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            this.label6.StringFormat.Trimming = System.Drawing.StringTrimming.Character;
            this.label6.SuspendInvalidate = false;
            this.label6.Tag = null;
            this.label6.Text = "水刀插件:   cad2014水刀插件";
            this.label6.TextPadding = 0;
            this.label6.Top = 170;
            this.label6.Visible = true;
            this.label6.Width = 250;
            // 
            // label7
            // 
            this.label7.AutoSize = false;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.BackgroundImage = null;
            this.label7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.label7.BackgroundRender = null;
            this.label7.BitmapCache = false;
            this.label7.BorderPath = null;
            this.label7.BorderRender = null;
            this.label7.Borders.BottomColor = System.Drawing.Color.Empty;
            this.label7.Borders.BottomWidth = 1;
            this.label7.Borders.LeftColor = System.Drawing.Color.Empty;
            this.label7.Borders.LeftWidth = 1;
            this.label7.Borders.RightColor = System.Drawing.Color.Empty;
            this.label7.Borders.RightWidth = 1;
            this.label7.Borders.TopColor = System.Drawing.Color.Empty;
            this.label7.Borders.TopWidth = 1;
            this.label7.CanFocus = true;
            this.label7.ClientRectangle = new System.Drawing.Rectangle(300, 170, 80, 30);
            this.label7.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.label7.Dock = System.Windows.Forms.DockStyle.None;
            this.label7.Enabled = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label7.Height = 30;
            this.label7.IsMoveParentPaint = false;
            this.label7.Left = 300;
            this.label7.Location = new System.Drawing.Point(300, 170);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = null;
            this.label7.ParentInvalidate = true;
            this.label7.ShowBorder = true;
            this.label7.Size = new System.Drawing.Size(80, 30);
            this.label7.StringFormat.Alignment = System.Drawing.StringAlignment.Near;
            this.label7.StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            this.label7.StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            this.label7.StringFormat.Trimming = System.Drawing.StringTrimming.Character;
            this.label7.SuspendInvalidate = false;
            this.label7.Tag = null;
            this.label7.Text = "立即下载";
            this.label7.TextPadding = 0;
            this.label7.Top = 170;
            this.label7.Visible = true;
            this.label7.Width = 80;
            // 
            // label8
            // 
            this.label8.AutoSize = false;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.BackgroundImage = null;
            this.label8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.label8.BackgroundRender = null;
            this.label8.BitmapCache = false;
            this.label8.BorderPath = null;
            this.label8.BorderRender = null;
            this.label8.Borders.BottomColor = System.Drawing.Color.Empty;
            this.label8.Borders.BottomWidth = 1;
            this.label8.Borders.LeftColor = System.Drawing.Color.Empty;
            this.label8.Borders.LeftWidth = 1;
            this.label8.Borders.RightColor = System.Drawing.Color.Empty;
            this.label8.Borders.RightWidth = 1;
            this.label8.Borders.TopColor = System.Drawing.Color.Empty;
            this.label8.Borders.TopWidth = 1;
            this.label8.CanFocus = true;
            this.label8.ClientRectangle = new System.Drawing.Rectangle(115, 190, 350, 30);
            this.label8.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.label8.Dock = System.Windows.Forms.DockStyle.None;
            this.label8.Enabled = true;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Height = 30;
            this.label8.IsMoveParentPaint = false;
            this.label8.Left = 115;
            this.label8.Location = new System.Drawing.Point(115, 190);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = null;
            this.label8.ParentInvalidate = true;
            this.label8.ShowBorder = true;
            this.label8.Size = new System.Drawing.Size(350, 30);
            this.label8.StringFormat.Alignment = System.Drawing.StringAlignment.Near;
            this.label8.StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            this.label8.StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            this.label8.StringFormat.Trimming = System.Drawing.StringTrimming.Character;
            this.label8.SuspendInvalidate = false;
            this.label8.Tag = null;
            this.label8.Text = "(该插件需要安装cad2014，并且下载后会自动安装)";
            this.label8.TextPadding = 0;
            this.label8.Top = 190;
            this.label8.Visible = true;
            this.label8.Width = 350;
            // 
            // layeredListBox1
            // 
            this.layeredListBox1.AutoFocus = false;
            this.layeredListBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.layeredListBox1.Borders.BottomColor = System.Drawing.Color.Empty;
            this.layeredListBox1.Borders.BottomWidth = 1;
            this.layeredListBox1.Borders.LeftColor = System.Drawing.Color.Empty;
            this.layeredListBox1.Borders.LeftWidth = 1;
            this.layeredListBox1.Borders.RightColor = System.Drawing.Color.Empty;
            this.layeredListBox1.Borders.RightWidth = 1;
            this.layeredListBox1.Borders.TopColor = System.Drawing.Color.Empty;
            this.layeredListBox1.Borders.TopWidth = 1;
            this.layeredListBox1.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("layeredListBox1.Canvas")));
            this.layeredListBox1.EnabledMouseWheel = true;
            this.layeredListBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.layeredListBox1.ItemSize = new System.Drawing.Size(100, 100);
            this.layeredListBox1.ListTop = 0;
            this.layeredListBox1.Location = new System.Drawing.Point(8, 47);
            this.layeredListBox1.Name = "layeredListBox1";
            this.layeredListBox1.Orientation = LayeredSkin.Controls.ListOrientation.Vertical;
            this.layeredListBox1.RollSize = 20;
            this.layeredListBox1.ScrollBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.layeredListBox1.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.layeredListBox1.ScrollBarHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.layeredListBox1.ScrollBarWidth = 10;
            this.layeredListBox1.ShowScrollBar = true;
            this.layeredListBox1.Size = new System.Drawing.Size(160, 440);
            this.layeredListBox1.SmoothScroll = false;
            this.layeredListBox1.TabIndex = 25;
            this.layeredListBox1.Text = "layeredListBox1";
            this.layeredListBox1.Ulmul = false;
            this.layeredListBox1.Value = 0D;
            // 
            // MenuItem
            // 
            this.MenuItem.AutoFocus = false;
            this.MenuItem.BackColor = System.Drawing.Color.White;
            this.MenuItem.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.MenuItem.Borders.BottomWidth = 1;
            this.MenuItem.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.MenuItem.Borders.LeftWidth = 1;
            this.MenuItem.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.MenuItem.Borders.RightWidth = 1;
            this.MenuItem.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.MenuItem.Borders.TopWidth = 1;
            this.MenuItem.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("MenuItem.Canvas")));
            this.MenuItem.EnabledMouseWheel = true;
            this.MenuItem.Items.AddRange(new LayeredSkin.DirectUI.DuiBaseControl[] {
            this.ChangeUser,
            this.Update,
            this.Setting,
            this.AboutForm,
            this.NewPng});
            this.MenuItem.ItemSize = new System.Drawing.Size(100, 100);
            this.MenuItem.ListTop = 0;
            this.MenuItem.Location = new System.Drawing.Point(515, 47);
            this.MenuItem.Name = "MenuItem";
            this.MenuItem.Orientation = LayeredSkin.Controls.ListOrientation.Vertical;
            this.MenuItem.RollSize = 20;
            this.MenuItem.ScrollBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.MenuItem.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.MenuItem.ScrollBarHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.MenuItem.ScrollBarWidth = 10;
            this.MenuItem.ShowScrollBar = true;
            this.MenuItem.Size = new System.Drawing.Size(120, 181);
            this.MenuItem.SmoothScroll = false;
            this.MenuItem.TabIndex = 26;
            this.MenuItem.Ulmul = false;
            this.MenuItem.Value = 0D;
            // 
            // ChangeUser
            // 
            this.ChangeUser.AutoSize = false;
            this.ChangeUser.BackColor = System.Drawing.Color.Transparent;
            this.ChangeUser.BackgroundImage = null;
            this.ChangeUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ChangeUser.BackgroundRender = null;
            this.ChangeUser.BitmapCache = false;
            this.ChangeUser.BorderPath = null;
            this.ChangeUser.BorderRender = null;
            this.ChangeUser.Borders.BottomColor = System.Drawing.Color.Empty;
            this.ChangeUser.Borders.BottomWidth = 1;
            this.ChangeUser.Borders.LeftColor = System.Drawing.Color.Empty;
            this.ChangeUser.Borders.LeftWidth = 1;
            this.ChangeUser.Borders.RightColor = System.Drawing.Color.Empty;
            this.ChangeUser.Borders.RightWidth = 1;
            this.ChangeUser.Borders.TopColor = System.Drawing.Color.Empty;
            this.ChangeUser.Borders.TopWidth = 1;
            this.ChangeUser.CanFocus = true;
            this.ChangeUser.ClientRectangle = new System.Drawing.Rectangle(10, 0, 100, 40);
            this.ChangeUser.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.ChangeUser.Cursor = System.Windows.Forms.Cursors.Default;
            this.ChangeUser.Dock = System.Windows.Forms.DockStyle.None;
            this.ChangeUser.Enabled = true;
            this.ChangeUser.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChangeUser.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChangeUser.Height = 40;
            this.ChangeUser.IsMoveParentPaint = false;
            this.ChangeUser.Left = 10;
            this.ChangeUser.Location = new System.Drawing.Point(10, 0);
            this.ChangeUser.Margin = new System.Windows.Forms.Padding(0);
            this.ChangeUser.Name = "ChangeUser";
            this.ChangeUser.ParentInvalidate = true;
            this.ChangeUser.ShowBorder = true;
            this.ChangeUser.Size = new System.Drawing.Size(100, 40);
            this.ChangeUser.StringFormat.Alignment = System.Drawing.StringAlignment.Near;
            this.ChangeUser.StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            this.ChangeUser.StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            this.ChangeUser.StringFormat.Trimming = System.Drawing.StringTrimming.Character;
            this.ChangeUser.SuspendInvalidate = false;
            this.ChangeUser.Tag = null;
            this.ChangeUser.Text = "切换用户";
            this.ChangeUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ChangeUser.TextPadding = 0;
            this.ChangeUser.Top = 0;
            this.ChangeUser.Visible = true;
            this.ChangeUser.Width = 100;
            // 
            // Update
            // 
            this.Update.AutoSize = false;
            this.Update.BackColor = System.Drawing.Color.Transparent;
            this.Update.BackgroundImage = null;
            this.Update.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Update.BackgroundRender = null;
            this.Update.BitmapCache = false;
            this.Update.BorderPath = null;
            this.Update.BorderRender = null;
            this.Update.Borders.BottomColor = System.Drawing.Color.Empty;
            this.Update.Borders.BottomWidth = 1;
            this.Update.Borders.LeftColor = System.Drawing.Color.Empty;
            this.Update.Borders.LeftWidth = 1;
            this.Update.Borders.RightColor = System.Drawing.Color.Empty;
            this.Update.Borders.RightWidth = 1;
            this.Update.Borders.TopColor = System.Drawing.Color.Empty;
            this.Update.Borders.TopWidth = 1;
            this.Update.CanFocus = true;
            this.Update.ClientRectangle = new System.Drawing.Rectangle(10, 40, 100, 40);
            this.Update.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.Update.Cursor = System.Windows.Forms.Cursors.Default;
            this.Update.Dock = System.Windows.Forms.DockStyle.None;
            this.Update.Enabled = true;
            this.Update.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Update.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Update.Height = 40;
            this.Update.IsMoveParentPaint = false;
            this.Update.Left = 10;
            this.Update.Location = new System.Drawing.Point(10, 40);
            this.Update.Margin = new System.Windows.Forms.Padding(0);
            this.Update.Name = "Update";
            this.Update.ParentInvalidate = true;
            this.Update.ShowBorder = true;
            this.Update.Size = new System.Drawing.Size(100, 40);
            this.Update.StringFormat.Alignment = System.Drawing.StringAlignment.Near;
            this.Update.StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            this.Update.StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            this.Update.StringFormat.Trimming = System.Drawing.StringTrimming.Character;
            this.Update.SuspendInvalidate = false;
            this.Update.Tag = null;
            this.Update.Text = "检测更新";
            this.Update.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Update.TextPadding = 0;
            this.Update.Top = 40;
            this.Update.Visible = true;
            this.Update.Width = 100;
            // 
            // Setting
            // 
            this.Setting.AutoSize = false;
            this.Setting.BackColor = System.Drawing.Color.Transparent;
            this.Setting.BackgroundImage = null;
            this.Setting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Setting.BackgroundRender = null;
            this.Setting.BitmapCache = false;
            this.Setting.BorderPath = null;
            this.Setting.BorderRender = null;
            this.Setting.Borders.BottomColor = System.Drawing.Color.Empty;
            this.Setting.Borders.BottomWidth = 1;
            this.Setting.Borders.LeftColor = System.Drawing.Color.Empty;
            this.Setting.Borders.LeftWidth = 1;
            this.Setting.Borders.RightColor = System.Drawing.Color.Empty;
            this.Setting.Borders.RightWidth = 1;
            this.Setting.Borders.TopColor = System.Drawing.Color.Empty;
            this.Setting.Borders.TopWidth = 1;
            this.Setting.CanFocus = true;
            this.Setting.ClientRectangle = new System.Drawing.Rectangle(10, 80, 100, 40);
            this.Setting.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.Setting.Cursor = System.Windows.Forms.Cursors.Default;
            this.Setting.Dock = System.Windows.Forms.DockStyle.None;
            this.Setting.Enabled = true;
            this.Setting.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Setting.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Setting.Height = 40;
            this.Setting.IsMoveParentPaint = false;
            this.Setting.Left = 10;
            this.Setting.Location = new System.Drawing.Point(10, 80);
            this.Setting.Margin = new System.Windows.Forms.Padding(0);
            this.Setting.Name = "Setting";
            this.Setting.ParentInvalidate = true;
            this.Setting.ShowBorder = true;
            this.Setting.Size = new System.Drawing.Size(100, 40);
            this.Setting.StringFormat.Alignment = System.Drawing.StringAlignment.Near;
            this.Setting.StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            this.Setting.StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            this.Setting.StringFormat.Trimming = System.Drawing.StringTrimming.Character;
            this.Setting.SuspendInvalidate = false;
            this.Setting.Tag = null;
            this.Setting.Text = "设置";
            this.Setting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Setting.TextPadding = 0;
            this.Setting.Top = 80;
            this.Setting.Visible = true;
            this.Setting.Width = 100;
            // 
            // AboutForm
            // 
            this.AboutForm.AutoSize = false;
            this.AboutForm.BackColor = System.Drawing.Color.Transparent;
            this.AboutForm.BackgroundImage = null;
            this.AboutForm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.AboutForm.BackgroundRender = null;
            this.AboutForm.BitmapCache = false;
            this.AboutForm.BorderPath = null;
            this.AboutForm.BorderRender = null;
            this.AboutForm.Borders.BottomColor = System.Drawing.Color.Empty;
            this.AboutForm.Borders.BottomWidth = 1;
            this.AboutForm.Borders.LeftColor = System.Drawing.Color.Empty;
            this.AboutForm.Borders.LeftWidth = 1;
            this.AboutForm.Borders.RightColor = System.Drawing.Color.Empty;
            this.AboutForm.Borders.RightWidth = 1;
            this.AboutForm.Borders.TopColor = System.Drawing.Color.Empty;
            this.AboutForm.Borders.TopWidth = 1;
            this.AboutForm.CanFocus = true;
            this.AboutForm.ClientRectangle = new System.Drawing.Rectangle(10, 120, 100, 40);
            this.AboutForm.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.AboutForm.Cursor = System.Windows.Forms.Cursors.Default;
            this.AboutForm.Dock = System.Windows.Forms.DockStyle.None;
            this.AboutForm.Enabled = true;
            this.AboutForm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AboutForm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AboutForm.Height = 40;
            this.AboutForm.IsMoveParentPaint = false;
            this.AboutForm.Left = 10;
            this.AboutForm.Location = new System.Drawing.Point(10, 120);
            this.AboutForm.Margin = new System.Windows.Forms.Padding(0);
            this.AboutForm.Name = "AboutForm";
            this.AboutForm.ParentInvalidate = true;
            this.AboutForm.ShowBorder = true;
            this.AboutForm.Size = new System.Drawing.Size(100, 40);
            this.AboutForm.StringFormat.Alignment = System.Drawing.StringAlignment.Near;
            this.AboutForm.StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            this.AboutForm.StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            this.AboutForm.StringFormat.Trimming = System.Drawing.StringTrimming.Character;
            this.AboutForm.SuspendInvalidate = false;
            this.AboutForm.Tag = null;
            this.AboutForm.Text = "关于....";
            this.AboutForm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AboutForm.TextPadding = 0;
            this.AboutForm.Top = 120;
            this.AboutForm.Visible = true;
            this.AboutForm.Width = 100;
            // 
            // NewPng
            // 
            this.NewPng.AutoPlay = true;
            this.NewPng.AutoSize = false;
            this.NewPng.BackColor = System.Drawing.Color.Transparent;
            this.NewPng.BackgroundImage = null;
            this.NewPng.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.NewPng.BackgroundRender = null;
            this.NewPng.BitmapCache = false;
            this.NewPng.BorderPath = null;
            this.NewPng.BorderRender = null;
            this.NewPng.Borders.BottomColor = System.Drawing.Color.Empty;
            this.NewPng.Borders.BottomWidth = 1;
            this.NewPng.Borders.LeftColor = System.Drawing.Color.Empty;
            this.NewPng.Borders.LeftWidth = 1;
            this.NewPng.Borders.RightColor = System.Drawing.Color.Empty;
            this.NewPng.Borders.RightWidth = 1;
            this.NewPng.Borders.TopColor = System.Drawing.Color.Empty;
            this.NewPng.Borders.TopWidth = 1;
            this.NewPng.CanFocus = true;
            this.NewPng.ClientRectangle = new System.Drawing.Rectangle(65, 55, 20, 20);
            this.NewPng.CurrentCursor = System.Windows.Forms.Cursors.Default;
            this.NewPng.Cursor = System.Windows.Forms.Cursors.Default;
            this.NewPng.Dock = System.Windows.Forms.DockStyle.None;
            this.NewPng.Enabled = true;
            this.NewPng.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NewPng.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NewPng.Height = 20;
            this.NewPng.Image = ((System.Drawing.Image)(resources.GetObject("duiPictureBox2.Image")));
            this.NewPng.Images = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("duiPictureBox2.Images")))};
            this.NewPng.Interval = 100;
            this.NewPng.IsMoveParentPaint = false;
            this.NewPng.Left = 65;
            this.NewPng.Location = new System.Drawing.Point(65, 55);
            this.NewPng.Margin = new System.Windows.Forms.Padding(0);
            this.NewPng.MultiImageAnimation = false;
            this.NewPng.Name = "NewPng";
            this.NewPng.ParentInvalidate = true;
            this.NewPng.ShowBorder = true;
            this.NewPng.Size = new System.Drawing.Size(20, 20);
            this.NewPng.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.NewPng.SuspendInvalidate = false;
            this.NewPng.Tag = null;
            this.NewPng.Top = 55;
            this.NewPng.Visible = false;
            this.NewPng.Width = 20;
            // 
            // pictureDownLoading
            // 
            this.pictureDownLoading.Location = new System.Drawing.Point(465, 79);
            this.pictureDownLoading.Name = "pictureDownLoading";
            this.pictureDownLoading.Size = new System.Drawing.Size(2, 10);
            this.pictureDownLoading.TabIndex = 27;
            this.pictureDownLoading.TabStop = false;
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::_evvaRen.Properties.Resources.bg_720_480;
            this.ClientSize = new System.Drawing.Size(734, 494);
            this.Controls.Add(this.pictureDownLoading);
            this.Controls.Add(this.MenuItem);
            this.Controls.Add(this.layeredListBox1);
            this.Controls.Add(this.lbPlug);
            this.Controls.Add(this.TitlePanel);
            this.Controls.Add(this.lbCADSet);
            this.Controls.Add(this.lbSet);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingForm_FormClosing);
            this.Load += new System.EventHandler(this.SettingForm_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SettingForm_MouseMove);
            this.TitlePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureDownLoading)).EndInit();
            this.ResumeLayout(false);

        }

       #endregion

       private LayeredPanel TitlePanel;
       private LayeredButton BtnClose;
       private LayeredButton BtnMini; 
       private LayeredSkin.DirectUI.DuiPictureBox MinLogo;
       private LayeredSkin.DirectUI.DuiLabel UserName;
       private LayeredBaseControl MenuControl;
       private LayeredButton BtnBack;
       private System.Windows.Forms.NotifyIcon IconControl;
       private LayeredLabel layeredLabel1;
       private LayeredBaseControl layeredBaseControl2;
       private LayeredSkin.DirectUI.DuiCheckBox AutoUpate;
       private LayeredBaseControl layeredBaseControl1;
       private LayeredLabel layeredLabel2;
       private LayeredBaseControl layeredBaseControl3;
       private LayeredSkin.DirectUI.DuiTextBox TxtSource;
       private LayeredButton layeredButton2;
       private LayeredBaseControl layeredBaseControl4;
       private LayeredSkin.DirectUI.DuiCheckBox OnlyVisFrame;
       private LayeredBaseControl layeredBaseControl5;
       private LayeredSkin.DirectUI.DuiCheckBox checkFuJiaoBiao;
       private LayeredBaseControl layeredBaseControl6;
       private LayeredSkin.DirectUI.DuiCheckBox ShowBody;
       private System.Windows.Forms.OpenFileDialog FileDialog;
       private System.Windows.Forms.OpenFileDialog FileDialogCad2014;
       private LayeredListBox lbSet;
        private LayeredListBox lbCADSet;
        private LayeredBaseControl layeredBaseControl7;
        private LayeredSkin.DirectUI.DuiCheckBox cbNeiYan;
        private LayeredListBox lbPlug;
        private LayeredSkin.DirectUI.DuiLabel label2;
        private LayeredSkin.DirectUI.DuiLabel label1;
        private LayeredSkin.DirectUI.DuiLabel label3;
        private LayeredSkin.DirectUI.DuiLabel label4;
        private LayeredSkin.DirectUI.DuiLabel label5;
        private LayeredSkin.DirectUI.DuiLabel label6;
        private LayeredSkin.DirectUI.DuiLabel label7;
        private LayeredSkin.DirectUI.DuiLabel label8;
        private LayeredListBox layeredListBox1;
        private LayeredListBox MenuItem;
        private LayeredSkin.DirectUI.DuiLabel ChangeUser;
        private LayeredSkin.DirectUI.DuiLabel Update;
        private LayeredSkin.DirectUI.DuiLabel Setting;
        private LayeredSkin.DirectUI.DuiLabel AboutForm;
        private LayeredSkin.DirectUI.DuiPictureBox NewPng;
        private System.Windows.Forms.PictureBox pictureDownLoading;
    }
}
