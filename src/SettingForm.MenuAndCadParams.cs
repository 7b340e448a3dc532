/*
 * Drives the settings form's left-hand menu list and stores the CAD drawing parameters. Menu
 * entries built by CreateDuiBaseControl are matched to panels by parsing their Name as an index.
 * The mouse handlers shade hovered entries, and a click shows the matching panel from lbList while
 * hiding the others. WriteCADParamSet and ReadCADParamSet copy values between the form's controls
 * and the ParamSet node of path.config through CWComm.CWParam. Both return without doing anything
 * when that file does not exist.
 */
using System;
using System.Drawing;
using System.IO;
using LayeredSkin.Forms;
using LayeredSkin.DirectUI;
using System.Timers;
using System.Drawing.Text;//设置文字绘制方式
using System.Xml.Linq;
using Comm;
namespace _evvaRen
{
    public partial class SettingForm : LayeredForm
    {
        #region 方法
        void Bc_MouseEnter(object sender, EventArgs e)
        {
            // Name holds the entry's index as text, and int.Parse throws if it is not numeric; the
            // selected entry is skipped so it keeps its white highlight.
            if (ItemIndex != int.Parse(((DuiBaseControl)sender).Name))
            {
                ((DuiBaseControl)sender).BackColor = System.Drawing.Color.Silver;
            }
            layeredListBox1.Refresh();
        }
        void Bc_MouseLeave(object sender, EventArgs e)
        {

            if (ItemIndex != int.Parse(((DuiBaseControl)sender).Name))
            {
                ((DuiBaseControl)sender).BackColor = System.Drawing.ColorTranslator.FromHtml("#ebebeb");
            }
            layeredListBox1.Refresh();
        }
        void Bc_MouseUp(object sender, DuiMouseEventArgs e)
        {
            if (ItemIndex != int.Parse(((DuiBaseControl)sender).Name))
            {
                // Clears the old highlight before ItemIndex changes; the entry reset is
                // Items[ItemIndex + 1], so with ItemIndex 0 it is Items[1].
                layeredListBox1.Items[ItemIndex + 1].BackColor = System.Drawing.ColorTranslator.FromHtml("#ebebeb");
            }
            layeredListBox1.Refresh();
            ((DuiBaseControl)sender).BackColor = System.Drawing.Color.White;
            // Must follow the reset above, which relies on the old ItemIndex.
            ItemIndex = int.Parse(((DuiBaseControl)sender).Name);
            for (int i = 0; i < lbList.Count; i++)
            {
                if (i == ItemIndex)
                {
                    // Every panel is shown at the same fixed place and size, scrolled to the top;
                    // panel 1 also has its roll value reset.
                    lbList[i].Location = new Point(167, 47);
                    lbList[i].Size = new Size(560, 440);
                    lbList[i].Visible = true;
                    lbList[i].ListTop = 0;
                    if (i == 1)
                        lbList[i].SetRollValue(0);
                }
                else
                {
                    lbList[i].Visible = false;
                }
            }
            // Only panel 2 shows the download animation, and only while MainForm.DownLoading is
            // set; on any other panel the image is cleared and its width shrunk to 2.
            if (ItemIndex == 2)
            {
                if (MainForm.DownLoading)
                {
                    ShowDownLoadingImage();
                }
            }
            else
            {
                pictureDownLoading.Image = null;
                pictureDownLoading.Width = 2;
            }
            this.Refresh();
        }
        /// <summary>
        /// Wraps one label in a container: indented 20 px, 42 px high and 20 px narrower than the
        /// list so it fits the row. Name is not set here, yet the mouse handlers parse it.
        /// </summary>
        public DuiBaseControl CreateDuiBaseControl(string txtName)
        {
            DuiBaseControl b = new DuiBaseControl();
            DuiLabel l = new DuiLabel();
            l.Text = txtName;
            l.TextRenderMode = TextRenderingHint.AntiAliasGridFit;
            //子项大小
            l.Size = new System.Drawing.Size(layeredListBox1.Width - 20, 42);
            l.Font = _font;
            l.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //布局：相对左上角的坐标
            l.Location = new System.Drawing.Point(20, 0);
            b.Controls.Add(l);
            return b;
        }
        /// <summary>
        /// 写入参数设置
        /// </summary>
        void WriteCADParamSet()
        {
            var configPath = Comm.genfunc.path + "path.config";
            if (!File.Exists(configPath))
            {
                return;
            }
            XElement xds = genfunc.LoadXmlFile(configPath);
            bool res = false;
            // The res flag is filled by reference but not checked afterwards.
            XElement ParamSet = genfunc.GetNodeFromStr(xds, "ParamSet", ref res);
            CWComm.CWParam param = new CWComm.CWParam();
            // int.Parse throws on non-numeric text here and in the later numeric fields, so the
            // file is left unsaved.
            param.NoFontSize = int.Parse(NoFontSize.Text);
            param.NoFontColor = NoFontColor;
            param.GroupFontSize = int.Parse(GroupFontSize.Text);
            param.UnitFontSize = int.Parse(UnitFontSize.Text);
            param.TopStyle = TopStyle.Text;
            param.LightStyle = LightStyle.Text;
            param.FootStyle = FootStyle.Text;
            param.WallStyle = WallStyle.Text;
            param.TableStyle = TableStyle.Text;
            param.DashedStyle = DashedStyle.Text;
            param.DashedScale = int.Parse(DashedScale.Text);
            param.RemarkPos = RemarkPos.SelectedIndex;
            param.OnlyVisFrame = OnlyVisFrame.Checked;
            param.Gas_Turbine = Gas_Turbine.Checked;
            param.Wash_BasinName = Wash_BasinName.Checked;
            param.MinDoorDepth = MinDoorDepth.Checked;
            param.DoorDepth = int.Parse(DoorDepth.Text);
            // WriteXML fills the ParamSet node in place, and the whole document is then written
            // back over the same file.
            CWComm.CWParam.WriteXML(ParamSet, param);
            xds.Save(configPath);
        }
        /// <summary>
        /// 读取定制参数
        /// </summary>
        void ReadCADParamSet()
        {
            var configPath = Comm.genfunc.path + "path.config";
            if (!File.Exists(configPath))
            {
                return;
            }
            XElement xds = genfunc.LoadXmlFile(configPath);
            bool res = false;
            XElement ParamSet = genfunc.GetNodeFromStr(xds, "ParamSet", ref res);
            CWComm.CWParam param = CWComm.CWParam.ReadXML(ParamSet);
            NoFontSize.Text = param.NoFontSize.ToString();
            NoFontColor = param.NoFontColor;
            // NoFontColor is read as "R,G,B", so "255,0,0" turns the button red; fewer than three
            // parts throws an index error.
            string[] color = NoFontColor.Split(',');
            btnNoFontColor.BackColor = Color.FromArgb(Convert.ToInt32(color[0]), Convert.ToInt32(color[1]), Convert.ToInt32(color[2]));
            GroupFontSize.Text = param.GroupFontSize.ToString();
            UnitFontSize.Text = param.UnitFontSize.ToString();
            TopStyle.Text = param.TopStyle;
            LightStyle.Text = param.LightStyle;
            FootStyle.Text = param.FootStyle;
            WallStyle.Text = param.WallStyle;
            TableStyle.Text = param.TableStyle;
            DashedStyle.Text = param.DashedStyle;
            DashedScale.Text = param.DashedScale.ToString();
            // An index outside the combo box's item range makes this assignment throw.
            RemarkPos.SelectedIndex = param.RemarkPos;
            OnlyVisFrame.Checked = param.OnlyVisFrame;
            Gas_Turbine.Checked = param.Gas_Turbine;
            Wash_BasinName.Checked = param.Wash_BasinName;
            MinDoorDepth.Checked = param.MinDoorDepth;
            DoorDepth.Text = param.DoorDepth.ToString();
        }
        #endregion
    }
}
