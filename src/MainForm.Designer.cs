using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LayeredSkin.Controls;
using LayeredSkin.DirectUI;

namespace _evvaRen
{
    partial class MainForm
    {
        /// <summary>
        /// Dispose all used resources.
        /// </summary>
        /// <param name="disposing">TRUE to dispose resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Initialize main form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            LayeredSkin.DirectUI.DuiPictureBox Min = new LayeredSkin.DirectUI.DuiPictureBox();
            LayeredSkin.DirectUI.DuiLabel User = new LayeredSkin.DirectUI.DuiLabel();
            System.Drawing.StringFormat stringFormat1 = new System.Drawing.StringFormat();
            var ChangeUser = new LayeredSkin.DirectUI.DuiLabel();
            System.Drawing.StringFormat stringFormat2 = new System.Drawing.StringFormat();
            var Updated = new LayeredSkin.DirectUI.DuiLabel();
            System.Drawing.StringFormat stringFormat3 = new System.Drawing.StringFormat();
            var Setting1 = new LayeredSkin.DirectUI.DuiLabel();
            System.Drawing.StringFormat stringFormat4 = new System.Drawing.StringFormat();
            var But = new LayeredSkin.DirectUI.DuiLabel();
            System.Drawing.StringFormat stringFormat5 = new System.Drawing.StringFormat();
            LayeredSkin.DirectUI.DuiPictureBox NewPng = new LayeredSkin.DirectUI.DuiPictureBox();
            IconControl = new System.Windows.Forms.NotifyIcon(this.components);
            // Mono's NotifyIcon does not add itself to the container; once in it, the icon leaves the tray when the window is disposed.
            this.components.Add(IconControl);
            TitlePanel = new LayeredSkin.Controls.LayeredPanel();
            MenuControl = new LayeredSkin.Controls.LayeredBaseControl();
            LogoPanel = new LayeredSkin.Controls.LayeredPanel();
            BtnClose = new LayeredSkin.Controls.LayeredButton();
            BtnMini = new LayeredSkin.Controls.LayeredButton();
            layeredPanel1 = new LayeredSkin.Controls.LayeredPanel();
            LayeredLabel1 = new LayeredSkin.Controls.LayeredLabel();
            UploadTool = new LayeredSkin.Controls.LayeredPictureBox();
            layeredPanel2 = new LayeredSkin.Controls.LayeredPanel();
            skinLabel2 = new LayeredSkin.Controls.LayeredLabel();
            A3DSceneAIR = new LayeredSkin.Controls.LayeredPictureBox();
            layeredPanel3 = new LayeredSkin.Controls.LayeredPanel();
            skinLabel3 = new LayeredSkin.Controls.LayeredLabel();
            layeredPictureBox3 = new LayeredSkin.Controls.LayeredPictureBox();
            layeredPanel4 = new LayeredSkin.Controls.LayeredPanel();
            layeredLabel2 = new LayeredSkin.Controls.LayeredLabel();
            CadTool = new LayeredSkin.Controls.LayeredPictureBox();
            MenuItem = new LayeredSkin.Controls.LayeredListBox();
            TitlePanel.SuspendLayout();
            layeredPanel1.SuspendLayout();
            layeredPanel2.SuspendLayout();
            layeredPanel3.SuspendLayout();
            layeredPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // IconControl
            // 
            IconControl.Icon = ((System.Drawing.Icon)(resources.GetObject("IconControl.Icon")));
            IconControl.Text = "辅助工具";
            IconControl.Visible = true;
            IconControl.Click += new System.EventHandler(IconControl_Click);
            // 
            // TitlePanel
            // 
            TitlePanel.BackgroundImage = global::_evvaRen.Properties.Resources.title_vjia_bg;
            TitlePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            TitlePanel.Borders.BottomColor = System.Drawing.Color.Empty;
            TitlePanel.Borders.BottomWidth = 1;
            TitlePanel.Borders.LeftColor = System.Drawing.Color.Empty;
            TitlePanel.Borders.LeftWidth = 1;
            TitlePanel.Borders.RightColor = System.Drawing.Color.Empty;
            TitlePanel.Borders.RightWidth = 1;
            TitlePanel.Borders.TopColor = System.Drawing.Color.Empty;
            TitlePanel.Borders.TopWidth = 1;
            TitlePanel.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("TitlePanel.Canvas")));
            TitlePanel.Controls.Add(MenuControl);
            TitlePanel.Controls.Add(LogoPanel);
            TitlePanel.Controls.Add(BtnClose);
            TitlePanel.Controls.Add(BtnMini);
            TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            TitlePanel.Location = new System.Drawing.Point(0, 0);
            TitlePanel.Name = "TitlePanel";
            TitlePanel.Size = new System.Drawing.Size(734, 47);
            TitlePanel.TabIndex = 11;
            TitlePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(TopPanel_MouseDown);
            TitlePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(TopPanel_MouseMove);
            TitlePanel.MouseUp += new System.Windows.Forms.MouseEventHandler(TopPanel_MouseUp);
            // 
            // MenuControl
            // 
            MenuControl.BackgroundImage = global::_evvaRen.Properties.Resources.mylist_bg;
            MenuControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            MenuControl.Borders.BottomColor = System.Drawing.Color.Empty;
            MenuControl.Borders.BottomWidth = 1;
            MenuControl.Borders.LeftColor = System.Drawing.Color.Empty;
            MenuControl.Borders.LeftWidth = 1;
            MenuControl.Borders.RightColor = System.Drawing.Color.Empty;
            MenuControl.Borders.RightWidth = 1;
            MenuControl.Borders.TopColor = System.Drawing.Color.Empty;
            MenuControl.Borders.TopWidth = 1;
            MenuControl.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("MenuControl.Canvas")));
            // 
            // Min
            // 
            Min.AutoPlay = true;
            Min.AutoSize = false;
            Min.BackColor = System.Drawing.Color.Transparent;
            Min.BackgroundImage = global::_evvaRen.Properties.Resources.my_min;
            Min.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            Min.BackgroundRender = null;
            Min.BitmapCache = false;
            Min.BorderPath = null;
            Min.BorderRender = null;
            Min.Borders.BottomColor = System.Drawing.Color.Empty;
            Min.Borders.BottomWidth = 1;
            Min.Borders.LeftColor = System.Drawing.Color.Empty;
            Min.Borders.LeftWidth = 1;
            Min.Borders.RightColor = System.Drawing.Color.Empty;
            Min.Borders.RightWidth = 1;
            Min.Borders.TopColor = System.Drawing.Color.Empty;
            Min.Borders.TopWidth = 1;
            Min.CanFocus = true;
            Min.ClientRectangle = new System.Drawing.Rectangle(10, 2, 35, 35);
            Min.CurrentCursor = System.Windows.Forms.Cursors.Default;
            Min.Cursor = System.Windows.Forms.Cursors.Default;
            Min.Dock = System.Windows.Forms.DockStyle.None;
            Min.Enabled = true;
            Min.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Min.ForeColor = System.Drawing.SystemColors.ControlText;
            Min.Height = 35;
            Min.Image = null;
            Min.Images = null;
            Min.Interval = 100;
            Min.IsMoveParentPaint = true;
            Min.Left = 10;
            Min.Location = new System.Drawing.Point(10, 2);
            Min.Margin = new System.Windows.Forms.Padding(0);
            Min.MultiImageAnimation = false;
            Min.Name = "MinLogo";
            Min.ParentInvalidate = true;
            Min.ShowBorder = true;
            Min.Size = new System.Drawing.Size(35, 35);
            Min.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            Min.SuspendInvalidate = false;
            Min.Tag = null;
            Min.Top = 2;
            Min.Visible = true;
            Min.Width = 35;
            // 
            // User
            // 
            User.AutoSize = false;
            User.BackColor = System.Drawing.Color.Transparent;
            User.BackgroundImage = null;
            User.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            User.BackgroundRender = null;
            User.BitmapCache = false;
            User.BorderPath = null;
            User.BorderRender = null;
            User.Borders.BottomColor = System.Drawing.Color.Empty;
            User.Borders.BottomWidth = 1;
            User.Borders.LeftColor = System.Drawing.Color.Empty;
            User.Borders.LeftWidth = 1;
            User.Borders.RightColor = System.Drawing.Color.Empty;
            User.Borders.RightWidth = 1;
            User.Borders.TopColor = System.Drawing.Color.Empty;
            User.Borders.TopWidth = 1;
            User.CanFocus = true;
            User.ClientRectangle = new System.Drawing.Rectangle(50, 10, 70, 18);
            User.CurrentCursor = System.Windows.Forms.Cursors.Default;
            User.Cursor = System.Windows.Forms.Cursors.Default;
            User.Dock = System.Windows.Forms.DockStyle.None;
            User.Enabled = true;
            User.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            User.ForeColor = System.Drawing.Color.White;
            User.Height = 18;
            User.IsMoveParentPaint = true;
            User.Left = 50;
            User.Location = new System.Drawing.Point(50, 10);
            User.Margin = new System.Windows.Forms.Padding(0);
            User.Name = "UserName";
            User.ParentInvalidate = true;
            User.ShowBorder = true;
            User.Size = new System.Drawing.Size(70, 18);
            stringFormat1.Alignment = System.Drawing.StringAlignment.Near;
            stringFormat1.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormat1.LineAlignment = System.Drawing.StringAlignment.Near;
            stringFormat1.Trimming = System.Drawing.StringTrimming.Character;
            User.StringFormat = stringFormat1;
            User.SuspendInvalidate = false;
            User.Tag = null;
            User.Text = "admin";
            User.TextPadding = 0;
            User.Top = 10;
            User.Visible = true;
            User.Width = 70;
            // 
            // MenuControl
            // 
            MenuControl.DUIControls.AddRange(new LayeredSkin.DirectUI.DuiBaseControl[] {
            Min,
            User});
            MenuControl.Location = new System.Drawing.Point(515, 9);
            MenuControl.Name = "MenuControl";
            MenuControl.Size = new System.Drawing.Size(120, 37);
            MenuControl.TabIndex = 6;
            MenuControl.MouseHover += new System.EventHandler(this.MenuControl_MouseHover);
            // 
            // LogoPanel
            // 
            LogoPanel.BackgroundImage = global::_evvaRen.Properties.Resources.logo_new;
            LogoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            LogoPanel.Borders.BottomColor = System.Drawing.Color.Empty;
            LogoPanel.Borders.BottomWidth = 1;
            LogoPanel.Borders.LeftColor = System.Drawing.Color.Empty;
            LogoPanel.Borders.LeftWidth = 1;
            LogoPanel.Borders.RightColor = System.Drawing.Color.Empty;
            LogoPanel.Borders.RightWidth = 1;
            LogoPanel.Borders.TopColor = System.Drawing.Color.Empty;
            LogoPanel.Borders.TopWidth = 1;
            LogoPanel.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("LogoPanel.Canvas")));
            LogoPanel.Location = new System.Drawing.Point(17, 14);
            LogoPanel.Name = "LogoPanel";
            LogoPanel.Size = new System.Drawing.Size(109, 36);
            LogoPanel.TabIndex = 5;
            // 
            // BtnClose
            // 
            BtnClose.AdaptImage = true;
            BtnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            BtnClose.BaseColor = System.Drawing.Color.Wheat;
            BtnClose.Borders.BottomColor = System.Drawing.Color.Empty;
            BtnClose.Borders.BottomWidth = 1;
            BtnClose.Borders.LeftColor = System.Drawing.Color.Empty;
            BtnClose.Borders.LeftWidth = 1;
            BtnClose.Borders.RightColor = System.Drawing.Color.Empty;
            BtnClose.Borders.RightWidth = 1;
            BtnClose.Borders.TopColor = System.Drawing.Color.Empty;
            BtnClose.Borders.TopWidth = 1;
            BtnClose.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("BtnClose.Canvas")));
            BtnClose.ControlState = LayeredSkin.Controls.ControlStates.Normal;
            BtnClose.HaloColor = System.Drawing.Color.White;
            BtnClose.HaloSize = 5;
            BtnClose.HoverImage = global::_evvaRen.Properties.Resources.close_hover;
            BtnClose.IsPureColor = false;
            BtnClose.Location = new System.Drawing.Point(687, 0);
            BtnClose.Name = "BtnClose";
            BtnClose.NormalImage = global::_evvaRen.Properties.Resources.close_link;
            BtnClose.PressedImage = global::_evvaRen.Properties.Resources.close_visited;
            BtnClose.Radius = 10;
            BtnClose.ShowBorder = true;
            BtnClose.Size = new System.Drawing.Size(47, 47);
            BtnClose.TabIndex = 4;
            BtnClose.TextLocationOffset = new System.Drawing.Point(0, 0);
            BtnClose.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            BtnClose.TextShowMode = LayeredSkin.TextShowModes.None;
            BtnClose.Click += new System.EventHandler(BtnClose_Click);
            // 
            // BtnMini
            // 
            BtnMini.AdaptImage = true;
            BtnMini.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            BtnMini.BaseColor = System.Drawing.Color.Wheat;
            BtnMini.Borders.BottomColor = System.Drawing.Color.Empty;
            BtnMini.Borders.BottomWidth = 1;
            BtnMini.Borders.LeftColor = System.Drawing.Color.Empty;
            BtnMini.Borders.LeftWidth = 1;
            BtnMini.Borders.RightColor = System.Drawing.Color.Empty;
            BtnMini.Borders.RightWidth = 1;
            BtnMini.Borders.TopColor = System.Drawing.Color.Empty;
            BtnMini.Borders.TopWidth = 1;
            BtnMini.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("BtnMini.Canvas")));
            BtnMini.ControlState = LayeredSkin.Controls.ControlStates.Normal;
            BtnMini.HaloColor = System.Drawing.Color.White;
            BtnMini.HaloSize = 5;
            BtnMini.HoverImage = global::_evvaRen.Properties.Resources.min_hover;
            BtnMini.IsPureColor = false;
            BtnMini.Location = new System.Drawing.Point(643, 0);
            BtnMini.Name = "BtnMini";
            BtnMini.NormalImage = global::_evvaRen.Properties.Resources.min_link;
            BtnMini.PressedImage = global::_evvaRen.Properties.Resources.min_visited;
            BtnMini.Radius = 10;
            BtnMini.ShowBorder = true;
            BtnMini.Size = new System.Drawing.Size(40, 47);
            BtnMini.TabIndex = 3;
            BtnMini.TextLocationOffset = new System.Drawing.Point(0, 0);
            BtnMini.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            BtnMini.TextShowMode = LayeredSkin.TextShowModes.None;
            BtnMini.Click += new System.EventHandler(BtnMini_Click);
            // 
            // layeredPanel1
            // 
            layeredPanel1.BackgroundImage = global::_evvaRen.Properties.Resources.border1;
            layeredPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            layeredPanel1.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            layeredPanel1.Borders.BottomWidth = 0;
            layeredPanel1.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            layeredPanel1.Borders.LeftWidth = 0;
            layeredPanel1.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            layeredPanel1.Borders.RightWidth = 0;
            layeredPanel1.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            layeredPanel1.Borders.TopWidth = 0;
            layeredPanel1.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("layeredPanel1.Canvas")));
            layeredPanel1.Controls.Add(LayeredLabel1);
            layeredPanel1.Controls.Add(UploadTool);
            layeredPanel1.Location = new System.Drawing.Point(35, 80);
            layeredPanel1.Name = "layeredPanel1";
            layeredPanel1.Size = new System.Drawing.Size(140, 140);
            layeredPanel1.TabIndex = 7;
            layeredPanel1.MouseLeave += new System.EventHandler(LayeredPanel_MouseLeave);
            layeredPanel1.MouseHover += new System.EventHandler(LayeredPanel_MouseHover);
            // 
            // LayeredLabel1
            // 
            LayeredLabel1.AutoSize = true;
            LayeredLabel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            LayeredLabel1.Borders.BottomColor = System.Drawing.Color.Empty;
            LayeredLabel1.Borders.BottomWidth = 1;
            LayeredLabel1.Borders.LeftColor = System.Drawing.Color.Empty;
            LayeredLabel1.Borders.LeftWidth = 1;
            LayeredLabel1.Borders.RightColor = System.Drawing.Color.Empty;
            LayeredLabel1.Borders.RightWidth = 1;
            LayeredLabel1.Borders.TopColor = System.Drawing.Color.Empty;
            LayeredLabel1.Borders.TopWidth = 1;
            LayeredLabel1.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("LayeredLabel1.Canvas")));
            LayeredLabel1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            LayeredLabel1.HaloSize = 5;
            LayeredLabel1.Location = new System.Drawing.Point(41, 107);
            LayeredLabel1.Name = "LayeredLabel1";
            LayeredLabel1.Size = new System.Drawing.Size(59, 13);
            LayeredLabel1.TabIndex = 2;
            LayeredLabel1.Text = "上传工具";
            LayeredLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UploadTool
            // 
            UploadTool.BackgroundImage = global::_evvaRen.Properties.Resources.up_icons;
            UploadTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            UploadTool.Borders.BottomColor = System.Drawing.Color.Empty;
            UploadTool.Borders.BottomWidth = 1;
            UploadTool.Borders.LeftColor = System.Drawing.Color.Empty;
            UploadTool.Borders.LeftWidth = 1;
            UploadTool.Borders.RightColor = System.Drawing.Color.Empty;
            UploadTool.Borders.RightWidth = 1;
            UploadTool.Borders.TopColor = System.Drawing.Color.Empty;
            UploadTool.Borders.TopWidth = 1;
            UploadTool.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("UploadTool.Canvas")));
            UploadTool.Image = null;
            UploadTool.Images = null;
            UploadTool.Interval = 100;
            UploadTool.Location = new System.Drawing.Point(29, 20);
            UploadTool.MultiImageAnimation = false;
            UploadTool.Name = "UploadTool";
            UploadTool.Size = new System.Drawing.Size(80, 80);
            UploadTool.TabIndex = 0;
            UploadTool.Text = "layeredPictureBox1";
            UploadTool.Click += new System.EventHandler(LayeredPictureBox_Click);
            UploadTool.MouseLeave += new System.EventHandler(UploadTool_MouseLeave);
            UploadTool.MouseHover += new System.EventHandler(UploadTool_MouseHover);
            // 
            // layeredPanel2
            // 
            layeredPanel2.BackgroundImage = global::_evvaRen.Properties.Resources.border1;
            layeredPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            layeredPanel2.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            layeredPanel2.Borders.BottomWidth = 0;
            layeredPanel2.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            layeredPanel2.Borders.LeftWidth = 0;
            layeredPanel2.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            layeredPanel2.Borders.RightWidth = 0;
            layeredPanel2.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            layeredPanel2.Borders.TopWidth = 0;
            layeredPanel2.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("layeredPanel2.Canvas")));
            layeredPanel2.Controls.Add(skinLabel2);
            layeredPanel2.Controls.Add(A3DSceneAIR);
            layeredPanel2.Location = new System.Drawing.Point(206, 80);
            layeredPanel2.Name = "layeredPanel2";
            layeredPanel2.Size = new System.Drawing.Size(140, 140);
            layeredPanel2.TabIndex = 8;
            layeredPanel2.MouseLeave += new System.EventHandler(LayeredPanel_MouseLeave);
            layeredPanel2.MouseHover += new System.EventHandler(LayeredPanel_MouseHover);
            // 
            // skinLabel2
            // 
            skinLabel2.AutoSize = true;
            skinLabel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            skinLabel2.Borders.BottomColor = System.Drawing.Color.Empty;
            skinLabel2.Borders.BottomWidth = 1;
            skinLabel2.Borders.LeftColor = System.Drawing.Color.Empty;
            skinLabel2.Borders.LeftWidth = 1;
            skinLabel2.Borders.RightColor = System.Drawing.Color.Empty;
            skinLabel2.Borders.RightWidth = 1;
            skinLabel2.Borders.TopColor = System.Drawing.Color.Empty;
            skinLabel2.Borders.TopWidth = 1;
            skinLabel2.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("skinLabel2.Canvas")));
            skinLabel2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            skinLabel2.HaloSize = 5;
            skinLabel2.Location = new System.Drawing.Point(33, 106);
            skinLabel2.Name = "skinLabel2";
            skinLabel2.Size = new System.Drawing.Size(77, 13);
            skinLabel2.TabIndex = 3;
            skinLabel2.Text = "3VJ预览工具";
            skinLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // A3DSceneAIR
            // 
            A3DSceneAIR.BackgroundImage = global::_evvaRen.Properties.Resources.rlsee;
            A3DSceneAIR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            A3DSceneAIR.Borders.BottomColor = System.Drawing.Color.Empty;
            A3DSceneAIR.Borders.BottomWidth = 1;
            A3DSceneAIR.Borders.LeftColor = System.Drawing.Color.Empty;
            A3DSceneAIR.Borders.LeftWidth = 1;
            A3DSceneAIR.Borders.RightColor = System.Drawing.Color.Empty;
            A3DSceneAIR.Borders.RightWidth = 1;
            A3DSceneAIR.Borders.TopColor = System.Drawing.Color.Empty;
            A3DSceneAIR.Borders.TopWidth = 1;
            A3DSceneAIR.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("A3DSceneAIR.Canvas")));
            A3DSceneAIR.Image = null;
            A3DSceneAIR.Images = null;
            A3DSceneAIR.Interval = 100;
            A3DSceneAIR.Location = new System.Drawing.Point(30, 21);
            A3DSceneAIR.MultiImageAnimation = false;
            A3DSceneAIR.Name = "A3DSceneAIR";
            A3DSceneAIR.Size = new System.Drawing.Size(80, 80);
            A3DSceneAIR.TabIndex = 0;
            A3DSceneAIR.Text = "layeredPictureBox2";
            A3DSceneAIR.Click += new System.EventHandler(LayeredPictureBox_Click);
            A3DSceneAIR.MouseLeave += new System.EventHandler(A3DSceneAIR_MouseLeave);
            A3DSceneAIR.MouseHover += new System.EventHandler(A3DSceneAIR_MouseHover);
            // 
            // layeredPanel3
            // 
            layeredPanel3.BackgroundImage = global::_evvaRen.Properties.Resources.border1;
            layeredPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            layeredPanel3.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            layeredPanel3.Borders.BottomWidth = 0;
            layeredPanel3.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            layeredPanel3.Borders.LeftWidth = 0;
            layeredPanel3.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            layeredPanel3.Borders.RightWidth = 0;
            layeredPanel3.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            layeredPanel3.Borders.TopWidth = 0;
            layeredPanel3.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("layeredPanel3.Canvas")));
            layeredPanel3.Controls.Add(skinLabel3);
            layeredPanel3.Controls.Add(layeredPictureBox3);
            layeredPanel3.Location = new System.Drawing.Point(550, 80);
            layeredPanel3.Name = "layeredPanel3";
            layeredPanel3.Size = new System.Drawing.Size(140, 140);
            layeredPanel3.TabIndex = 9;
            layeredPanel3.MouseLeave += new System.EventHandler(LayeredPanel_MouseLeave);
            layeredPanel3.MouseHover += new System.EventHandler(LayeredPanel_MouseHover);
            // 
            // skinLabel3
            // 
            skinLabel3.AutoSize = true;
            skinLabel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            skinLabel3.Borders.BottomColor = System.Drawing.Color.Empty;
            skinLabel3.Borders.BottomWidth = 1;
            skinLabel3.Borders.LeftColor = System.Drawing.Color.Empty;
            skinLabel3.Borders.LeftWidth = 1;
            skinLabel3.Borders.RightColor = System.Drawing.Color.Empty;
            skinLabel3.Borders.RightWidth = 1;
            skinLabel3.Borders.TopColor = System.Drawing.Color.Empty;
            skinLabel3.Borders.TopWidth = 1;
            skinLabel3.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("skinLabel3.Canvas")));
            skinLabel3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            skinLabel3.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            skinLabel3.HaloSize = 5;
            skinLabel3.Location = new System.Drawing.Point(30, 105);
            skinLabel3.Name = "skinLabel3";
            skinLabel3.Size = new System.Drawing.Size(89, 13);
            skinLabel3.TabIndex = 3;
            skinLabel3.Text = "更多完善中...";
            skinLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // layeredPictureBox3
            // 
            layeredPictureBox3.BackgroundImage = global::_evvaRen.Properties.Resources.more;
            layeredPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            layeredPictureBox3.Borders.BottomColor = System.Drawing.Color.Empty;
            layeredPictureBox3.Borders.BottomWidth = 1;
            layeredPictureBox3.Borders.LeftColor = System.Drawing.Color.Empty;
            layeredPictureBox3.Borders.LeftWidth = 1;
            layeredPictureBox3.Borders.RightColor = System.Drawing.Color.Empty;
            layeredPictureBox3.Borders.RightWidth = 1;
            layeredPictureBox3.Borders.TopColor = System.Drawing.Color.Empty;
            layeredPictureBox3.Borders.TopWidth = 1;
            layeredPictureBox3.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("layeredPictureBox3.Canvas")));
            layeredPictureBox3.Image = null;
            layeredPictureBox3.Images = null;
            layeredPictureBox3.Interval = 100;
            layeredPictureBox3.Location = new System.Drawing.Point(29, 19);
            layeredPictureBox3.MultiImageAnimation = false;
            layeredPictureBox3.Name = "layeredPictureBox3";
            layeredPictureBox3.Size = new System.Drawing.Size(80, 80);
            layeredPictureBox3.TabIndex = 0;
            layeredPictureBox3.Text = "layeredPictureBox3";
            layeredPictureBox3.MouseLeave += new System.EventHandler(layeredPictureBox3_MouseLeave);
            layeredPictureBox3.MouseHover += new System.EventHandler(layeredPictureBox3_MouseHover);
            // 
            // layeredPanel4
            // 
            layeredPanel4.BackgroundImage = global::_evvaRen.Properties.Resources.border1;
            layeredPanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            layeredPanel4.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            layeredPanel4.Borders.BottomWidth = 0;
            layeredPanel4.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            layeredPanel4.Borders.LeftWidth = 0;
            layeredPanel4.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            layeredPanel4.Borders.RightWidth = 0;
            layeredPanel4.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            layeredPanel4.Borders.TopWidth = 0;
            layeredPanel4.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("layeredPanel4.Canvas")));
            layeredPanel4.Controls.Add(layeredLabel2);
            layeredPanel4.Controls.Add(CadTool);
            layeredPanel4.Location = new System.Drawing.Point(378, 80);
            layeredPanel4.Name = "layeredPanel4";
            layeredPanel4.Size = new System.Drawing.Size(140, 140);
            layeredPanel4.TabIndex = 14;
            layeredPanel4.MouseLeave += new System.EventHandler(LayeredPanel_MouseLeave);
            layeredPanel4.MouseHover += new System.EventHandler(LayeredPanel_MouseHover);
            // 
            // layeredLabel2
            // 
            layeredLabel2.AutoSize = true;
            layeredLabel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            layeredLabel2.Borders.BottomColor = System.Drawing.Color.Empty;
            layeredLabel2.Borders.BottomWidth = 1;
            layeredLabel2.Borders.LeftColor = System.Drawing.Color.Empty;
            layeredLabel2.Borders.LeftWidth = 1;
            layeredLabel2.Borders.RightColor = System.Drawing.Color.Empty;
            layeredLabel2.Borders.RightWidth = 1;
            layeredLabel2.Borders.TopColor = System.Drawing.Color.Empty;
            layeredLabel2.Borders.TopWidth = 1;
            layeredLabel2.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("layeredLabel2.Canvas")));
            layeredLabel2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            layeredLabel2.HaloSize = 5;
            layeredLabel2.Location = new System.Drawing.Point(47, 106);
            layeredLabel2.Name = "layeredLabel2";
            layeredLabel2.Size = new System.Drawing.Size(53, 13);
            layeredLabel2.TabIndex = 3;
            layeredLabel2.Text = "CAD工具";
            layeredLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CadTool
            // 
            CadTool.BackgroundImage = global::_evvaRen.Properties.Resources.cad;
            CadTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            CadTool.Borders.BottomColor = System.Drawing.Color.Empty;
            CadTool.Borders.BottomWidth = 1;
            CadTool.Borders.LeftColor = System.Drawing.Color.Empty;
            CadTool.Borders.LeftWidth = 1;
            CadTool.Borders.RightColor = System.Drawing.Color.Empty;
            CadTool.Borders.RightWidth = 1;
            CadTool.Borders.TopColor = System.Drawing.Color.Empty;
            CadTool.Borders.TopWidth = 1;
            CadTool.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("CadTool.Canvas")));
            CadTool.Image = null;
            CadTool.Images = null;
            CadTool.Interval = 100;
            CadTool.Location = new System.Drawing.Point(30, 21);
            CadTool.MultiImageAnimation = false;
            CadTool.Name = "CadTool";
            CadTool.Size = new System.Drawing.Size(80, 80);
            CadTool.TabIndex = 0;
            CadTool.Text = "layeredPictureBox2";
            CadTool.Click += new System.EventHandler(LayeredPictureBox_Click);
            CadTool.MouseLeave += new System.EventHandler(CadTool_MouseLeave);
            CadTool.MouseHover += new System.EventHandler(CadTool_MouseHover);
            // 
            // ChangeUser
            // 
            ChangeUser.AutoSize = false;
            ChangeUser.BackColor = System.Drawing.Color.Transparent;
            ChangeUser.BackgroundImage = null;
            ChangeUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            ChangeUser.BackgroundRender = null;
            ChangeUser.BitmapCache = false;
            ChangeUser.BorderPath = null;
            ChangeUser.BorderRender = null;
            ChangeUser.Borders.BottomColor = System.Drawing.Color.Empty;
            ChangeUser.Borders.BottomWidth = 1;
            ChangeUser.Borders.LeftColor = System.Drawing.Color.Empty;
            ChangeUser.Borders.LeftWidth = 1;
            ChangeUser.Borders.RightColor = System.Drawing.Color.Empty;
            ChangeUser.Borders.RightWidth = 1;
            ChangeUser.Borders.TopColor = System.Drawing.Color.Empty;
            ChangeUser.Borders.TopWidth = 1;
            ChangeUser.CanFocus = true;
            ChangeUser.ClientRectangle = new System.Drawing.Rectangle(10, 0, 100, 40);
            ChangeUser.CurrentCursor = System.Windows.Forms.Cursors.Default;
            ChangeUser.Cursor = System.Windows.Forms.Cursors.Default;
            ChangeUser.Dock = System.Windows.Forms.DockStyle.None;
            ChangeUser.Enabled = true;
            ChangeUser.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            ChangeUser.ForeColor = System.Drawing.SystemColors.ControlText;
            ChangeUser.Height = 40;
            ChangeUser.IsMoveParentPaint = false;
            ChangeUser.Left = 10;
            ChangeUser.Location = new System.Drawing.Point(10, 0);
            ChangeUser.Margin = new System.Windows.Forms.Padding(0);
            ChangeUser.Name = "ChangeUser";
            ChangeUser.ParentInvalidate = true;
            ChangeUser.ShowBorder = true;
            ChangeUser.Size = new System.Drawing.Size(100, 40);
            stringFormat2.Alignment = System.Drawing.StringAlignment.Near;
            stringFormat2.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormat2.LineAlignment = System.Drawing.StringAlignment.Center;
            stringFormat2.Trimming = System.Drawing.StringTrimming.Character;
            ChangeUser.StringFormat = stringFormat2;
            ChangeUser.SuspendInvalidate = false;
            ChangeUser.Tag = null;
            ChangeUser.Text = "切换用户";
            ChangeUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ChangeUser.TextPadding = 0;
            ChangeUser.Top = 0;
            ChangeUser.Visible = true;
            ChangeUser.Width = 100;
            // 
            // Updated
            // 
            Updated.AutoSize = false;
            Updated.BackColor = System.Drawing.Color.Transparent;
            Updated.BackgroundImage = null;
            Updated.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            Updated.BackgroundRender = null;
            Updated.BitmapCache = false;
            Updated.BorderPath = null;
            Updated.BorderRender = null;
            Updated.Borders.BottomColor = System.Drawing.Color.Empty;
            Updated.Borders.BottomWidth = 1;
            Updated.Borders.LeftColor = System.Drawing.Color.Empty;
            Updated.Borders.LeftWidth = 1;
            Updated.Borders.RightColor = System.Drawing.Color.Empty;
            Updated.Borders.RightWidth = 1;
            Updated.Borders.TopColor = System.Drawing.Color.Empty;
            Updated.Borders.TopWidth = 1;
            Updated.CanFocus = true;
            Updated.ClientRectangle = new System.Drawing.Rectangle(10, 40, 100, 40);
            Updated.CurrentCursor = System.Windows.Forms.Cursors.Default;
            Updated.Cursor = System.Windows.Forms.Cursors.Default;
            Updated.Dock = System.Windows.Forms.DockStyle.None;
            Updated.Enabled = true;
            Updated.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Updated.ForeColor = System.Drawing.SystemColors.ControlText;
            Updated.Height = 40;
            Updated.IsMoveParentPaint = false;
            Updated.Left = 10;
            Updated.Location = new System.Drawing.Point(10, 40);
            Updated.Margin = new System.Windows.Forms.Padding(0);
            Updated.Name = "Update";
            Updated.ParentInvalidate = true;
            Updated.ShowBorder = true;
            Updated.Size = new System.Drawing.Size(100, 40);
            stringFormat3.Alignment = System.Drawing.StringAlignment.Near;
            stringFormat3.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormat3.LineAlignment = System.Drawing.StringAlignment.Center;
            stringFormat3.Trimming = System.Drawing.StringTrimming.Character;
            Updated.StringFormat = stringFormat3;
            Updated.SuspendInvalidate = false;
            Updated.Tag = null;
            Updated.Text = "检测更新";
            Updated.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Updated.TextPadding = 0;
            Updated.Top = 40;
            Updated.Visible = true;
            Updated.Width = 100;
            // 
            // Setting
            // 
            Setting1.AutoSize = false;
            Setting1.BackColor = System.Drawing.Color.Transparent;
            Setting1.BackgroundImage = null;
            Setting1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            Setting1.BackgroundRender = null;
            Setting1.BitmapCache = false;
            Setting1.BorderPath = null;
            Setting1.BorderRender = null;
            Setting1.Borders.BottomColor = System.Drawing.Color.Empty;
            Setting1.Borders.BottomWidth = 1;
            Setting1.Borders.LeftColor = System.Drawing.Color.Empty;
            Setting1.Borders.LeftWidth = 1;
            Setting1.Borders.RightColor = System.Drawing.Color.Empty;
            Setting1.Borders.RightWidth = 1;
            Setting1.Borders.TopColor = System.Drawing.Color.Empty;
            Setting1.Borders.TopWidth = 1;
            Setting1.CanFocus = true;
            Setting1.ClientRectangle = new System.Drawing.Rectangle(10, 80, 100, 40);
            Setting1.CurrentCursor = System.Windows.Forms.Cursors.Default;
            Setting1.Cursor = System.Windows.Forms.Cursors.Default;
            Setting1.Dock = System.Windows.Forms.DockStyle.None;
            Setting1.Enabled = true;
            Setting1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Setting1.ForeColor = System.Drawing.SystemColors.ControlText;
            Setting1.Height = 40;
            Setting1.IsMoveParentPaint = false;
            Setting1.Left = 10;
            Setting1.Location = new System.Drawing.Point(10, 80);
            Setting1.Margin = new System.Windows.Forms.Padding(0);
            Setting1.Name = "Setting";
            Setting1.ParentInvalidate = true;
            Setting1.ShowBorder = true;
            Setting1.Size = new System.Drawing.Size(100, 40);
            stringFormat4.Alignment = System.Drawing.StringAlignment.Near;
            stringFormat4.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormat4.LineAlignment = System.Drawing.StringAlignment.Center;
            stringFormat4.Trimming = System.Drawing.StringTrimming.Character;
            Setting1.StringFormat = stringFormat4;
            Setting1.SuspendInvalidate = false;
            Setting1.Tag = null;
            Setting1.Text = "设置   ";
            Setting1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Setting1.TextPadding = 0;
            Setting1.Top = 80;
            Setting1.Visible = true;
            Setting1.Width = 100;
            // 
            // AboutForm
            // 
            But.AutoSize = false;
            But.BackColor = System.Drawing.Color.Transparent;
            But.BackgroundImage = null;
            But.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            But.BackgroundRender = null;
            But.BitmapCache = false;
            But.BorderPath = null;
            But.BorderRender = null;
            But.Borders.BottomColor = System.Drawing.Color.Empty;
            But.Borders.BottomWidth = 1;
            But.Borders.LeftColor = System.Drawing.Color.Empty;
            But.Borders.LeftWidth = 1;
            But.Borders.RightColor = System.Drawing.Color.Empty;
            But.Borders.RightWidth = 1;
            But.Borders.TopColor = System.Drawing.Color.Empty;
            But.Borders.TopWidth = 1;
            But.CanFocus = true;
            But.ClientRectangle = new System.Drawing.Rectangle(10, 120, 100, 40);
            But.CurrentCursor = System.Windows.Forms.Cursors.Default;
            But.Cursor = System.Windows.Forms.Cursors.Default;
            But.Dock = System.Windows.Forms.DockStyle.None;
            But.Enabled = true;
            But.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            But.ForeColor = System.Drawing.SystemColors.ControlText;
            But.Height = 40;
            But.IsMoveParentPaint = false;
            But.Left = 10;
            But.Location = new System.Drawing.Point(10, 120);
            But.Margin = new System.Windows.Forms.Padding(0);
            But.Name = "AboutForm";
            But.ParentInvalidate = true;
            But.ShowBorder = true;
            But.Size = new System.Drawing.Size(100, 40);
            stringFormat5.Alignment = System.Drawing.StringAlignment.Near;
            stringFormat5.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormat5.LineAlignment = System.Drawing.StringAlignment.Center;
            stringFormat5.Trimming = System.Drawing.StringTrimming.Character;
            But.StringFormat = stringFormat5;
            But.SuspendInvalidate = false;
            But.Tag = null;
            But.Text = "关于....";
            But.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            But.TextPadding = 0;
            But.Top = 120;
            But.Visible = true;
            But.Width = 100;
            // 
            // duiPictureBox2
            // 
            NewPng.AutoPlay = true;
            NewPng.AutoSize = false;
            NewPng.BackColor = System.Drawing.Color.Transparent;
            NewPng.BackgroundImage = null;
            NewPng.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            NewPng.BackgroundRender = null;
            NewPng.BitmapCache = false;
            NewPng.BorderPath = null;
            NewPng.BorderRender = null;
            NewPng.Borders.BottomColor = System.Drawing.Color.Empty;
            NewPng.Borders.BottomWidth = 1;
            NewPng.Borders.LeftColor = System.Drawing.Color.Empty;
            NewPng.Borders.LeftWidth = 1;
            NewPng.Borders.RightColor = System.Drawing.Color.Empty;
            NewPng.Borders.RightWidth = 1;
            NewPng.Borders.TopColor = System.Drawing.Color.Empty;
            NewPng.Borders.TopWidth = 1;
            NewPng.CanFocus = true;
            NewPng.ClientRectangle = new System.Drawing.Rectangle(65, 55, 20, 20);
            NewPng.CurrentCursor = System.Windows.Forms.Cursors.Default;
            NewPng.Cursor = System.Windows.Forms.Cursors.Default;
            NewPng.Dock = System.Windows.Forms.DockStyle.None;
            NewPng.Enabled = true;
            NewPng.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            NewPng.ForeColor = System.Drawing.SystemColors.ControlText;
            NewPng.Height = 20;
            NewPng.Image = ((System.Drawing.Image)(resources.GetObject("duiPictureBox2.Image")));
            NewPng.Images = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("duiPictureBox2.Images")))};
            NewPng.Interval = 100;
            NewPng.IsMoveParentPaint = false;
            NewPng.Left = 65;
            NewPng.Location = new System.Drawing.Point(65, 55);
            NewPng.Margin = new System.Windows.Forms.Padding(0);
            NewPng.MultiImageAnimation = false;
            NewPng.Name = "NewPng";
            NewPng.ParentInvalidate = true;
            NewPng.ShowBorder = true;
            NewPng.Size = new System.Drawing.Size(20, 20);
            NewPng.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            NewPng.SuspendInvalidate = false;
            NewPng.Tag = null;
            NewPng.Top = 55;
            NewPng.Visible = false;
            NewPng.Width = 20;
            // 
            // MenuItem
            // 
            MenuItem.AutoFocus = false;
            MenuItem.BackColor = System.Drawing.Color.White;
            MenuItem.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            MenuItem.Borders.BottomWidth = 1;
            MenuItem.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            MenuItem.Borders.LeftWidth = 1;
            MenuItem.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            MenuItem.Borders.RightWidth = 1;
            MenuItem.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            MenuItem.Borders.TopWidth = 1;
            MenuItem.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("MenuItem.Canvas")));
            MenuItem.EnabledMouseWheel = true;
            MenuItem.Items.AddRange(new LayeredSkin.DirectUI.DuiBaseControl[] {
            ChangeUser,
            Updated,
            Setting1,
            But,
            NewPng});
            MenuItem.ItemSize = new System.Drawing.Size(100, 100);
            MenuItem.ListTop = 0;
            MenuItem.Location = new System.Drawing.Point(515, 47);
            MenuItem.Name = "MenuItem";
            MenuItem.Orientation = LayeredSkin.Controls.ListOrientation.Vertical;
            MenuItem.RollSize = 20;
            MenuItem.ScrollBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            MenuItem.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            MenuItem.ScrollBarHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            MenuItem.ScrollBarWidth = 10;
            MenuItem.ShowScrollBar = true;
            MenuItem.Size = new System.Drawing.Size(120, 181);
            MenuItem.SmoothScroll = false;
            MenuItem.TabIndex = 15;
            MenuItem.Ulmul = false;
            MenuItem.Value = 0D;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::_evvaRen.Properties.Resources.bg_720_480;
            this.ClientSize = new System.Drawing.Size(734, 494);
            this.Controls.Add(MenuItem);
            this.Controls.Add(layeredPanel4);
            this.Controls.Add(layeredPanel3);
            this.Controls.Add(TitlePanel);
            this.Controls.Add(layeredPanel2);
            this.Controls.Add(layeredPanel1);
            this.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseMove);
            TitlePanel.ResumeLayout(false);
            layeredPanel1.ResumeLayout(false);
            layeredPanel1.PerformLayout();
            layeredPanel2.ResumeLayout(false);
            layeredPanel2.PerformLayout();
            layeredPanel3.ResumeLayout(false);
            layeredPanel3.PerformLayout();
            layeredPanel4.ResumeLayout(false);
            layeredPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NotifyIcon IconControl;
        private LayeredSkin.Controls.LayeredPanel TitlePanel;
        private LayeredSkin.Controls.LayeredPanel LogoPanel;
        private LayeredSkin.Controls.LayeredButton BtnClose;
        private LayeredSkin.Controls.LayeredButton BtnMini;
        private LayeredSkin.Controls.LayeredPanel layeredPanel1;
        private LayeredSkin.Controls.LayeredLabel LayeredLabel1;
        private LayeredSkin.Controls.LayeredPictureBox UploadTool;
        private LayeredSkin.Controls.LayeredPanel layeredPanel3;
        private LayeredSkin.Controls.LayeredLabel skinLabel3;
        private LayeredSkin.Controls.LayeredPictureBox layeredPictureBox3;
        private LayeredSkin.Controls.LayeredPanel layeredPanel2;
        private LayeredSkin.Controls.LayeredLabel skinLabel2;
        private LayeredSkin.Controls.LayeredPictureBox A3DSceneAIR;
        private LayeredSkin.Controls.LayeredBaseControl MenuControl;
        private LayeredSkin.Controls.LayeredPanel layeredPanel4;
        private LayeredSkin.Controls.LayeredLabel layeredLabel2;
        private LayeredSkin.Controls.LayeredPictureBox CadTool;
        private LayeredSkin.Controls.LayeredListBox MenuItem;
    }
}
