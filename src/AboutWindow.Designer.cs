namespace _evvaRen
{
    partial class AboutWindow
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
            this.TitlePanel = new LayeredSkin.Controls.LayeredPanel();
            this.BtnClose = new LayeredSkin.Controls.LayeredButton();
            this.LblName = new LayeredSkin.Controls.LayeredLabel();
            this.LblVersion = new LayeredSkin.Controls.LayeredLabel();
            this.TitlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitlePanel
            // 
            this.TitlePanel.BackgroundImage = global::_evvaRen.Properties.Resources.title_about;
            this.TitlePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TitlePanel.Controls.Add(this.BtnClose);
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.Size = new System.Drawing.Size(292, 47);
            this.TitlePanel.Text = "关于";
            // 
            // BtnClose
            // 
            this.BtnClose.HoverImage = global::_evvaRen.Properties.Resources.close1_hover;
            this.BtnClose.Location = new System.Drawing.Point(245, 0);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.NormalImage = global::_evvaRen.Properties.Resources.close1_link;
            this.BtnClose.PressedImage = global::_evvaRen.Properties.Resources.close1_visited;
            this.BtnClose.Size = new System.Drawing.Size(47, 47);
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // LblName
            // 
            this.LblName.Location = new System.Drawing.Point(30, 80);
            this.LblName.Name = "LblName";
            this.LblName.Size = new System.Drawing.Size(232, 24);
            this.LblName.Text = "辅助工具";
            // 
            // LblVersion
            // 
            this.LblVersion.Location = new System.Drawing.Point(30, 120);
            this.LblVersion.Name = "LblVersion";
            this.LblVersion.Size = new System.Drawing.Size(232, 24);
            // 
            // AboutWindow
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::_evvaRen.Properties.Resources.about_bg;
            this.ClientSize = new System.Drawing.Size(292, 200);
            this.Controls.Add(this.LblVersion);
            this.Controls.Add(this.LblName);
            this.Controls.Add(this.TitlePanel);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "AboutWindow";
            this.ShowInTaskbar = false;
            this.Text = "关于";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AboutWindow_FormClosed);
            this.TitlePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private LayeredSkin.Controls.LayeredPanel TitlePanel;
        private LayeredSkin.Controls.LayeredButton BtnClose;
        private LayeredSkin.Controls.LayeredLabel LblName;
        private LayeredSkin.Controls.LayeredLabel LblVersion;
    }
}
