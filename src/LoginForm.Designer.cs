namespace _evvaRen
{
    partial class LoginForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.TitlePanel = new LayeredSkin.Controls.LayeredPanel();
            this.LblTitle = new LayeredSkin.Controls.LayeredLabel();
            this.BtnClose = new LayeredSkin.Controls.LayeredButton();
            this.BtnMini = new LayeredSkin.Controls.LayeredButton();
            this.LogoPanel = new LayeredSkin.Controls.LayeredPanel();
            this.LblUserName = new LayeredSkin.Controls.LayeredLabel();
            this.TxtUserName = new System.Windows.Forms.TextBox();
            this.LblPassword = new LayeredSkin.Controls.LayeredLabel();
            this.TxtPassword = new System.Windows.Forms.TextBox();
            this.BtnLogin = new LayeredSkin.Controls.LayeredButton();
            this.BtnOffline = new LayeredSkin.Controls.LayeredButton();
            this.TitlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitlePanel
            // 
            this.TitlePanel.BackgroundImage = global::_evvaRen.Properties.Resources.tltle_bg;
            this.TitlePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TitlePanel.Controls.Add(this.LblTitle);
            this.TitlePanel.Controls.Add(this.BtnClose);
            this.TitlePanel.Controls.Add(this.BtnMini);
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitlePanel.Location = new System.Drawing.Point(0, 0);
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.Size = new System.Drawing.Size(360, 47);
            this.TitlePanel.TabIndex = 0;
            this.TitlePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TitlePanel_MouseDown);
            this.TitlePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitlePanel_MouseMove);
            this.TitlePanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TitlePanel_MouseUp);
            // 
            // LblTitle
            // 
            this.LblTitle.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblTitle.Location = new System.Drawing.Point(12, 12);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new System.Drawing.Size(200, 24);
            this.LblTitle.TabIndex = 0;
            this.LblTitle.Text = "用户登录";
            // 
            // BtnClose
            // 
            this.BtnClose.HoverImage = global::_evvaRen.Properties.Resources.close1_hover;
            this.BtnClose.Location = new System.Drawing.Point(313, 0);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.NormalImage = global::_evvaRen.Properties.Resources.close1_link;
            this.BtnClose.PressedImage = global::_evvaRen.Properties.Resources.close1_visited;
            this.BtnClose.Size = new System.Drawing.Size(47, 47);
            this.BtnClose.TabIndex = 2;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnMini
            // 
            this.BtnMini.HoverImage = global::_evvaRen.Properties.Resources.min1_hover;
            this.BtnMini.Location = new System.Drawing.Point(266, 0);
            this.BtnMini.Name = "BtnMini";
            this.BtnMini.NormalImage = global::_evvaRen.Properties.Resources.min1_link;
            this.BtnMini.PressedImage = global::_evvaRen.Properties.Resources.min1_visited;
            this.BtnMini.Size = new System.Drawing.Size(47, 47);
            this.BtnMini.TabIndex = 1;
            this.BtnMini.Click += new System.EventHandler(this.BtnMini_Click);
            // 
            // LogoPanel
            // 
            this.LogoPanel.BackgroundImage = global::_evvaRen.Properties.Resources.logo;
            this.LogoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.LogoPanel.Location = new System.Drawing.Point(125, 60);
            this.LogoPanel.Name = "LogoPanel";
            this.LogoPanel.Size = new System.Drawing.Size(109, 36);
            this.LogoPanel.TabIndex = 1;
            // 
            // LblUserName
            // 
            this.LblUserName.Location = new System.Drawing.Point(40, 115);
            this.LblUserName.Name = "LblUserName";
            this.LblUserName.Size = new System.Drawing.Size(70, 22);
            this.LblUserName.TabIndex = 2;
            this.LblUserName.Text = "用户名";
            // 
            // TxtUserName
            // 
            this.TxtUserName.Location = new System.Drawing.Point(115, 112);
            this.TxtUserName.Name = "TxtUserName";
            this.TxtUserName.Size = new System.Drawing.Size(200, 24);
            this.TxtUserName.TabIndex = 3;
            // 
            // LblPassword
            // 
            this.LblPassword.Location = new System.Drawing.Point(40, 155);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.Size = new System.Drawing.Size(70, 22);
            this.LblPassword.TabIndex = 4;
            this.LblPassword.Text = "密码";
            // 
            // TxtPassword
            // 
            this.TxtPassword.Location = new System.Drawing.Point(115, 152);
            this.TxtPassword.Name = "TxtPassword";
            this.TxtPassword.PasswordChar = '*';
            this.TxtPassword.Size = new System.Drawing.Size(200, 24);
            this.TxtPassword.TabIndex = 5;
            // 
            // BtnLogin
            // 
            this.BtnLogin.HoverImage = global::_evvaRen.Properties.Resources.button_hover;
            this.BtnLogin.Location = new System.Drawing.Point(40, 205);
            this.BtnLogin.Name = "BtnLogin";
            this.BtnLogin.NormalImage = global::_evvaRen.Properties.Resources.button_link;
            this.BtnLogin.PressedImage = global::_evvaRen.Properties.Resources.button_viseted;
            this.BtnLogin.Size = new System.Drawing.Size(130, 36);
            this.BtnLogin.TabIndex = 6;
            this.BtnLogin.Text = "登录";
            this.BtnLogin.TextShowMode = LayeredSkin.TextShowModes.Ordinary;
            this.BtnLogin.Click += new System.EventHandler(this.BtnLogin_Click);
            // 
            // BtnOffline
            // 
            this.BtnOffline.HoverImage = global::_evvaRen.Properties.Resources.button1_hover;
            this.BtnOffline.Location = new System.Drawing.Point(190, 205);
            this.BtnOffline.Name = "BtnOffline";
            this.BtnOffline.NormalImage = global::_evvaRen.Properties.Resources.button1_link;
            this.BtnOffline.PressedImage = global::_evvaRen.Properties.Resources.button1_viseted;
            this.BtnOffline.Size = new System.Drawing.Size(130, 36);
            this.BtnOffline.TabIndex = 7;
            this.BtnOffline.Text = "离线登录";
            this.BtnOffline.TextShowMode = LayeredSkin.TextShowModes.Ordinary;
            this.BtnOffline.Click += new System.EventHandler(this.BtnOffline_Click);
            // 
            // LoginForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::_evvaRen.Properties.Resources.bg_420_320;
            this.ClientSize = new System.Drawing.Size(360, 270);
            this.Controls.Add(this.BtnOffline);
            this.Controls.Add(this.BtnLogin);
            this.Controls.Add(this.TxtPassword);
            this.Controls.Add(this.LblPassword);
            this.Controls.Add(this.TxtUserName);
            this.Controls.Add(this.LblUserName);
            this.Controls.Add(this.LogoPanel);
            this.Controls.Add(this.TitlePanel);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.TitlePanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LayeredSkin.Controls.LayeredPanel TitlePanel;
        private LayeredSkin.Controls.LayeredLabel LblTitle;
        private LayeredSkin.Controls.LayeredButton BtnClose;
        private LayeredSkin.Controls.LayeredButton BtnMini;
        private LayeredSkin.Controls.LayeredPanel LogoPanel;
        private LayeredSkin.Controls.LayeredLabel LblUserName;
        private System.Windows.Forms.TextBox TxtUserName;
        private LayeredSkin.Controls.LayeredLabel LblPassword;
        private System.Windows.Forms.TextBox TxtPassword;
        private LayeredSkin.Controls.LayeredButton BtnLogin;
        private LayeredSkin.Controls.LayeredButton BtnOffline;
    }
}
