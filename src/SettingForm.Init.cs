/*
 * Builds the visual tree of two settings pages of a layered-skin form out of DirectUI controls.
 * Init creates labels, separator lines and wrapper panels as locals, and configures text boxes,
 * buttons, a drop-down and check boxes held in fields, wiring their handlers, which live elsewhere
 * in the partial class. The CAD page becomes five wrapper rows in lbCADSet, and the general page
 * becomes one row in lbSet. Last, lbSet, lbCADSet and lbPlug are gathered into lbList, and only
 * index 0 of that list is left visible.
 */
using System.Windows.Forms;
using System.Drawing;
using LayeredSkin.Forms;
using LayeredSkin.DirectUI;
using LayeredSkin.Controls;
using System.Collections.Generic;

namespace _evvaRen
{
    public partial class SettingForm : LayeredForm
    {
        #region << 初始化 >>
        /// <summary>
        /// Needs lbCADSet, lbSet, lbPlug, _cadPageFont, every field control it configures and the
        /// layeredBaseControl4 to 7 hosts to exist before it runs, because it dereferences all of
        /// them. Each call appends new rows and adds one more subscription to every event it wires.
        /// A second call would therefore show every row twice and run each handler twice per event.
        /// </summary>
        private void Init()
        {
            #region << CAD设置页 >>
            //标题
            DuiLabel duiLabel_1 = new DuiLabel
            {
                BackgroundImageLayout = ImageLayout.None,
                Borders = { BottomColor = Color.Empty, BottomWidth = 1, LeftColor = Color.Empty, LeftWidth = 1, RightColor = Color.Empty, RightWidth = 1, TopColor = Color.Empty, TopWidth = 1 },
                Name = "lbCADPath",
                Size = new Size(184, 22),
                Text = "CAD路径：   设置CAD主程序路径",
                TextAlign = ContentAlignment.MiddleLeft,
                Location = new Point(40, 32),
                Font = this._cadPageFont
            };
            //加入ListBox
            DuiBaseControl duibc_1 = new DuiBaseControl();
            // The title label sits at (40, 32) inside a wrapper 70 pixels high. That leaves 32 px
            // above it and 70 - (32 + 22) = 16 px below it within this row.
            duibc_1.Controls.Add(duiLabel_1);
            // The wrapper copies lbCADSet.Width as it is at this moment. The value is an int, so
            // the wrapper does not follow the list box if it is resized later.
            duibc_1.Size = new Size(lbCADSet.Width, 70);
            // The wrappers set only width and height and place their child at a fixed offset,
            // leaving vertical placement to the list box. The order of these Items.Add calls is
            // therefore the order of the rows on the page.
            lbCADSet.Items.Add(duibc_1);

            // TxtSource is made read-only below, so the user cannot type into it, and its text has
            // to be set from code. It uses the same 0xE0 grey border on all four sides as the
            // other input boxes on this page.
            TxtSource.BackgroundImageLayout = ImageLayout.None;
            TxtSource.Borders.BottomColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            TxtSource.Borders.BottomWidth = 1;
            TxtSource.Borders.LeftColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            TxtSource.Borders.LeftWidth = 1;
            TxtSource.Borders.RightColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            TxtSource.Borders.RightWidth = 1;
            TxtSource.Borders.TopColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            TxtSource.Borders.TopWidth = 1;
            TxtSource.Name = "tbTopStyle";
            TxtSource.Size = new Size(476, 22);
            TxtSource.Location = new Point(40, 0);
            // DuiTextBox_PrePaint is shared by all twelve text boxes configured in Init, so any
            // change to that handler alters every one of them.
            TxtSource.PrePaint += this.DuiTextBox_PrePaint;
            TxtSource.ReadOnly = true;
            //加入ListBox
            DuiBaseControl duibc_2 = new DuiBaseControl();
            duibc_2.Controls.Add(TxtSource);
            // The width is the box's 476 plus its 40-pixel left offset, 476 + 40 = 516, so the box
            // ends exactly at the wrapper's right edge.
            duibc_2.Width = TxtSource.Width + 40;
            duibc_2.Height = 38;
            // A height of 38 leaves 38 - 22 = 16 px under the 22-px box before the button row
            // starts.
            lbCADSet.Items.Add(duibc_2);

            //选择路径按钮
            DuiButton btn_1 = new DuiButton
            {
                AdaptImage = true,
                BackgroundImageLayout = ImageLayout.None,
                BaseColor = Color.Transparent,
                Borders = { BottomColor = ColorTranslator.FromHtml("#EBEBEB"), BottomWidth = 1, LeftColor = ColorTranslator.FromHtml("#EBEBEB"), LeftWidth = 1, RightColor = ColorTranslator.FromHtml("#EBEBEB"), RightWidth = 1, TopColor = ColorTranslator.FromHtml("#EBEBEB"), TopWidth = 1 },
                Name = "btnPath",
                NormalImage = _evvaRen.Properties.Resources.choice,
                Radius = 10,
                ShowBorder = true,
                Size = new Size(100, 32),
                Font = this._cadPageFont,
                Location = new Point(40, 0)
            };
            // BcBtnPath_MouseClick is the only handler Init attaches to this button. Its image
            // comes from the choice resource, and AdaptImage is set on the button.
            btn_1.MouseClick += this.BcBtnPath_MouseClick;
            //加入ListBox
            DuiBaseControl duibc_3 = new DuiBaseControl();
            duibc_3.Controls.Add(btn_1);
            // The same left-offset rule gives 100 + 40 = 140. A height of 52 leaves 52 - 32 = 20
            // px under the 32-px button.
            duibc_3.Width = btn_1.Width + 40;
            duibc_3.Height = 52;
            lbCADSet.Items.Add(duibc_3);

            // bc_2 has no content. It is a 484×2 strip drawn only by its 1-px 0xEE borders and
            // serves as a horizontal separator; bc_3 and bc_4 below follow the same pattern.
            DuiBaseControl bc_2 = new DuiBaseControl();
            bc_2.BackgroundImageLayout = ImageLayout.None;
            bc_2.Borders.BottomColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            bc_2.Borders.BottomWidth = 1;
            bc_2.Borders.LeftColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            bc_2.Borders.LeftWidth = 1;
            bc_2.Borders.RightColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            bc_2.Borders.RightWidth = 1;
            bc_2.Borders.TopColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            bc_2.Borders.TopWidth = 1;
            bc_2.Location = new System.Drawing.Point(40, 0);
            bc_2.Name = "layeredBaseControl5";
            bc_2.Size = new System.Drawing.Size(484, 2);
            //加入ListBox
            DuiBaseControl duibc_4 = new DuiBaseControl();
            duibc_4.Controls.Add(bc_2);
            // The 2-px line sits at the top of a 22-px row, leaving 20 px before the next row
            // starts.
            duibc_4.Width = lbCADSet.Width;
            duibc_4.Height = 22;
            lbCADSet.Items.Add(duibc_4);
            //标题
            DuiLabel duiLabel_2 = new DuiLabel
            {
                BackgroundImageLayout = ImageLayout.None,
                Borders = { BottomColor = Color.Empty, BottomWidth = 1, LeftColor = Color.Empty, LeftWidth = 1, RightColor = Color.Empty, RightWidth = 1, TopColor = Color.Empty, TopWidth = 1 },
                Name = "lbNoFontSize",
                Size = new Size(77, 22),
                Text = "编号字体大小",
                TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font("SimSun", 9F),
                Location = new Point(40, 0)
            };
            // From here on, controls are not wrapped one per row. They are placed absolutely
            // inside one 590-px wrapper, duibc_5, which is assembled at the end of this region, in
            // a two-column grid with labels at x 40 and 295 and inputs at x 137 and 392. Each
            // label is 77 wide, so a label at 40 ends at 117, 20 px before its input.
            NoFontSize.BackgroundImageLayout = ImageLayout.None;
            NoFontSize.Borders.BottomColor = Color.FromArgb(224, 224, 224);
            NoFontSize.Borders.BottomWidth = 1;
            NoFontSize.Borders.LeftColor = Color.FromArgb(224, 224, 224);
            NoFontSize.Borders.LeftWidth = 1;
            NoFontSize.Borders.RightColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            NoFontSize.Borders.RightWidth = 1;
            NoFontSize.Borders.TopColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            NoFontSize.Borders.TopWidth = 1;
            NoFontSize.Name = "tbTopStyle";
            // The numeric defaults set in Init are NoFontSize 30, GroupFontSize 200, UnitFontSize
            // 120, DashedScale 50 and DoorDepth 20. They remain until other code writes the Text
            // property.
            NoFontSize.Text = "30";
            NoFontSize.Size = new Size(62, 22);
            NoFontSize.Location = new Point(137, 0);
            NoFontSize.ReadOnly = false;
            NoFontSize.PrePaint += this.DuiTextBox_PrePaint;
            // NoFontSize, GroupFontSize, UnitFontSize and DashedScale share FontSize_KeyPress.
            // DoorDepth and the six style boxes are not given that handler.
            NoFontSize.KeyPress += this.FontSize_KeyPress;
            // 编号字体颜色
            DuiLabel duiLabel_3 = new DuiLabel
            {
                BackgroundImageLayout = ImageLayout.None,
                Borders = { BottomColor = Color.Empty, BottomWidth = 1, LeftColor = Color.Empty, LeftWidth = 1, RightColor = Color.Empty, RightWidth = 1, TopColor = Color.Empty, TopWidth = 1 },
                Name = "lbNoFontColor",
                Size = new Size(77, 22),
                Text = "编号字体颜色",
                TextAlign = ContentAlignment.MiddleLeft,
                Location = new Point(295, 0),
                Font = new Font("SimSun", 9F)
            };
            // btnNoFontColor has a transparent base colour, border colours of Color.Empty and a
            // radius of 0. Init sets no text or image on it, so its look depends on other code. It
            // shares the second column (x 392) with UnitFontSize.
            btnNoFontColor.BaseColor = Color.Transparent;
            btnNoFontColor.Borders.BottomColor = Color.Empty;
            btnNoFontColor.Borders.BottomWidth = 1;
            btnNoFontColor.Borders.LeftColor = Color.Empty;
            btnNoFontColor.Borders.LeftWidth = 1;
            btnNoFontColor.Borders.RightColor = Color.Empty;
            btnNoFontColor.Borders.RightWidth = 1;
            btnNoFontColor.Borders.TopColor = Color.Empty;
            btnNoFontColor.Borders.TopWidth = 1;
            btnNoFontColor.Size = new Size(62, 22);
            btnNoFontColor.Location = new Point(392, 0);
            btnNoFontColor.Radius = 0;
            // BtnNoFontColor_MouseClick is the only click handler attached to this button in Init.
            btnNoFontColor.MouseClick += this.BtnNoFontColor_MouseClick;

            DuiLabel duiLabel_4 = new DuiLabel
            {
                BackgroundImageLayout = ImageLayout.None,
                Borders = { BottomColor = Color.Empty, BottomWidth = 1, LeftColor = Color.Empty, LeftWidth = 1, RightColor = Color.Empty, RightWidth = 1, TopColor = Color.Empty, TopWidth = 1 },
                Name = "lbNoFontSize",
                Size = new Size(77, 22),
                Text = "图示字体大小",
                TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font("SimSun", 9F),
                Location = new Point(40, 38)
            };
            // The second grid row is at y 38, one 38-px step below the first. The same 38-px step
            // is used between every later row in this block, apart from the gaps around the
            // separators.
            GroupFontSize.Borders.BottomColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            GroupFontSize.Borders.BottomWidth = 1;
            GroupFontSize.Borders.LeftColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            GroupFontSize.Borders.LeftWidth = 1;
            GroupFontSize.Borders.RightColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            GroupFontSize.Borders.RightWidth = 1;
            GroupFontSize.Borders.TopColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            GroupFontSize.Borders.TopWidth = 1;
            GroupFontSize.Name = "tbTopStyle";
            GroupFontSize.Text = "200";
            GroupFontSize.Size = new Size(62, 22);
            GroupFontSize.Location = new Point(137, 38);
            GroupFontSize.PrePaint += this.DuiTextBox_PrePaint;
            GroupFontSize.KeyPress += this.FontSize_KeyPress;
            // 说明字体大小
            DuiLabel duiLabel_5 = new DuiLabel
            {
                BackgroundImageLayout = ImageLayout.None,
                Borders = { BottomColor = Color.Empty, BottomWidth = 1, LeftColor = Color.Empty, LeftWidth = 1, RightColor = Color.Empty, RightWidth = 1, TopColor = Color.Empty, TopWidth = 1 },
                Name = "lbNoFontSize",
                Size = new Size(77, 22),
                Text = "说明字体大小",
                TextAlign = ContentAlignment.MiddleLeft,
                Location = new Point(295, 38),
                Font = new Font("SimSun", 9F)
            };
            UnitFontSize.Borders.BottomColor = Color.FromArgb(224, 224, 224);
            UnitFontSize.Borders.BottomWidth = 1;
            UnitFontSize.Borders.LeftColor = Color.FromArgb(224, 224, 224);
            UnitFontSize.Borders.LeftWidth = 1;
            UnitFontSize.Borders.RightColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            UnitFontSize.Borders.RightWidth = 1;
            UnitFontSize.Borders.TopColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            UnitFontSize.Borders.TopWidth = 1;
            UnitFontSize.Name = "tbTopStyle";
            UnitFontSize.Text = "120";
            UnitFontSize.Size = new Size(62, 22);
            UnitFontSize.Location = new Point(392, 38);
            UnitFontSize.PrePaint += this.DuiTextBox_PrePaint;
            UnitFontSize.KeyPress += this.FontSize_KeyPress;
            // bc_3 at y 80 separates the font settings from the fill styles. The row above ends at
            // 38 + 22 = 60, leaving 20 px, and the next row starts at 102, which is 20 px after
            // the line's end at 82.
            DuiBaseControl bc_3 = new DuiBaseControl();
            bc_3.BackgroundImageLayout = ImageLayout.None;
            bc_3.Borders.BottomColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            bc_3.Borders.BottomWidth = 1;
            bc_3.Borders.LeftColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            bc_3.Borders.LeftWidth = 1;
            bc_3.Borders.RightColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            bc_3.Borders.RightWidth = 1;
            bc_3.Borders.TopColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            bc_3.Borders.TopWidth = 1;
            bc_3.Location = new System.Drawing.Point(40, 80);
            bc_3.Name = "layeredBaseControl5";
            bc_3.Size = new System.Drawing.Size(484, 2);
            //说明：顶线填充样式
            DuiLabel duiLabel_6 = new DuiLabel
            {
                BackgroundImageLayout = ImageLayout.None,
                Borders = { BottomColor = Color.Empty, BottomWidth = 1, LeftColor = Color.Empty, LeftWidth = 1, RightColor = Color.Empty, RightWidth = 1, TopColor = Color.Empty, TopWidth = 1 },
                Name = "lbNoFontSize",
                Size = new Size(77, 22),
                Text = "顶线填充样式",
                TextAlign = ContentAlignment.MiddleLeft,
                Location = new Point(40, 102),
                Font = new Font("SimSun", 9F)
            };
            // The six style boxes, TopStyle through DashedStyle, are each 196 wide at x 137 and
            // step 38 px: 102, 140, 178, 216, 254 and 292. Init gives them no default text and no
            // key handler, unlike the numeric boxes.
            TopStyle.BackgroundImageLayout = ImageLayout.None;
            TopStyle.Borders.BottomColor = Color.FromArgb(224, 224, 224);
            TopStyle.Borders.BottomWidth = 1;
            TopStyle.Borders.LeftColor = Color.FromArgb(224, 224, 224);
            TopStyle.Borders.LeftWidth = 1;
            TopStyle.Borders.RightColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            TopStyle.Borders.RightWidth = 1;
            TopStyle.Borders.TopColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            TopStyle.Borders.TopWidth = 1;
            TopStyle.Name = "tbTopStyle";
            // Init attaches only the shared paint handler to TopStyle, and the same holds for the
            // other five style boxes.
            TopStyle.PrePaint += this.DuiTextBox_PrePaint;
            TopStyle.Size = new Size(196, 22);
            TopStyle.Location = new Point(137, 102);
            //说明：灯线填充样式
            DuiLabel duiLabel_7 = new DuiLabel
            {
                BackgroundImageLayout = ImageLayout.None,
                Borders = { BottomColor = Color.Empty, BottomWidth = 1, LeftColor = Color.Empty, LeftWidth = 1, RightColor = Color.Empty, RightWidth = 1, TopColor = Color.Empty, TopWidth = 1 },
                Name = "lbNoFontSize",
                Size = new Size(77, 22),
                Text = "灯线填充样式",
                TextAlign = ContentAlignment.MiddleLeft,
                Location = new Point(40, 140),
                Font = new Font("SimSun", 9F)
            };
            LightStyle.BackgroundImageLayout = ImageLayout.None;
            LightStyle.Borders.BottomColor = Color.FromArgb(224, 224, 224);
            LightStyle.Borders.BottomWidth = 1;
            LightStyle.Borders.LeftColor = Color.FromArgb(224, 224, 224);
            LightStyle.Borders.LeftWidth = 1;
            LightStyle.Borders.RightColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            LightStyle.Borders.RightWidth = 1;
            LightStyle.Borders.TopColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            LightStyle.Borders.TopWidth = 1;
            LightStyle.Name = "tbTopStyle";
            LightStyle.PrePaint += this.DuiTextBox_PrePaint;
            LightStyle.Size = new Size(196, 22);
            LightStyle.Location = new Point(137, 140);
            //说明：脚线填充样式
            DuiLabel duiLabel_8 = new DuiLabel
            {
                BackgroundImageLayout = ImageLayout.None,
                Borders = { BottomColor = Color.Empty, BottomWidth = 1, LeftColor = Color.Empty, LeftWidth = 1, RightColor = Color.Empty, RightWidth = 1, TopColor = Color.Empty, TopWidth = 1 },
                Name = "lbNoFontSize",
                Size = new Size(77, 22),
                Text = "脚线填充样式",
                TextAlign = ContentAlignment.MiddleLeft,
                Location = new Point(40, 178),
                Font = new Font("SimSun", 9F)
            };
            FootStyle.BackgroundImageLayout = ImageLayout.None;
            FootStyle.Borders.BottomColor = Color.FromArgb(224, 224, 224);
            FootStyle.Borders.BottomWidth = 1;
            FootStyle.Borders.LeftColor = Color.FromArgb(224, 224, 224);
            FootStyle.Borders.LeftWidth = 1;
            FootStyle.Borders.RightColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            FootStyle.Borders.RightWidth = 1;
            FootStyle.Borders.TopColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            FootStyle.Borders.TopWidth = 1;
            FootStyle.Name = "tbTopStyle";
            FootStyle.PrePaint += this.DuiTextBox_PrePaint;
            FootStyle.Size = new Size(196, 22);
            FootStyle.Location = new Point(137, 178);
            //说明：墙体填充样式
            DuiLabel duiLabel_9 = new DuiLabel
            {
                BackgroundImageLayout = ImageLayout.None,
                Borders = { BottomColor = Color.Empty, BottomWidth = 1, LeftColor = Color.Empty, LeftWidth = 1, RightColor = Color.Empty, RightWidth = 1, TopColor = Color.Empty, TopWidth = 1 },
                Name = "lbNoFontSize",
                Size = new Size(77, 22),
                Text = "墙体填充样式",
                TextAlign = ContentAlignment.MiddleLeft,
                Location = new Point(40, 216),
                Font = new Font("SimSun", 9F)
            };
            WallStyle.BackgroundImageLayout = ImageLayout.None;
            WallStyle.Borders.BottomColor = Color.FromArgb(224, 224, 224);
            WallStyle.Borders.BottomWidth = 1;
            WallStyle.Borders.LeftColor = Color.FromArgb(224, 224, 224);
            WallStyle.Borders.LeftWidth = 1;
            WallStyle.Borders.RightColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            WallStyle.Borders.RightWidth = 1;
            WallStyle.Borders.TopColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            WallStyle.Borders.TopWidth = 1;
            WallStyle.Name = "tbTopStyle";
            WallStyle.Size = new Size(196, 22);
            WallStyle.PrePaint += this.DuiTextBox_PrePaint;
            WallStyle.Location = new Point(137, 216);
            //说明：台面填充样式
            DuiLabel duiLabel_10 = new DuiLabel
            {
                BackgroundImageLayout = ImageLayout.None,
                Borders = { BottomColor = Color.Empty, BottomWidth = 1, LeftColor = Color.Empty, LeftWidth = 1, RightColor = Color.Empty, RightWidth = 1, TopColor = Color.Empty, TopWidth = 1 },
                Name = "lbNoFontSize",
                Size = new Size(77, 22),
                Text = "台面填充样式",
                TextAlign = ContentAlignment.MiddleLeft,
                Location = new Point(40, 254),
                Font = new Font("SimSun", 9F)
            };
            TableStyle.BackgroundImageLayout = ImageLayout.None;
            TableStyle.Borders.BottomColor = Color.FromArgb(224, 224, 224);
            TableStyle.Borders.BottomWidth = 1;
            TableStyle.Borders.LeftColor = Color.FromArgb(224, 224, 224);
            TableStyle.Borders.LeftWidth = 1;
            TableStyle.Borders.RightColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            TableStyle.Borders.RightWidth = 1;
            TableStyle.Borders.TopColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            TableStyle.Borders.TopWidth = 1;
            TableStyle.Name = "tbTopStyle";
            TableStyle.Size = new Size(196, 22);
            TableStyle.PrePaint += this.DuiTextBox_PrePaint;
            TableStyle.Location = new Point(137, 254);
            //说明：虚线样式
            DuiLabel duiLabel_11 = new DuiLabel
            {
                BackgroundImageLayout = ImageLayout.None,
                Borders = { BottomColor = Color.Empty, BottomWidth = 1, LeftColor = Color.Empty, LeftWidth = 1, RightColor = Color.Empty, RightWidth = 1, TopColor = Color.Empty, TopWidth = 1 },
                Name = "lbNoFontSize",
                Size = new Size(77, 22),
                Text = "虚线样式",
                TextAlign = ContentAlignment.MiddleLeft,
                Location = new Point(40, 292),
                Font = new Font("SimSun", 9F)
            };
            // DashedStyle occupies the left part of the 292 row. The same row also holds the
            // dashed-line scale label and its box.
            DashedStyle.BackgroundImageLayout = ImageLayout.None;
            DashedStyle.Borders.BottomColor = Color.FromArgb(224, 224, 224);
            DashedStyle.Borders.BottomWidth = 1;
            DashedStyle.Borders.LeftColor = Color.FromArgb(224, 224, 224);
            DashedStyle.Borders.LeftWidth = 1;
            DashedStyle.Borders.RightColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            DashedStyle.Borders.RightWidth = 1;
            DashedStyle.Borders.TopColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            DashedStyle.Borders.TopWidth = 1;
            DashedStyle.Name = "tbTopStyle";
            DashedStyle.Size = new Size(196, 22);
            DashedStyle.Location = new Point(137, 292);
            DashedStyle.PrePaint += this.DuiTextBox_PrePaint;
            //说明：线型比例
            DuiLabel duiLabel_12 = new DuiLabel
            {
                BackgroundImageLayout = ImageLayout.None,
                Borders = { BottomColor = Color.Empty, BottomWidth = 1, LeftColor = Color.Empty, LeftWidth = 1, RightColor = Color.Empty, RightWidth = 1, TopColor = Color.Empty, TopWidth = 1 },
                Name = "lbNoFontSize",
                Size = new Size(60, 22),
                Text = "线型比例",
                TextAlign = ContentAlignment.MiddleLeft,
                Location = new Point(363, 292),
                Font = new Font("SimSun", 9F)
            };
            // DashedScale shares the 292 row with DashedStyle. The style box ends at 137 + 196 =
            // 333, the 60-wide label starts at 363 and ends at 423, and the scale box starts at
            // 430 and ends at 492.
            DashedScale.BackgroundImageLayout = ImageLayout.None;
            DashedScale.Borders.BottomColor = Color.FromArgb(224, 224, 224);
            DashedScale.Borders.BottomWidth = 1;
            DashedScale.Borders.LeftColor = Color.FromArgb(224, 224, 224);
            DashedScale.Borders.LeftWidth = 1;
            DashedScale.Borders.RightColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            DashedScale.Borders.RightWidth = 1;
            DashedScale.Borders.TopColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
            DashedScale.Borders.TopWidth = 1;
            DashedScale.Name = "tbTopStyle";
            DashedScale.Text = "50";
            DashedScale.Size = new Size(62, 22);
            DashedScale.Location = new Point(430, 292);
            DashedScale.PrePaint += this.DuiTextBox_PrePaint;
            DashedScale.KeyPress += this.FontSize_KeyPress;
            //说明：说明文字位置
            DuiLabel duiLabel_13 = new DuiLabel
            {
                BackgroundImageLayout = ImageLayout.None,
                Borders = { BottomColor = Color.Empty, BottomWidth = 1, LeftColor = Color.Empty, LeftWidth = 1, RightColor = Color.Empty, RightWidth = 1, TopColor = Color.Empty, TopWidth = 1 },
                Name = "lbNoFontSize",
                Size = new Size(77, 22),
                Text = "说明文字位置",
                TextAlign = ContentAlignment.MiddleLeft,
                Location = new Point(40, 330),
                Font = new Font("SimSun", 9F)
            };
            // RemarkPos is a drop-down whose options live in InnerListBox. Its normal and pressed
            // images are the same resource, so pressing it does not change its background.
            RemarkPos.AdaptImage = false;
            RemarkPos.Borders.BottomColor = Color.FromArgb(238, 238, 238);
            RemarkPos.Borders.TopColor = Color.FromArgb(238, 238, 238);
            RemarkPos.Borders.LeftColor = Color.FromArgb(238, 238, 238);
            RemarkPos.Borders.RightColor = Color.FromArgb(238, 238, 238);
            RemarkPos.NormalImage = _evvaRen.Properties.Resources.whi_bg;
            RemarkPos.ParentInvalidate = true;
            RemarkPos.PressedImage = _evvaRen.Properties.Resources.whi_bg;
            // The scroll bar colours use alpha 100 for the bar and track and 150 on hover, out of
            // 255. The bar is therefore translucent and turns darker when hovered.
            RemarkPos.InnerListBox.RollSize = 20;
            RemarkPos.InnerListBox.ScrollBarBackColor = Color.FromArgb(100, 255, 255, 255);
            RemarkPos.InnerListBox.ScrollBarColor = Color.FromArgb(100, 0, 0, 0);
            RemarkPos.InnerListBox.ScrollBarHoverColor = Color.FromArgb(150, 0, 0, 0);
            RemarkPos.InnerListBox.ScrollBarWidth = 10;
            RemarkPos.InnerListBox.ShowScrollBar = true;
            //下拉列表项边框颜色、宽度
            RemarkPos.InnerListBox.Borders.BottomColor = Color.FromArgb(224, 224, 224);
            RemarkPos.InnerListBox.Borders.BottomWidth = 1;
            RemarkPos.InnerListBox.Borders.TopColor = Color.FromArgb(224, 224, 224);
            RemarkPos.InnerListBox.Borders.TopWidth = 1;
            RemarkPos.InnerListBox.Borders.LeftColor = Color.FromArgb(224, 224, 224);
            RemarkPos.InnerListBox.Borders.LeftWidth = 1;
            RemarkPos.InnerListBox.Borders.RightColor = Color.FromArgb(224, 224, 224);
            RemarkPos.InnerListBox.Borders.RightWidth = 1;
            // Each option is a 196×22 wrapper holding a label inset by 5 px. The wrapper's Name is
            // set to the label's text because the drop-down's text is later read from the item's
            // Name, not from the label.
            DuiLabel l1 = new DuiLabel { Text = "左上角", TextAlign = ContentAlignment.MiddleLeft, Size = new Size(190, 22), Location = new Point(5, 0) };
            DuiBaseControl i1 = new DuiBaseControl();
            i1.Controls.Add(l1);
            i1.Size = new Size(196, 22);
            i1.Name = l1.Text;
            DuiLabel l2 = new DuiLabel { Text = "左下角", TextAlign = ContentAlignment.MiddleLeft, Size = new Size(190, 22), Location = new Point(5, 0) };
            DuiBaseControl i2 = new DuiBaseControl();
            i2.Controls.Add(l2);
            i2.Size = new Size(196, 22);
            i2.Name = l2.Text;
            DuiLabel l3 = new DuiLabel { Text = "右上角", TextAlign = ContentAlignment.MiddleLeft, Size = new Size(190, 22), Location = new Point(5, 0) };
            DuiBaseControl i3 = new DuiBaseControl();
            i3.Controls.Add(l3);
            i3.Size = new Size(196, 22);
            i3.Name = l3.Text;
            DuiLabel l4 = new DuiLabel { Text = "右下角", TextAlign = ContentAlignment.MiddleLeft, Size = new Size(190, 22), Location = new Point(5, 0) };
            DuiBaseControl i4 = new DuiBaseControl();
            i4.Controls.Add(l4);
            i4.Size = new Size(196, 22);
            i4.Name = l4.Text;
            // The order of these Add calls fixes the indices: 0 is 左上角, 1 is 左下角, 2 is 右上角 and 3
            // is 右下角. Any code that maps SelectedIndex to a position depends on this order.
            RemarkPos.InnerListBox.Items.Add(i1);
            RemarkPos.InnerListBox.Items.Add(i2);
            RemarkPos.InnerListBox.Items.Add(i3);
            RemarkPos.InnerListBox.Items.Add(i4);
            DuiBaseControl di;
            // The loop casts every item to DuiBaseControl. All four items added above are of that
            // type, so the cast succeeds here, but any other kind of item in the list would raise
            // InvalidCastException. Each item gets shared MouseEnter and MouseLeave handlers.
            foreach (object i in RemarkPos.InnerListBox.Items)
            {
                di = (DuiBaseControl)i;
                di.MouseEnter += this.InnerLBItem_MouseEnter;
                di.MouseLeave += this.InnerLBItem_MouseLeave;
            }
            // The height is 4 × 22 = 88, which holds exactly the four 22-px options. A fifth
            // option would not fit in these 88 px unless the height were raised.
            RemarkPos.InnerListBox.Size = new Size(196, 4 * 22);
            // The SelectedIndexChanged handler is attached only later in Init, so it cannot run
            // for this initial selection.
            RemarkPos.SelectedIndex = 0;
            // The displayed text is copied from the selected item's Name, which here gives 左上角.
            // This assignment sets only the starting text.
            RemarkPos.Text = RemarkPos.InnerListBox.Items[RemarkPos.SelectedIndex].Name;
            RemarkPos.TextAlign = ContentAlignment.MiddleLeft;
            RemarkPos.TextPadding = 3;
            RemarkPos.Size = new Size(196, 22);
            RemarkPos.Location = new Point(137, 330);
            // Clicking the drop-down runs RemarkPos_MouseClick.
            RemarkPos.MouseClick += this.RemarkPos_MouseClick;
            // Attached after the initial selection, so RemarkPos_SelectedIndexChanged sees only
            // changes made after Init.
            RemarkPos.SelectedIndexChanged += this.RemarkPos_SelectedIndexChanged;
            DuiBaseControl bc_4 = new DuiBaseControl();
            bc_4.BackgroundImageLayout = ImageLayout.None;
            bc_4.Borders.BottomColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            bc_4.Borders.BottomWidth = 1;
            bc_4.Borders.LeftColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            bc_4.Borders.LeftWidth = 1;
            bc_4.Borders.RightColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            bc_4.Borders.RightWidth = 1;
            bc_4.Borders.TopColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            bc_4.Borders.TopWidth = 1;
            // bc_4 at y 372 closes the style section. The RemarkPos row ends at 330 + 22 = 352, 20
            // px above the line, and the next row at 394 starts 20 px after the line's end at 374.
            bc_4.Location = new System.Drawing.Point(40, 372);
            bc_4.Name = "layeredBaseControl5";
            bc_4.Size = new System.Drawing.Size(484, 2);
            //***其他设置***//
            DuiLabel duiLabel_14 = new DuiLabel
            {
                BackgroundImageLayout = ImageLayout.None,
                Borders = { BottomColor = Color.Empty, BottomWidth = 1, LeftColor = Color.Empty, LeftWidth = 1, RightColor = Color.Empty, RightWidth = 1, TopColor = Color.Empty, TopWidth = 1 },
                Name = "lbNoFontSize",
                Size = new Size(77, 22),
                Text = "其它设置",
                TextAlign = ContentAlignment.MiddleLeft,
                Location = new Point(40, 394),
                Font = new Font("SimSun", 9F)
            };
            // The four check boxes are taken from the first DUIControls entry of existing host
            // controls. If that entry is not a DuiCheckBox, `as` yields null and setting Location
            // on the next line throws NullReferenceException. The check boxes step 38 px: 394,
            // 432, 470 and 508.
            OnlyVisFrame = (layeredBaseControl6.DUIControls[0] as DuiCheckBox);
            OnlyVisFrame.Location = new Point(137, 394);

            Gas_Turbine = (layeredBaseControl4.DUIControls[0] as DuiCheckBox);
            Gas_Turbine.Location = new Point(137, 432); 

            Wash_BasinName = (layeredBaseControl5.DUIControls[0] as DuiCheckBox);
            Wash_BasinName.Location = new Point(137, 470);

            MinDoorDepth=(layeredBaseControl7.DUIControls[0] as DuiCheckBox);
            MinDoorDepth.Location = new Point(137, 508);

            // DoorDepth sits to the right of MinDoorDepth, at x 260 and y 505, 3 px above the
            // check box's 508. It has the default text 20 and only the shared paint handler.
            DoorDepth.BackgroundImageLayout = ImageLayout.None;
            DoorDepth.Borders.BottomColor = Color.FromArgb(224, 224, 224);
            DoorDepth.Borders.BottomWidth = 1;
            DoorDepth.Borders.LeftColor = Color.FromArgb(224, 224, 224);
            DoorDepth.Borders.LeftWidth = 1;
            DoorDepth.Borders.RightColor = Color.FromArgb(224, 224, 224);
            DoorDepth.Borders.RightWidth = 1;
            DoorDepth.Borders.TopColor = Color.FromArgb(224, 224, 224);
            DoorDepth.Borders.TopWidth = 1;
            DoorDepth.Name = "tbTopStyle";
            DoorDepth.Text = "20";
            DoorDepth.Size = new Size(62, 22);
            DoorDepth.Location = new Point(260, 505);
            DoorDepth.PrePaint += this.DuiTextBox_PrePaint;
            // bc_5 is an empty spacer 60 px high at y 530. It ends at 530 + 60 = 590, the height
            // given to duibc_5, which keeps room below the last row.
            DuiBaseControl bc_5 = new DuiBaseControl();
            bc_5.Location = new Point(0, 530);
            // The spacer takes lbCADSet.Width as read at this point, the same width as the wrapper
            // it goes into.
            bc_5.Size = new Size(lbCADSet.Width, 60);
            bc_5.Name = "bc4";
            //加入ListBox
            DuiBaseControl duibc_5 = new DuiBaseControl();
            duibc_5.Width = lbCADSet.Width;
            // 590 matches the bottom of bc_5. A control placed lower than 590 inside this wrapper
            // would lie past its bottom edge.
            duibc_5.Height = 590;
            // Every control placed in this block is attached here. A control that is configured
            // above but left out of these calls would not appear on the page.
            duibc_5.Controls.Add(duiLabel_2);
            duibc_5.Controls.Add(NoFontSize);
            duibc_5.Controls.Add(duiLabel_3);
            duibc_5.Controls.Add(btnNoFontColor);
            duibc_5.Controls.Add(duiLabel_4);
            duibc_5.Controls.Add(GroupFontSize);
            duibc_5.Controls.Add(duiLabel_5);
            duibc_5.Controls.Add(UnitFontSize);
            duibc_5.Controls.Add(bc_3);
            duibc_5.Controls.Add(duiLabel_6);
            duibc_5.Controls.Add(TopStyle);
            duibc_5.Controls.Add(duiLabel_7);
            duibc_5.Controls.Add(LightStyle);
            duibc_5.Controls.Add(duiLabel_8);
            duibc_5.Controls.Add(FootStyle);
            duibc_5.Controls.Add(duiLabel_9);
            duibc_5.Controls.Add(WallStyle);
            duibc_5.Controls.Add(duiLabel_10);
            duibc_5.Controls.Add(TableStyle);
            duibc_5.Controls.Add(duiLabel_11);
            duibc_5.Controls.Add(DashedStyle);
            duibc_5.Controls.Add(duiLabel_12);
            duibc_5.Controls.Add(DashedScale);
            duibc_5.Controls.Add(duiLabel_13);
            duibc_5.Controls.Add(RemarkPos);
            duibc_5.Controls.Add(bc_4);
            duibc_5.Controls.Add(duiLabel_14);
            duibc_5.Controls.Add(OnlyVisFrame);
            duibc_5.Controls.Add(Gas_Turbine);
            duibc_5.Controls.Add(Wash_BasinName);
            duibc_5.Controls.Add(MinDoorDepth);
            duibc_5.Controls.Add(DoorDepth);
            duibc_5.Controls.Add(bc_5);
            // duibc_5 is the fifth and last row added to lbCADSet.
            lbCADSet.Items.Add(duibc_5);
            #endregion

            #region << 常规设置页 >>
            // The general page has a single row. Check sits at (40, 32) inside a wrapper of height
            // 32 + Check.Height, which leaves no space below it. The wrapper takes its Name from
            // Check.Name.
            Check.Location = new Point(40, 32);
            DuiBaseControl bc_6 = new DuiBaseControl();
            bc_6.Controls.Add(Check);
            bc_6.Size = new Size(lbSet.Width, 32 + Check.Height);
            bc_6.Name = Check.Name;
            lbSet.Items.Add(bc_6);
            //LayeredListBox的摆放位置及默认显示的lb
            lbSet.Location = new Point(167, 30 + 17);
            lbSet.Size = new Size(560, 440);
            // The mouse wheel is turned off for lbSet only. The other list boxes keep whatever
            // setting they already had.
            lbSet.EnabledMouseWheel = false;
            lbSet.Visible = true;
            // A new list replaces any earlier lbList. Its order fixes the indices: lbSet is 0,
            // lbCADSet is 1 and lbPlug is 2. Init adds no rows to lbPlug.
            lbList = new List<LayeredListBox>();
            lbList.Add(lbSet);
            lbList.Add(lbCADSet);
            lbList.Add(lbPlug);
            //除lbSet外，设置所有LayeredListBox的Visible属性为false
            for (int i = 1; i < lbList.Count; i++)
            {
                // The loop starts at index 1, so lbSet at index 0 stays visible and the general
                // page is the one shown first.
                lbList[i].Visible = false;
            }
            #endregion
        }
        #endregion

    }
}
