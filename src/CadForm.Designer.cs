namespace _evvaRen
{
    partial class CadForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadForm));
            LayeredSkin.DirectUI.DuiPictureBox duiPictureBox1 = new LayeredSkin.DirectUI.DuiPictureBox();
            LayeredSkin.DirectUI.DuiLabel duiLabel1 = new LayeredSkin.DirectUI.DuiLabel();
            System.Drawing.StringFormat stringFormat1 = new System.Drawing.StringFormat();
            LayeredSkin.DirectUI.DuiLabel duiLabel2 = new LayeredSkin.DirectUI.DuiLabel();
            System.Drawing.StringFormat stringFormat2 = new System.Drawing.StringFormat();
            LayeredSkin.DirectUI.DuiLabel duiLabel3 = new LayeredSkin.DirectUI.DuiLabel();
            System.Drawing.StringFormat stringFormat3 = new System.Drawing.StringFormat();
            LayeredSkin.DirectUI.DuiLabel duiLabel4 = new LayeredSkin.DirectUI.DuiLabel();
            System.Drawing.StringFormat stringFormat4 = new System.Drawing.StringFormat();
            LayeredSkin.DirectUI.DuiLabel duiLabel5 = new LayeredSkin.DirectUI.DuiLabel();
            System.Drawing.StringFormat stringFormat5 = new System.Drawing.StringFormat();
            LayeredSkin.DirectUI.DuiPictureBox duiPictureBox2 = new LayeredSkin.DirectUI.DuiPictureBox();
            this.TitlePanel = new LayeredSkin.Controls.LayeredPanel();
            this.BtnBack = new LayeredSkin.Controls.LayeredButton();
            this.MenuControl = new LayeredSkin.Controls.LayeredBaseControl();
            this.BtnClose = new LayeredSkin.Controls.LayeredButton();
            this.BtnMini = new LayeredSkin.Controls.LayeredButton();
            this.IconControl = new System.Windows.Forms.NotifyIcon(this.components);
            // Mono's NotifyIcon does not add itself to the container; once in it, the icon leaves the tray when the window is disposed.
            this.components.Add(this.IconControl);
            this.layeredBaseControl1 = new LayeredSkin.Controls.LayeredBaseControl();
            this.layeredLabel1 = new LayeredSkin.Controls.LayeredLabel();
            this.Start = new LayeredSkin.Controls.LayeredButton();
            this.Close = new LayeredSkin.Controls.LayeredButton();
            this.layeredLabel2 = new LayeredSkin.Controls.LayeredLabel();
            this.ListMsg = new LayeredSkin.Controls.LayeredTextBox();
            this.Clean = new LayeredSkin.Controls.LayeredButton();
            this.oFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.MenuItem = new LayeredSkin.Controls.LayeredListBox();
            this.TitlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitlePanel
            // 
            this.TitlePanel.BackgroundImage = global::_evvaRen.Properties.Resources.title_cad_bg;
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
            this.TitlePanel.TabIndex = 14;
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
            this.BtnBack.TextShowMode = LayeredSkin.TextShowModes.Ordinary;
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
            duiPictureBox1.AutoPlay = true;
            duiPictureBox1.AutoSize = false;
            duiPictureBox1.BackColor = System.Drawing.Color.Transparent;
            duiPictureBox1.BackgroundImage = global::_evvaRen.Properties.Resources.my_min;
            duiPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            duiPictureBox1.BackgroundRender = null;
            duiPictureBox1.BitmapCache = false;
            duiPictureBox1.BorderPath = null;
            duiPictureBox1.BorderRender = null;
            duiPictureBox1.Borders.BottomColor = System.Drawing.Color.Empty;
            duiPictureBox1.Borders.BottomWidth = 1;
            duiPictureBox1.Borders.LeftColor = System.Drawing.Color.Empty;
            duiPictureBox1.Borders.LeftWidth = 1;
            duiPictureBox1.Borders.RightColor = System.Drawing.Color.Empty;
            duiPictureBox1.Borders.RightWidth = 1;
            duiPictureBox1.Borders.TopColor = System.Drawing.Color.Empty;
            duiPictureBox1.Borders.TopWidth = 1;
            duiPictureBox1.CanFocus = true;
            duiPictureBox1.ClientRectangle = new System.Drawing.Rectangle(10, 2, 35, 35);
            duiPictureBox1.CurrentCursor = System.Windows.Forms.Cursors.Default;
            duiPictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            duiPictureBox1.Dock = System.Windows.Forms.DockStyle.None;
            duiPictureBox1.Enabled = true;
            duiPictureBox1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            duiPictureBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            duiPictureBox1.Height = 35;
            duiPictureBox1.Image = null;
            duiPictureBox1.Images = null;
            duiPictureBox1.Interval = 100;
            duiPictureBox1.IsMoveParentPaint = true;
            duiPictureBox1.Left = 10;
            duiPictureBox1.Location = new System.Drawing.Point(10, 2);
            duiPictureBox1.Margin = new System.Windows.Forms.Padding(0);
            duiPictureBox1.MultiImageAnimation = false;
            duiPictureBox1.Name = "MinLogo";
            duiPictureBox1.ParentInvalidate = true;
            duiPictureBox1.ShowBorder = true;
            duiPictureBox1.Size = new System.Drawing.Size(35, 35);
            duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            duiPictureBox1.SuspendInvalidate = false;
            duiPictureBox1.Tag = null;
            duiPictureBox1.Top = 2;
            duiPictureBox1.Visible = true;
            duiPictureBox1.Width = 35;
            duiLabel1.AutoSize = false;
            duiLabel1.BackColor = System.Drawing.Color.Transparent;
            duiLabel1.BackgroundImage = null;
            duiLabel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            duiLabel1.BackgroundRender = null;
            duiLabel1.BitmapCache = false;
            duiLabel1.BorderPath = null;
            duiLabel1.BorderRender = null;
            duiLabel1.Borders.BottomColor = System.Drawing.Color.Empty;
            duiLabel1.Borders.BottomWidth = 1;
            duiLabel1.Borders.LeftColor = System.Drawing.Color.Empty;
            duiLabel1.Borders.LeftWidth = 1;
            duiLabel1.Borders.RightColor = System.Drawing.Color.Empty;
            duiLabel1.Borders.RightWidth = 1;
            duiLabel1.Borders.TopColor = System.Drawing.Color.Empty;
            duiLabel1.Borders.TopWidth = 1;
            duiLabel1.CanFocus = true;
            duiLabel1.ClientRectangle = new System.Drawing.Rectangle(50, 10, 70, 18);
            duiLabel1.CurrentCursor = System.Windows.Forms.Cursors.Default;
            duiLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            duiLabel1.Dock = System.Windows.Forms.DockStyle.None;
            duiLabel1.Enabled = true;
            duiLabel1.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            duiLabel1.ForeColor = System.Drawing.Color.White;
            duiLabel1.Height = 18;
            duiLabel1.IsMoveParentPaint = true;
            duiLabel1.Left = 50;
            duiLabel1.Location = new System.Drawing.Point(50, 10);
            duiLabel1.Margin = new System.Windows.Forms.Padding(0);
            duiLabel1.Name = "UserName";
            duiLabel1.ParentInvalidate = true;
            duiLabel1.ShowBorder = true;
            duiLabel1.Size = new System.Drawing.Size(70, 18);
            stringFormat1.Alignment = System.Drawing.StringAlignment.Near;
            stringFormat1.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormat1.LineAlignment = System.Drawing.StringAlignment.Near;
            stringFormat1.Trimming = System.Drawing.StringTrimming.Character;
            duiLabel1.StringFormat = stringFormat1;
            duiLabel1.SuspendInvalidate = false;
            duiLabel1.Tag = null;
            duiLabel1.Text = "admin";
            duiLabel1.TextPadding = 0;
            duiLabel1.Top = 10;
            duiLabel1.Visible = true;
            duiLabel1.Width = 70;
            this.MenuControl.DUIControls.AddRange(new LayeredSkin.DirectUI.DuiBaseControl[] {
            duiPictureBox1,
            duiLabel1});
            this.MenuControl.Location = new System.Drawing.Point(515, 9);
            this.MenuControl.Name = "MenuControl";
            this.MenuControl.Size = new System.Drawing.Size(120, 37);
            this.MenuControl.TabIndex = 6;
            this.MenuControl.MouseHover += new System.EventHandler(this.MenuControl_MouseHover);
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
            this.BtnClose.TextShowMode = LayeredSkin.TextShowModes.Ordinary;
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
            this.BtnMini.TextShowMode = LayeredSkin.TextShowModes.Ordinary;
            this.BtnMini.Click += new System.EventHandler(this.BtnMin_Click);
            // 
            // IconControl
            // 
            this.IconControl.Icon = ((System.Drawing.Icon)(resources.GetObject("IconControl.Icon")));
            this.IconControl.Text = "辅助工具";
            this.IconControl.Visible = true;
            this.IconControl.Click += new System.EventHandler(this.IconControl_Click);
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
            this.layeredBaseControl1.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.layeredBaseControl1.Borders.TopWidth = 1;
            this.layeredBaseControl1.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("layeredBaseControl1.Canvas")));
            this.layeredBaseControl1.Location = new System.Drawing.Point(31, 107);
            this.layeredBaseControl1.Name = "layeredBaseControl1";
            this.layeredBaseControl1.Size = new System.Drawing.Size(677, 2);
            this.layeredBaseControl1.TabIndex = 18;
            this.layeredBaseControl1.Text = "layeredBaseControl1";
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
            this.layeredLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.layeredLabel1.HaloSize = 5;
            this.layeredLabel1.Location = new System.Drawing.Point(31, 81);
            this.layeredLabel1.Name = "layeredLabel1";
            this.layeredLabel1.Size = new System.Drawing.Size(131, 22);
            this.layeredLabel1.TabIndex = 19;
            this.layeredLabel1.Text = "AutoCad 本地服务";
            this.layeredLabel1.TextRenderMode = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.layeredLabel1.TextShowMode = LayeredSkin.TextShowModes.Halo;
            // 
            // Start
            // 
            this.Start.AdaptImage = true;
            this.Start.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Start.BaseColor = System.Drawing.Color.Wheat;
            this.Start.Borders.BottomColor = System.Drawing.Color.Empty;
            this.Start.Borders.BottomWidth = 1;
            this.Start.Borders.LeftColor = System.Drawing.Color.Empty;
            this.Start.Borders.LeftWidth = 1;
            this.Start.Borders.RightColor = System.Drawing.Color.Empty;
            this.Start.Borders.RightWidth = 1;
            this.Start.Borders.TopColor = System.Drawing.Color.Empty;
            this.Start.Borders.TopWidth = 1;
            this.Start.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("Start.Canvas")));
            this.Start.ControlState = LayeredSkin.Controls.ControlStates.Normal;
            this.Start.HaloColor = System.Drawing.Color.White;
            this.Start.HaloSize = 5;
            this.Start.HoverImage = global::_evvaRen.Properties.Resources.login_hover;
            this.Start.IsPureColor = false;
            this.Start.Location = new System.Drawing.Point(31, 128);
            this.Start.Name = "Start";
            this.Start.NormalImage = global::_evvaRen.Properties.Resources.login_visited;
            this.Start.PressedImage = global::_evvaRen.Properties.Resources.login_link;
            this.Start.Radius = 10;
            this.Start.ShowBorder = true;
            this.Start.Size = new System.Drawing.Size(100, 32);
            this.Start.TabIndex = 20;
            this.Start.TextLocationOffset = new System.Drawing.Point(0, 0);
            this.Start.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.Start.TextShowMode = LayeredSkin.TextShowModes.Ordinary;
            this.Start.Click += new System.EventHandler(this.Start_Click);
            // 
            // Close
            // 
            this.Close.AdaptImage = true;
            this.Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Close.BaseColor = System.Drawing.Color.Wheat;
            this.Close.Borders.BottomColor = System.Drawing.Color.Empty;
            this.Close.Borders.BottomWidth = 1;
            this.Close.Borders.LeftColor = System.Drawing.Color.Empty;
            this.Close.Borders.LeftWidth = 1;
            this.Close.Borders.RightColor = System.Drawing.Color.Empty;
            this.Close.Borders.RightWidth = 1;
            this.Close.Borders.TopColor = System.Drawing.Color.Empty;
            this.Close.Borders.TopWidth = 1;
            this.Close.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("Close.Canvas")));
            this.Close.ControlState = LayeredSkin.Controls.ControlStates.Normal;
            this.Close.HaloColor = System.Drawing.Color.White;
            this.Close.HaloSize = 5;
            this.Close.HoverImage = global::_evvaRen.Properties.Resources.exit_hover;
            this.Close.IsPureColor = false;
            this.Close.Location = new System.Drawing.Point(161, 128);
            this.Close.Name = "Close";
            this.Close.NormalImage = global::_evvaRen.Properties.Resources.exit_off;
            this.Close.PressedImage = global::_evvaRen.Properties.Resources.exit_link;
            this.Close.Radius = 10;
            this.Close.ShowBorder = true;
            this.Close.Size = new System.Drawing.Size(100, 32);
            this.Close.TabIndex = 21;
            this.Close.TextLocationOffset = new System.Drawing.Point(0, 0);
            this.Close.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.Close.TextShowMode = LayeredSkin.TextShowModes.Ordinary;
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // layeredLabel2
            // 
            this.layeredLabel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.layeredLabel2.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.layeredLabel2.Borders.BottomWidth = 1;
            this.layeredLabel2.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.layeredLabel2.Borders.LeftWidth = 1;
            this.layeredLabel2.Borders.RightColor = System.Drawing.Color.Transparent;
            this.layeredLabel2.Borders.RightWidth = 1;
            this.layeredLabel2.Borders.TopColor = System.Drawing.Color.Transparent;
            this.layeredLabel2.Borders.TopWidth = 1;
            this.layeredLabel2.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("layeredLabel2.Canvas")));
            this.layeredLabel2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.layeredLabel2.HaloColor = System.Drawing.Color.Transparent;
            this.layeredLabel2.HaloSize = 5;
            this.layeredLabel2.Location = new System.Drawing.Point(31, 255);
            this.layeredLabel2.Name = "layeredLabel2";
            this.layeredLabel2.Size = new System.Drawing.Size(54, 19);
            this.layeredLabel2.TabIndex = 22;
            this.layeredLabel2.Text = "提示信息";
            this.layeredLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ListMsg
            // 
            this.ListMsg.BackColor = System.Drawing.Color.White;
            this.ListMsg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ListMsg.Borders.BottomColor = System.Drawing.Color.Empty;
            this.ListMsg.Borders.BottomWidth = 0;
            this.ListMsg.Borders.LeftColor = System.Drawing.Color.Empty;
            this.ListMsg.Borders.LeftWidth = 0;
            this.ListMsg.Borders.RightColor = System.Drawing.Color.Empty;
            this.ListMsg.Borders.RightWidth = 0;
            this.ListMsg.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.ListMsg.Borders.TopWidth = 1;
            this.ListMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListMsg.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("ListMsg.Canvas")));
            this.ListMsg.Location = new System.Drawing.Point(31, 278);
            this.ListMsg.Multiline = true;
            this.ListMsg.Name = "ListMsg";
            this.ListMsg.ReadOnly = true;
            this.ListMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ListMsg.Size = new System.Drawing.Size(677, 204);
            this.ListMsg.TabIndex = 23;
            this.ListMsg.TransparencyKey = System.Drawing.Color.Empty;
            this.ListMsg.WaterFont = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ListMsg.WaterText = "";
            this.ListMsg.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // Clean
            // 
            this.Clean.AdaptImage = true;
            this.Clean.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Clean.BaseColor = System.Drawing.Color.Wheat;
            this.Clean.Borders.BottomColor = System.Drawing.Color.Empty;
            this.Clean.Borders.BottomWidth = 1;
            this.Clean.Borders.LeftColor = System.Drawing.Color.Empty;
            this.Clean.Borders.LeftWidth = 1;
            this.Clean.Borders.RightColor = System.Drawing.Color.Empty;
            this.Clean.Borders.RightWidth = 1;
            this.Clean.Borders.TopColor = System.Drawing.Color.Empty;
            this.Clean.Borders.TopWidth = 1;
            this.Clean.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("Clean.Canvas")));
            this.Clean.ControlState = LayeredSkin.Controls.ControlStates.Normal;
            this.Clean.HaloColor = System.Drawing.Color.White;
            this.Clean.HaloSize = 5;
            this.Clean.HoverImage = global::_evvaRen.Properties.Resources.clean_hover;
            this.Clean.IsPureColor = false;
            this.Clean.Location = new System.Drawing.Point(632, 258);
            this.Clean.Name = "Clean";
            this.Clean.NormalImage = global::_evvaRen.Properties.Resources.clean_none;
            this.Clean.PressedImage = global::_evvaRen.Properties.Resources.clean_click;
            this.Clean.Radius = 10;
            this.Clean.ShowBorder = true;
            this.Clean.Size = new System.Drawing.Size(76, 14);
            this.Clean.TabIndex = 24;
            this.Clean.TextLocationOffset = new System.Drawing.Point(0, 0);
            this.Clean.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.Clean.TextShowMode = LayeredSkin.TextShowModes.Ordinary;
            this.Clean.Click += new System.EventHandler(this.Clean_Click);
            // 
            // oFileDialog
            // 
            this.oFileDialog.FileName = "openFileDialog1";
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
            this.MenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            duiLabel2.AutoSize = false;
            duiLabel2.BackColor = System.Drawing.Color.Transparent;
            duiLabel2.BackgroundImage = null;
            duiLabel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            duiLabel2.BackgroundRender = null;
            duiLabel2.BitmapCache = false;
            duiLabel2.BorderPath = null;
            duiLabel2.BorderRender = null;
            duiLabel2.Borders.BottomColor = System.Drawing.Color.Empty;
            duiLabel2.Borders.BottomWidth = 1;
            duiLabel2.Borders.LeftColor = System.Drawing.Color.Empty;
            duiLabel2.Borders.LeftWidth = 1;
            duiLabel2.Borders.RightColor = System.Drawing.Color.Empty;
            duiLabel2.Borders.RightWidth = 1;
            duiLabel2.Borders.TopColor = System.Drawing.Color.Empty;
            duiLabel2.Borders.TopWidth = 1;
            duiLabel2.CanFocus = true;
            duiLabel2.ClientRectangle = new System.Drawing.Rectangle(10, 0, 100, 40);
            duiLabel2.CurrentCursor = System.Windows.Forms.Cursors.Default;
            duiLabel2.Cursor = System.Windows.Forms.Cursors.Default;
            duiLabel2.Dock = System.Windows.Forms.DockStyle.None;
            duiLabel2.Enabled = true;
            duiLabel2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            duiLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            duiLabel2.Height = 40;
            duiLabel2.IsMoveParentPaint = false;
            duiLabel2.Left = 10;
            duiLabel2.Location = new System.Drawing.Point(10, 0);
            duiLabel2.Margin = new System.Windows.Forms.Padding(0);
            duiLabel2.Name = "ChangeUser";
            duiLabel2.ParentInvalidate = true;
            duiLabel2.ShowBorder = true;
            duiLabel2.Size = new System.Drawing.Size(100, 40);
            stringFormat2.Alignment = System.Drawing.StringAlignment.Near;
            stringFormat2.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormat2.LineAlignment = System.Drawing.StringAlignment.Center;
            stringFormat2.Trimming = System.Drawing.StringTrimming.Character;
            duiLabel2.StringFormat = stringFormat2;
            duiLabel2.SuspendInvalidate = false;
            duiLabel2.Tag = null;
            duiLabel2.Text = "切换用户";
            duiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            duiLabel2.TextPadding = 0;
            duiLabel2.Top = 0;
            duiLabel2.Visible = true;
            duiLabel2.Width = 100;
            duiLabel3.AutoSize = false;
            duiLabel3.BackColor = System.Drawing.Color.Transparent;
            duiLabel3.BackgroundImage = null;
            duiLabel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            duiLabel3.BackgroundRender = null;
            duiLabel3.BitmapCache = false;
            duiLabel3.BorderPath = null;
            duiLabel3.BorderRender = null;
            duiLabel3.Borders.BottomColor = System.Drawing.Color.Empty;
            duiLabel3.Borders.BottomWidth = 1;
            duiLabel3.Borders.LeftColor = System.Drawing.Color.Empty;
            duiLabel3.Borders.LeftWidth = 1;
            duiLabel3.Borders.RightColor = System.Drawing.Color.Empty;
            duiLabel3.Borders.RightWidth = 1;
            duiLabel3.Borders.TopColor = System.Drawing.Color.Empty;
            duiLabel3.Borders.TopWidth = 1;
            duiLabel3.CanFocus = true;
            duiLabel3.ClientRectangle = new System.Drawing.Rectangle(10, 40, 100, 40);
            duiLabel3.CurrentCursor = System.Windows.Forms.Cursors.Default;
            duiLabel3.Cursor = System.Windows.Forms.Cursors.Default;
            duiLabel3.Dock = System.Windows.Forms.DockStyle.None;
            duiLabel3.Enabled = true;
            duiLabel3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            duiLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            duiLabel3.Height = 40;
            duiLabel3.IsMoveParentPaint = false;
            duiLabel3.Left = 10;
            duiLabel3.Location = new System.Drawing.Point(10, 40);
            duiLabel3.Margin = new System.Windows.Forms.Padding(0);
            duiLabel3.Name = "Update";
            duiLabel3.ParentInvalidate = true;
            duiLabel3.ShowBorder = true;
            duiLabel3.Size = new System.Drawing.Size(100, 40);
            stringFormat3.Alignment = System.Drawing.StringAlignment.Near;
            stringFormat3.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormat3.LineAlignment = System.Drawing.StringAlignment.Center;
            stringFormat3.Trimming = System.Drawing.StringTrimming.Character;
            duiLabel3.StringFormat = stringFormat3;
            duiLabel3.SuspendInvalidate = false;
            duiLabel3.Tag = null;
            duiLabel3.Text = "检测更新";
            duiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            duiLabel3.TextPadding = 0;
            duiLabel3.Top = 40;
            duiLabel3.Visible = true;
            duiLabel3.Width = 100;
            duiLabel4.AutoSize = false;
            duiLabel4.BackColor = System.Drawing.Color.Transparent;
            duiLabel4.BackgroundImage = null;
            duiLabel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            duiLabel4.BackgroundRender = null;
            duiLabel4.BitmapCache = false;
            duiLabel4.BorderPath = null;
            duiLabel4.BorderRender = null;
            duiLabel4.Borders.BottomColor = System.Drawing.Color.Empty;
            duiLabel4.Borders.BottomWidth = 1;
            duiLabel4.Borders.LeftColor = System.Drawing.Color.Empty;
            duiLabel4.Borders.LeftWidth = 1;
            duiLabel4.Borders.RightColor = System.Drawing.Color.Empty;
            duiLabel4.Borders.RightWidth = 1;
            duiLabel4.Borders.TopColor = System.Drawing.Color.Empty;
            duiLabel4.Borders.TopWidth = 1;
            duiLabel4.CanFocus = true;
            duiLabel4.ClientRectangle = new System.Drawing.Rectangle(10, 80, 100, 40);
            duiLabel4.CurrentCursor = System.Windows.Forms.Cursors.Default;
            duiLabel4.Cursor = System.Windows.Forms.Cursors.Default;
            duiLabel4.Dock = System.Windows.Forms.DockStyle.None;
            duiLabel4.Enabled = true;
            duiLabel4.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            duiLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            duiLabel4.Height = 40;
            duiLabel4.IsMoveParentPaint = false;
            duiLabel4.Left = 10;
            duiLabel4.Location = new System.Drawing.Point(10, 80);
            duiLabel4.Margin = new System.Windows.Forms.Padding(0);
            duiLabel4.Name = "Setting";
            duiLabel4.ParentInvalidate = true;
            duiLabel4.ShowBorder = true;
            duiLabel4.Size = new System.Drawing.Size(100, 40);
            stringFormat4.Alignment = System.Drawing.StringAlignment.Near;
            stringFormat4.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormat4.LineAlignment = System.Drawing.StringAlignment.Center;
            stringFormat4.Trimming = System.Drawing.StringTrimming.Character;
            duiLabel4.StringFormat = stringFormat4;
            duiLabel4.SuspendInvalidate = false;
            duiLabel4.Tag = null;
            duiLabel4.Text = "设置";
            duiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            duiLabel4.TextPadding = 0;
            duiLabel4.Top = 80;
            duiLabel4.Visible = true;
            duiLabel4.Width = 100;
            duiLabel5.AutoSize = false;
            duiLabel5.BackColor = System.Drawing.Color.Transparent;
            duiLabel5.BackgroundImage = null;
            duiLabel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            duiLabel5.BackgroundRender = null;
            duiLabel5.BitmapCache = false;
            duiLabel5.BorderPath = null;
            duiLabel5.BorderRender = null;
            duiLabel5.Borders.BottomColor = System.Drawing.Color.Empty;
            duiLabel5.Borders.BottomWidth = 1;
            duiLabel5.Borders.LeftColor = System.Drawing.Color.Empty;
            duiLabel5.Borders.LeftWidth = 1;
            duiLabel5.Borders.RightColor = System.Drawing.Color.Empty;
            duiLabel5.Borders.RightWidth = 1;
            duiLabel5.Borders.TopColor = System.Drawing.Color.Empty;
            duiLabel5.Borders.TopWidth = 1;
            duiLabel5.CanFocus = true;
            duiLabel5.ClientRectangle = new System.Drawing.Rectangle(10, 120, 100, 40);
            duiLabel5.CurrentCursor = System.Windows.Forms.Cursors.Default;
            duiLabel5.Cursor = System.Windows.Forms.Cursors.Default;
            duiLabel5.Dock = System.Windows.Forms.DockStyle.None;
            duiLabel5.Enabled = true;
            duiLabel5.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            duiLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            duiLabel5.Height = 40;
            duiLabel5.IsMoveParentPaint = false;
            duiLabel5.Left = 10;
            duiLabel5.Location = new System.Drawing.Point(10, 120);
            duiLabel5.Margin = new System.Windows.Forms.Padding(0);
            duiLabel5.Name = "AboutForm";
            duiLabel5.ParentInvalidate = true;
            duiLabel5.ShowBorder = true;
            duiLabel5.Size = new System.Drawing.Size(100, 40);
            stringFormat5.Alignment = System.Drawing.StringAlignment.Near;
            stringFormat5.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormat5.LineAlignment = System.Drawing.StringAlignment.Center;
            stringFormat5.Trimming = System.Drawing.StringTrimming.Character;
            duiLabel5.StringFormat = stringFormat5;
            duiLabel5.SuspendInvalidate = false;
            duiLabel5.Tag = null;
            duiLabel5.Text = "关于....";
            duiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            duiLabel5.TextPadding = 0;
            duiLabel5.Top = 120;
            duiLabel5.Visible = true;
            duiLabel5.Width = 100;
            duiPictureBox2.AutoPlay = true;
            duiPictureBox2.AutoSize = false;
            duiPictureBox2.BackColor = System.Drawing.Color.Transparent;
            duiPictureBox2.BackgroundImage = null;
            duiPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            duiPictureBox2.BackgroundRender = null;
            duiPictureBox2.BitmapCache = false;
            duiPictureBox2.BorderPath = null;
            duiPictureBox2.BorderRender = null;
            duiPictureBox2.Borders.BottomColor = System.Drawing.Color.Empty;
            duiPictureBox2.Borders.BottomWidth = 1;
            duiPictureBox2.Borders.LeftColor = System.Drawing.Color.Empty;
            duiPictureBox2.Borders.LeftWidth = 1;
            duiPictureBox2.Borders.RightColor = System.Drawing.Color.Empty;
            duiPictureBox2.Borders.RightWidth = 1;
            duiPictureBox2.Borders.TopColor = System.Drawing.Color.Empty;
            duiPictureBox2.Borders.TopWidth = 1;
            duiPictureBox2.CanFocus = true;
            duiPictureBox2.ClientRectangle = new System.Drawing.Rectangle(65, 55, 20, 20);
            duiPictureBox2.CurrentCursor = System.Windows.Forms.Cursors.Default;
            duiPictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            duiPictureBox2.Dock = System.Windows.Forms.DockStyle.None;
            duiPictureBox2.Enabled = true;
            duiPictureBox2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            duiPictureBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            duiPictureBox2.Height = 20;
            duiPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("duiPictureBox2.Image")));
            duiPictureBox2.Images = new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("duiPictureBox2.Images")))};
            duiPictureBox2.Interval = 100;
            duiPictureBox2.IsMoveParentPaint = false;
            duiPictureBox2.Left = 65;
            duiPictureBox2.Location = new System.Drawing.Point(65, 55);
            duiPictureBox2.Margin = new System.Windows.Forms.Padding(0);
            duiPictureBox2.MultiImageAnimation = false;
            duiPictureBox2.Name = "NewPng";
            duiPictureBox2.ParentInvalidate = true;
            duiPictureBox2.ShowBorder = true;
            duiPictureBox2.Size = new System.Drawing.Size(20, 20);
            duiPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            duiPictureBox2.SuspendInvalidate = false;
            duiPictureBox2.Tag = null;
            duiPictureBox2.Top = 55;
            duiPictureBox2.Visible = false;
            duiPictureBox2.Width = 20;
            this.MenuItem.Items.AddRange(new LayeredSkin.DirectUI.DuiBaseControl[] {
            duiLabel2,
            duiLabel3,
            duiLabel4,
            duiLabel5,
            duiPictureBox2});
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
            this.MenuItem.TabIndex = 25;
            this.MenuItem.Ulmul = false;
            this.MenuItem.Value = 0D;
            // 
            // CadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::_evvaRen.Properties.Resources.bg_720_480;
            this.ClientSize = new System.Drawing.Size(734, 494);
            this.Controls.Add(this.MenuItem);
            this.Controls.Add(this.Clean);
            this.Controls.Add(this.ListMsg);
            this.Controls.Add(this.layeredLabel2);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Start);
            this.Controls.Add(this.layeredLabel1);
            this.Controls.Add(this.layeredBaseControl1);
            this.Controls.Add(this.TitlePanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CadForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CadForm_FormClosing);
            this.Load += new System.EventHandler(this.CadForm_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CadForm_MouseMove);
            this.TitlePanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LayeredSkin.Controls.LayeredPanel TitlePanel;
        private LayeredSkin.Controls.LayeredButton BtnBack;
        private LayeredSkin.Controls.LayeredBaseControl MenuControl;
        private LayeredSkin.Controls.LayeredButton BtnClose;
        private LayeredSkin.Controls.LayeredButton BtnMini;
        private System.Windows.Forms.NotifyIcon IconControl;
        private LayeredSkin.Controls.LayeredBaseControl layeredBaseControl1;
        private LayeredSkin.Controls.LayeredLabel layeredLabel1;
        private LayeredSkin.Controls.LayeredButton Start;
        private LayeredSkin.Controls.LayeredButton Close;
        private LayeredSkin.Controls.LayeredLabel layeredLabel2;
        private LayeredSkin.Controls.LayeredTextBox ListMsg;
        private LayeredSkin.Controls.LayeredButton Clean;
        private System.Windows.Forms.OpenFileDialog oFileDialog;
        private LayeredSkin.Controls.LayeredListBox MenuItem;
    }
}
