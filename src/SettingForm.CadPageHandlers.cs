/*
 * Event handlers for the settings form: they filter numeric input, lay out the typed characters of
 * custom text boxes, pick a font colour and a CAD executable path, and drive a drop-down list.
 * Chosen values go into form fields, AppConfig.Set and visible controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LayeredSkin.Forms;
using LayeredSkin.DirectUI;
using _evvaRen.Models;
using Comm;

namespace _evvaRen
{
    public partial class SettingForm : LayeredForm
    {
        /// <summary>
        /// Accepts digits, backspace (Keys.Back) and Enter; any other key shows an error and clears
        /// every character already typed into the box.
        /// </summary>
        private void FontSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '\r')
            {
                e.Handled = true;
                // If the box holds no characters yet, the rejected key is swallowed silently with
                // no message.
                if (((DuiTextBox)sender).Controls.Count == 0)
                {
                    return;
                }
                new MsgWindow(MsgType.error, "输入内容必须为数字").Show();
                ((DuiTextBox)sender).Controls.Clear();
            }
        }

        private void DuiTextBox_PrePaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((DuiTextBox)sender).Controls.Count == 0)
            {
                return;
            }


            // Characters sit side by side from x = 3, each centred vertically; for a box 30 high,
            // 14-high chars 8 wide go at (3,8), (11,8).
            int Offset = 3;
            foreach (DuiChar c in ((DuiTextBox)sender).Controls)
            {
                c.Location = new Point(Offset, ((DuiTextBox)sender).Height / 2 - c.Height / 2);
                Offset += c.Width;
            }
        }

        private void BtnNoFontColor_MouseClick(object sender, DuiMouseEventArgs e)
        {
            Utility.Controls.FrmColorSelector frm = new Utility.Controls.FrmColorSelector();

            // Only a true result applies the colour; otherwise both the button colour and
            // NoFontColor stay unchanged.
            if (frm.ShowDialog() == true)
            {
                btnNoFontColor.BackColor = Color.FromArgb(frm.SelectedColor.R, frm.SelectedColor.G, frm.SelectedColor.B);
                // Stored as "R,G,B" text without alpha, e.g. "255,0,0".
                NoFontColor = frm.SelectedColor.R + "," + frm.SelectedColor.G + "," + frm.SelectedColor.B;
            }
        }

        private void RemarkPos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the selected item's Name as the box text.
            RemarkPos.Text = RemarkPos.InnerListBox.Items[RemarkPos.SelectedIndex].Name;
        }

        // 鼠标滑出
        private void InnerLBItem_MouseLeave(object sender, EventArgs e)
        {
            ((LayeredSkin.DirectUI.DuiBaseControl)sender).BackColor = Color.White;
        }

        // 鼠标滑入
        private void InnerLBItem_MouseEnter(object sender, EventArgs e)
        {
            ((LayeredSkin.DirectUI.DuiBaseControl)sender).BackColor = System.Drawing.ColorTranslator.FromHtml("#ebebeb");
        }

        private void RemarkPos_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Resets the inner list's roll value to 0 on each click.
            RemarkPos.InnerListBox.SetRollValue(0);
        }

        private void BcBtnPath_MouseClick(object sender, DuiMouseEventArgs e)
        {
            if (FileDialog.ShowDialog() == DialogResult.OK)
            {
                // Creates the settings object on first use so the path can be stored in it.
                if (AppConfig.Set == null)
                {
                    AppConfig.Set = new AppSetting();
                }
                TxtSource.Text = AppConfig.Set.CADEXEPath = FileDialog.FileName;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only disposes the designer components on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
