namespace _evvaRen
{
    partial class MsgWindow
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsgWindow));
            this.TopPanel = new LayeredSkin.Controls.LayeredPanel();
            this.LblMsg = new LayeredSkin.Controls.LayeredLabel();
            this.BtnOk = new LayeredSkin.Controls.LayeredButton();
            this.ImagePanel = new LayeredSkin.Controls.LayeredPanel();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.BackgroundImage = global::_evvaRen.Properties.Resources.tltle_tx_bg;
            this.TopPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TopPanel.Borders.BottomColor = System.Drawing.Color.Empty;
            this.TopPanel.Borders.BottomWidth = 1;
            this.TopPanel.Borders.LeftColor = System.Drawing.Color.Empty;
            this.TopPanel.Borders.LeftWidth = 1;
            this.TopPanel.Borders.RightColor = System.Drawing.Color.Empty;
            this.TopPanel.Borders.RightWidth = 1;
            this.TopPanel.Borders.TopColor = System.Drawing.Color.Empty;
            this.TopPanel.Borders.TopWidth = 1;
            this.TopPanel.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("TopPanel.Canvas")));
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(274, 47);
            this.TopPanel.TabIndex = 0;
            this.TopPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TopPanel_MouseDown);
            this.TopPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TopPanel_MouseMove);
            this.TopPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TopPanel_MouseUp);
            // 
            // LblMsg
            // 
            this.LblMsg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.LblMsg.Borders.BottomColor = System.Drawing.Color.Empty;
            this.LblMsg.Borders.BottomWidth = 1;
            this.LblMsg.Borders.LeftColor = System.Drawing.Color.Empty;
            this.LblMsg.Borders.LeftWidth = 1;
            this.LblMsg.Borders.RightColor = System.Drawing.Color.Empty;
            this.LblMsg.Borders.RightWidth = 1;
            this.LblMsg.Borders.TopColor = System.Drawing.Color.Empty;
            this.LblMsg.Borders.TopWidth = 1;
            this.LblMsg.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("LblMsg.Canvas")));
            this.LblMsg.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblMsg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblMsg.HaloSize = 5;
            this.LblMsg.Location = new System.Drawing.Point(91, 77);
            this.LblMsg.Name = "LblMsg";
            this.LblMsg.Size = new System.Drawing.Size(159, 81);
            this.LblMsg.TabIndex = 1;
            this.LblMsg.Text = "请选择文件路径！";
            // 
            // BtnOk
            // 
            this.BtnOk.AdaptImage = true;
            this.BtnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnOk.BaseColor = System.Drawing.Color.Wheat;
            this.BtnOk.Borders.BottomColor = System.Drawing.Color.Empty;
            this.BtnOk.Borders.BottomWidth = 1;
            this.BtnOk.Borders.LeftColor = System.Drawing.Color.Empty;
            this.BtnOk.Borders.LeftWidth = 1;
            this.BtnOk.Borders.RightColor = System.Drawing.Color.Empty;
            this.BtnOk.Borders.RightWidth = 1;
            this.BtnOk.Borders.TopColor = System.Drawing.Color.Empty;
            this.BtnOk.Borders.TopWidth = 1;
            this.BtnOk.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("BtnOk.Canvas")));
            this.BtnOk.ControlState = LayeredSkin.Controls.ControlStates.Normal;
            this.BtnOk.HaloColor = System.Drawing.Color.White;
            this.BtnOk.HaloSize = 5;
            this.BtnOk.HoverImage = global::_evvaRen.Properties.Resources.don_hover;
            this.BtnOk.IsPureColor = false;
            this.BtnOk.Location = new System.Drawing.Point(86, 164);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.NormalImage = global::_evvaRen.Properties.Resources.don_viseted;
            this.BtnOk.PressedImage = global::_evvaRen.Properties.Resources.don_link;
            this.BtnOk.Radius = 10;
            this.BtnOk.ShowBorder = true;
            this.BtnOk.Size = new System.Drawing.Size(100, 32);
            this.BtnOk.TabIndex = 2;
            this.BtnOk.TextLocationOffset = new System.Drawing.Point(0, 0);
            this.BtnOk.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.BtnOk.TextShowMode = LayeredSkin.TextShowModes.Halo;
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // ImagePanel
            // 
            this.ImagePanel.BackgroundImage = global::_evvaRen.Properties.Resources.tixingicons;
            this.ImagePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ImagePanel.Borders.BottomColor = System.Drawing.Color.Empty;
            this.ImagePanel.Borders.BottomWidth = 1;
            this.ImagePanel.Borders.LeftColor = System.Drawing.Color.Empty;
            this.ImagePanel.Borders.LeftWidth = 1;
            this.ImagePanel.Borders.RightColor = System.Drawing.Color.Empty;
            this.ImagePanel.Borders.RightWidth = 1;
            this.ImagePanel.Borders.TopColor = System.Drawing.Color.Empty;
            this.ImagePanel.Borders.TopWidth = 1;
            this.ImagePanel.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("ImagePanel.Canvas")));
            this.ImagePanel.Location = new System.Drawing.Point(24, 77);
            this.ImagePanel.Name = "ImagePanel";
            this.ImagePanel.Size = new System.Drawing.Size(56, 56);
            this.ImagePanel.TabIndex = 3;
            // 
            // MsgWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::_evvaRen.Properties.Resources.bg_260_200;
            this.ClientSize = new System.Drawing.Size(274, 214);
            this.Controls.Add(this.ImagePanel);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.LblMsg);
            this.Controls.Add(this.TopPanel);
            this.DrawIcon = false;
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "MsgWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.MsgWindow_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private LayeredSkin.Controls.LayeredPanel TopPanel;
        private LayeredSkin.Controls.LayeredLabel LblMsg;
        private LayeredSkin.Controls.LayeredButton BtnOk;
        private LayeredSkin.Controls.LayeredPanel ImagePanel;
    }
}
