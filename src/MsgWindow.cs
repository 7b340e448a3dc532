/*
 * Shows a small message dialog. The typed constructor picks a title banner and icon for the
 * message kind and sets the text, the OK button closes the form, and the top panel works as a drag
 * handle. The three TopPanel mouse handlers share mouseOff and leftFlag, so the window only moves
 * between a left press on the panel and the next release.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using _evvaRen.Properties;
using Timer = System.Timers.Timer;

#endregion

namespace _evvaRen
{
    public partial class MsgWindow : LayeredSkin.Forms.LayeredForm
    {

        /// <summary>
        /// Holds the negated cursor position inside TopPanel at the last left press. It is added to
        /// the screen cursor to get the new form location.
        /// </summary>
        private Point mouseOff; //鼠标移动位置变量
        private Boolean leftFlag; //标签是否为左键

        #region 构造方法

        public MsgWindow()
        {
            InitializeComponent();
        }

        #endregion

        public MsgWindow(_evvaRen.Models.MsgType type, string msg)
            : this()
        {
            // Any type not matched below keeps the designer's remind banner and icon. The message
            // text is set in every case.
            switch (type)
            {
                case _evvaRen.Models.MsgType.confirm:
                    TopPanel.BackgroundImage = Resources.tltle_bg_zhenqic;
                    ImagePanel.BackgroundImage = Resources.zhenqicons;
                    break;
                case _evvaRen.Models.MsgType.error:
                    TopPanel.BackgroundImage = Resources.tltle_bg_cuowu;
                    ImagePanel.BackgroundImage = Resources.cuowuicons;
                    break;
                case _evvaRen.Models.MsgType.warning:
                    TopPanel.BackgroundImage = Resources.tltle_bg_jingao;
                    ImagePanel.BackgroundImage = Resources.jingaoicons;
                    break;
                case _evvaRen.Models.MsgType.remind:
                    TopPanel.BackgroundImage = Resources.tltle_tx_bg;
                    ImagePanel.BackgroundImage = Resources.tixingicons;
                    break;
            }
            this.LblMsg.Text = msg;  
        }

        private void MsgWindow_Load(object sender, EventArgs e)
        {
            this.Visible = true;
        }    

        private void BtnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #region 处理Top面板鼠标事件

        private void TopPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Stored negated so MouseMove can simply add it. A press at (30,10) followed by a
                // cursor at screen (500,300) moves the form to (470,290).
                mouseOff = new Point(-e.X, -e.Y); //得到变量的值
                leftFlag = true;
            }
        }

        private void TopPanel_MouseMove(object sender, MouseEventArgs e)
        {
            // This stays false until a left press on the panel, so hovering alone never moves the
            // window.
            if (leftFlag)
            {
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(mouseOff.X, mouseOff.Y);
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
    }
}
