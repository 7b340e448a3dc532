namespace _evvaRen
{
    partial class UpdateWindow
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
            this.LblCurrent = new LayeredSkin.Controls.LayeredLabel();
            this.LblNew = new LayeredSkin.Controls.LayeredLabel();
            this.BtnUpdate = new LayeredSkin.Controls.LayeredButton();
            this.TitlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitlePanel
            // 
            this.TitlePanel.BackgroundImage = global::_evvaRen.Properties.Resources.tltle_bg_update;
            this.TitlePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TitlePanel.Controls.Add(this.BtnClose);
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.Size = new System.Drawing.Size(292, 47);
            this.TitlePanel.Text = "检测更新";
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
            // LblCurrent
            // 
            this.LblCurrent.Location = new System.Drawing.Point(30, 80);
            this.LblCurrent.Name = "LblCurrent";
            this.LblCurrent.Size = new System.Drawing.Size(232, 24);
            // 
            // LblNew
            // 
            this.LblNew.Location = new System.Drawing.Point(30, 115);
            this.LblNew.Name = "LblNew";
            this.LblNew.Size = new System.Drawing.Size(232, 24);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.HoverImage = global::_evvaRen.Properties.Resources.btn_new1;
            this.BtnUpdate.Location = new System.Drawing.Point(81, 160);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.NormalImage = global::_evvaRen.Properties.Resources.btn_new;
            this.BtnUpdate.Size = new System.Drawing.Size(130, 36);
            this.BtnUpdate.Text = "立即更新";
            this.BtnUpdate.TextShowMode = LayeredSkin.TextShowModes.Ordinary;
            this.BtnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // UpdateWindow
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::_evvaRen.Properties.Resources.update_bg_292_356;
            this.ClientSize = new System.Drawing.Size(292, 220);
            this.Controls.Add(this.BtnUpdate);
            this.Controls.Add(this.LblNew);
            this.Controls.Add(this.LblCurrent);
            this.Controls.Add(this.TitlePanel);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "UpdateWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "检测更新";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UpdateWindow_FormClosed);
            this.TitlePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private LayeredSkin.Controls.LayeredPanel TitlePanel;
        private LayeredSkin.Controls.LayeredButton BtnClose;
        private LayeredSkin.Controls.LayeredLabel LblCurrent;
        private LayeredSkin.Controls.LayeredLabel LblNew;
        private LayeredSkin.Controls.LayeredButton BtnUpdate;
    }
}
