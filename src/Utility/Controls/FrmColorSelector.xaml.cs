/*
 * A WPF dialog that shows a fixed palette of 255 colors as small clickable cells. The user hovers
 * over a cell to preview it, clicks to select it, and then confirms or cancels. The constructor
 * first builds two parallel lists, RGB colors and their palette numbers, in InitColors.
 * InitControls then turns each entry into a Border cell and spreads the cells across three panels.
 * The hover and click handlers share SelectedIndex and MoveIndex to decide which cell shows the
 * black selection border and which shows the white hover border. Callers read SelectedColor and
 * ColorIndex, both derived from SelectedIndex, and can preselect a cell by assigning ColorIndex.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Collections.Generic;
using System.Linq;

namespace Utility.Controls
{
    public partial class FrmColorSelector : Window
    {
        /// <summary>
        /// Read from the color list at the current SelectedIndex, so it follows the last click or
        /// ColorIndex assignment. If neither has happened, it is the first entry, (255, 255, 0, 0).
        /// </summary>
        public Color SelectedColor
        {
            get
            {
                selectedColor = lstColors[SelectedIndex];
                return selectedColor;
            }
            set { selectedColor = value; }
        }
        /// <summary>
        /// The palette number of the selected cell, not its position. For example, after a click on
        /// the cell at position 9 the getter returns 18, because lstColorIndex[9] is 18.
        /// </summary>
        public int ColorIndex
        {
            get
            {
                colorIndex = lstColorIndex[SelectedIndex];
                return colorIndex;
            }
            // The value must be a palette number; it is turned into a cell position with IndexOf.
            // Every number from 1 to 255 appears exactly once in lstColorIndex, so each maps to
            // one cell; setting ColorIndex = 250 selects position 249. Any other value makes
            // IndexOf return -1, and lstBorder[-1] throws ArgumentOutOfRangeException.
            set
            {
                colorIndex = value;
                // The old cell's border must be cleared while SelectedIndex still points at it;
                // once SelectedIndex changes, the old cell would keep its black border.
                RemoveCellEffect(SelectedIndex);
                SelectedIndex = lstColorIndex.IndexOf(colorIndex);
                AddCellEffect(SelectedIndex);
                // Writes the same text box the click handler updates, so both ways of selecting
                // show the number identically.
                txtIndexColor.Text = colorIndex.ToString();
            }
        }
        /// <summary>
        /// These defaults match position 0 of the palette (red, number 1), which agrees with
        /// SelectedIndex starting at 0. No cell is drawn with a selection border until a click or a
        /// ColorIndex assignment.
        /// </summary>
        private Color selectedColor = Color.FromArgb(255, 255, 0, 0);
        private int colorIndex = 1;
        /// <summary>
        /// Both are positions into the three parallel lists, not palette numbers. SelectedIndex is
        /// the selected cell. MoveIndex is the last cell hovered and starts at 0 as an unassigned
        /// int field.
        /// </summary>
        private int SelectedIndex = 0, MoveIndex;
        /// <summary>
        /// The three lists are parallel: entry i in each describes the same cell. lstColors is
        /// replaced in the constructor, lstColorIndex is filled by InitColors, and lstBorder is
        /// filled by InitControls.
        /// </summary>
        List<Color> lstColors = new List<Color>();
        List<Border> lstBorder = new List<Border>();
        List<int> lstColorIndex = new List<int>();
        public FrmColorSelector()
        {
            InitializeComponent();
            // InitColors must run before InitControls, because InitControls reads both lstColors
            // and lstColorIndex to build the cells.
            lstColors = InitColors().ToList();
            InitControls();
        }
        /// <summary>
        /// 初始化颜色
        /// </summary>
        /// <returns></returns>
        private Color[] InitColors()
        {
            // Each of the 255 array slots is assigned explicitly. The matching palette number is
            // appended to lstColorIndex right after each color, so list position i always pairs
            // with arrColors[i]. Because of this side effect, calling the method a second time
            // would append another 255 numbers and break the pairing.
            Color[] arrColors = new Color[255];
            for (int i = 0; i < arrColors.Length; i++)
            {
                // Every slot is overwritten by the assignments below, so these default values
                // never reach the grid.
                arrColors[i] = new Color();
            }

            #region 彩色
            // Positions 0 to 8 carry numbers 1 to 9 and later go into the first panel.
            arrColors[0] = Color.FromArgb(255, 255, 0, 0);
            lstColorIndex.Add(1);
            arrColors[1] = Color.FromArgb(255, 255, 255, 0);
            lstColorIndex.Add(2);
            arrColors[2] = Color.FromArgb(255, 0, 255, 0);
            lstColorIndex.Add(3);
            arrColors[3] = Color.FromArgb(255, 0, 255, 255);
            lstColorIndex.Add(4);
            arrColors[4] = Color.FromArgb(255, 0, 0, 255);
            lstColorIndex.Add(5);
            arrColors[5] = Color.FromArgb(255, 255, 0, 255);
            lstColorIndex.Add(6);
            arrColors[6] = Color.FromArgb(255, 255, 255, 254);
            lstColorIndex.Add(7);
            arrColors[7] = Color.FromArgb(255, 128, 128, 128);
            lstColorIndex.Add(8);
            arrColors[8] = Color.FromArgb(255, 192, 192, 192);
            lstColorIndex.Add(9);

            // From here on, entries come in blocks of 24 positions whose numbers share a final
            // digit and rise by 10 from the 10s to the 240s. Within each block the RGB value
            // sweeps from red through yellow, green, cyan, blue and magenta back toward red. In
            // this block the strongest channel is 76 and the numbers end in 8: positions 9 to 32
            // carry 18 to 248.
            arrColors[9] = Color.FromArgb(255, 76, 0, 0);
            lstColorIndex.Add(18);
            arrColors[10] = Color.FromArgb(255, 76, 19, 0);
            lstColorIndex.Add(28);
            arrColors[11] = Color.FromArgb(255, 76, 38, 0);
            lstColorIndex.Add(38);
            arrColors[12] = Color.FromArgb(255, 76, 57, 0);
            lstColorIndex.Add(48);
            arrColors[13] = Color.FromArgb(255, 76, 76, 0);
            lstColorIndex.Add(58);
            arrColors[14] = Color.FromArgb(255, 57, 76, 0);
            lstColorIndex.Add(68);
            arrColors[15] = Color.FromArgb(255, 38, 76, 0);
            lstColorIndex.Add(78);
            arrColors[16] = Color.FromArgb(255, 19, 76, 0);
            lstColorIndex.Add(88);
            arrColors[17] = Color.FromArgb(255, 0, 76, 0);
            lstColorIndex.Add(98);

            arrColors[18] = Color.FromArgb(255, 0, 76, 19);
            lstColorIndex.Add(108);
            arrColors[19] = Color.FromArgb(255, 0, 76, 38);
            lstColorIndex.Add(118);
            arrColors[20] = Color.FromArgb(255, 0, 76, 57);
            lstColorIndex.Add(128);
            arrColors[21] = Color.FromArgb(255, 0, 76, 76);
            lstColorIndex.Add(138);
            arrColors[22] = Color.FromArgb(255, 0, 57, 76);
            lstColorIndex.Add(148);
            arrColors[23] = Color.FromArgb(255, 0, 38, 76);
            lstColorIndex.Add(158);
            arrColors[24] = Color.FromArgb(255, 0, 19, 76);
            lstColorIndex.Add(168);
            arrColors[25] = Color.FromArgb(255, 0, 0, 76);
            lstColorIndex.Add(178);

            arrColors[26] = Color.FromArgb(255, 19, 0, 76);
            lstColorIndex.Add(188);
            arrColors[27] = Color.FromArgb(255, 38, 0, 76);
            lstColorIndex.Add(198);
            arrColors[28] = Color.FromArgb(255, 57, 0, 76);
            lstColorIndex.Add(208);
            arrColors[29] = Color.FromArgb(255, 76, 0, 76);
            lstColorIndex.Add(218);
            arrColors[30] = Color.FromArgb(255, 76, 0, 57);
            lstColorIndex.Add(228);
            arrColors[31] = Color.FromArgb(255, 76, 0, 38);
            lstColorIndex.Add(238);
            arrColors[32] = Color.FromArgb(255, 76, 0, 19);
            lstColorIndex.Add(248);

            // Block with a strongest channel of 127 and numbers ending in 6: positions 33 to 56
            // carry 16 to 246.
            arrColors[33] = Color.FromArgb(255, 127, 0, 0);
            lstColorIndex.Add(16);
            arrColors[34] = Color.FromArgb(255, 127, 31, 0);
            lstColorIndex.Add(26);
            arrColors[35] = Color.FromArgb(255, 127, 63, 0);
            lstColorIndex.Add(36);
            arrColors[36] = Color.FromArgb(255, 127, 95, 0);
            lstColorIndex.Add(46);
            arrColors[37] = Color.FromArgb(255, 127, 127, 0);
            lstColorIndex.Add(56);
            arrColors[38] = Color.FromArgb(255, 95, 127, 0);
            lstColorIndex.Add(66);
            arrColors[39] = Color.FromArgb(255, 63, 127, 0);
            lstColorIndex.Add(76);
            arrColors[40] = Color.FromArgb(255, 31, 127, 0);
            lstColorIndex.Add(86);
            arrColors[41] = Color.FromArgb(255, 0, 127, 0);
            lstColorIndex.Add(96);

            arrColors[42] = Color.FromArgb(255, 0, 127, 31);
            lstColorIndex.Add(106);
            arrColors[43] = Color.FromArgb(255, 0, 127, 63);
            lstColorIndex.Add(116);
            arrColors[44] = Color.FromArgb(255, 0, 127, 95);
            lstColorIndex.Add(126);
            arrColors[45] = Color.FromArgb(255, 0, 127, 127);
            lstColorIndex.Add(136);
            arrColors[46] = Color.FromArgb(255, 0, 95, 127);
            lstColorIndex.Add(146);
            arrColors[47] = Color.FromArgb(255, 0, 63, 127);
            lstColorIndex.Add(156);
            arrColors[48] = Color.FromArgb(255, 0, 31, 127);
            lstColorIndex.Add(166);
            arrColors[49] = Color.FromArgb(255, 0, 0, 127);
            lstColorIndex.Add(176);

            arrColors[50] = Color.FromArgb(255, 31, 0, 127);
            lstColorIndex.Add(186);
            arrColors[51] = Color.FromArgb(255, 63, 0, 127);
            lstColorIndex.Add(196);
            arrColors[52] = Color.FromArgb(255, 95, 0, 127);
            lstColorIndex.Add(206);
            arrColors[53] = Color.FromArgb(255, 127, 0, 127);
            lstColorIndex.Add(216);
            arrColors[54] = Color.FromArgb(255, 127, 0, 95);
            lstColorIndex.Add(226);
            arrColors[55] = Color.FromArgb(255, 127, 0, 63);
            lstColorIndex.Add(236);
            arrColors[56] = Color.FromArgb(255, 127, 0, 31);
            lstColorIndex.Add(246);

            // Block with a strongest channel of 153 and numbers ending in 4: positions 57 to 80
            // carry 14 to 244.
            arrColors[57] = Color.FromArgb(255, 153, 0, 0);
            lstColorIndex.Add(14);
            arrColors[58] = Color.FromArgb(255, 153, 38, 0);
            lstColorIndex.Add(24);
            arrColors[59] = Color.FromArgb(255, 153, 76, 0);
            lstColorIndex.Add(34);
            arrColors[60] = Color.FromArgb(255, 153, 114, 0);
            lstColorIndex.Add(44);
            arrColors[61] = Color.FromArgb(255, 153, 153, 0);
            lstColorIndex.Add(54);
            arrColors[62] = Color.FromArgb(255, 114, 153, 0);
            lstColorIndex.Add(64);
            arrColors[63] = Color.FromArgb(255, 76, 153, 0);
            lstColorIndex.Add(74);
            arrColors[64] = Color.FromArgb(255, 38, 153, 0);
            lstColorIndex.Add(84);
            arrColors[65] = Color.FromArgb(255, 0, 153, 0);
            lstColorIndex.Add(94);

            arrColors[66] = Color.FromArgb(255, 0, 153, 38);
            lstColorIndex.Add(104);
            arrColors[67] = Color.FromArgb(255, 0, 153, 76);
            lstColorIndex.Add(114);
            arrColors[68] = Color.FromArgb(255, 0, 153, 114);
            lstColorIndex.Add(124);
            arrColors[69] = Color.FromArgb(255, 0, 153, 153);
            lstColorIndex.Add(134);
            arrColors[70] = Color.FromArgb(255, 0, 114, 153);
            lstColorIndex.Add(144);
            arrColors[71] = Color.FromArgb(255, 0, 76, 153);
            lstColorIndex.Add(154);
            arrColors[72] = Color.FromArgb(255, 0, 38, 153);
            lstColorIndex.Add(164);
            arrColors[73] = Color.FromArgb(255, 0, 0, 153);
            lstColorIndex.Add(174);

            arrColors[74] = Color.FromArgb(255, 38, 0, 153);
            lstColorIndex.Add(184);
            arrColors[75] = Color.FromArgb(255, 76, 0, 153);
            lstColorIndex.Add(194);
            arrColors[76] = Color.FromArgb(255, 114, 0, 153);
            lstColorIndex.Add(204);
            arrColors[77] = Color.FromArgb(255, 153, 0, 153);
            lstColorIndex.Add(214);
            arrColors[78] = Color.FromArgb(255, 153, 0, 114);
            lstColorIndex.Add(224);
            arrColors[79] = Color.FromArgb(255, 153, 0, 76);
            lstColorIndex.Add(234);
            arrColors[80] = Color.FromArgb(255, 153, 0, 38);
            lstColorIndex.Add(244);

            // Block with a strongest channel of 204 and numbers ending in 2: positions 81 to 104
            // carry 12 to 242.
            arrColors[81] = Color.FromArgb(255, 204, 0, 0);
            lstColorIndex.Add(12);
            arrColors[82] = Color.FromArgb(255, 204, 51, 0);
            lstColorIndex.Add(22);
            arrColors[83] = Color.FromArgb(255, 204, 102, 0);
            lstColorIndex.Add(32);
            arrColors[84] = Color.FromArgb(255, 204, 153, 0);
            lstColorIndex.Add(42);
            arrColors[85] = Color.FromArgb(255, 204, 204, 0);
            lstColorIndex.Add(52);
            arrColors[86] = Color.FromArgb(255, 153, 204, 0);
            lstColorIndex.Add(62);
            arrColors[87] = Color.FromArgb(255, 102, 204, 0);
            lstColorIndex.Add(72);
            arrColors[88] = Color.FromArgb(255, 51, 204, 0);
            lstColorIndex.Add(82);
            arrColors[89] = Color.FromArgb(255, 0, 204, 0);
            lstColorIndex.Add(92);

            arrColors[90] = Color.FromArgb(255, 0, 204, 51);
            lstColorIndex.Add(102);
            arrColors[91] = Color.FromArgb(255, 0, 204, 102);
            lstColorIndex.Add(112);
            arrColors[92] = Color.FromArgb(255, 0, 204, 153);
            lstColorIndex.Add(122);
            arrColors[93] = Color.FromArgb(255, 0, 204, 204);
            lstColorIndex.Add(132);
            arrColors[94] = Color.FromArgb(255, 0, 153, 204);
            lstColorIndex.Add(142);
            arrColors[95] = Color.FromArgb(255, 0, 102, 204);
            lstColorIndex.Add(152);
            arrColors[96] = Color.FromArgb(255, 0, 51, 204);
            lstColorIndex.Add(162);
            arrColors[97] = Color.FromArgb(255, 0, 0, 204);
            lstColorIndex.Add(172);

            arrColors[98] = Color.FromArgb(255, 51, 0, 204);
            lstColorIndex.Add(182);
            arrColors[99] = Color.FromArgb(255, 102, 0, 204);
            lstColorIndex.Add(192);
            arrColors[100] = Color.FromArgb(255, 153, 0, 204);
            lstColorIndex.Add(202);
            arrColors[101] = Color.FromArgb(255, 204, 0, 204);
            lstColorIndex.Add(212);
            arrColors[102] = Color.FromArgb(255, 204, 0, 153);
            lstColorIndex.Add(222);
            arrColors[103] = Color.FromArgb(255, 204, 0, 102);
            lstColorIndex.Add(232);
            arrColors[104] = Color.FromArgb(255, 204, 0, 51);
            lstColorIndex.Add(242);

            // Full-intensity block with numbers ending in 0: positions 105 to 128 carry 10 to 240.
            arrColors[105] = Color.FromArgb(255, 255, 0, 1);
            lstColorIndex.Add(10);
            arrColors[106] = Color.FromArgb(255, 255, 63, 0);
            lstColorIndex.Add(20);
            arrColors[107] = Color.FromArgb(255, 255, 127, 0);
            lstColorIndex.Add(30);
            arrColors[108] = Color.FromArgb(255, 255, 191, 0);
            lstColorIndex.Add(40);
            arrColors[109] = Color.FromArgb(255, 255, 255, 1);
            lstColorIndex.Add(50);
            arrColors[110] = Color.FromArgb(255, 191, 255, 0);
            lstColorIndex.Add(60);
            arrColors[111] = Color.FromArgb(255, 127, 255, 0);
            lstColorIndex.Add(70);
            arrColors[112] = Color.FromArgb(255, 63, 255, 0);
            lstColorIndex.Add(80);
            arrColors[113] = Color.FromArgb(255, 0, 255, 0);
            lstColorIndex.Add(90);

            arrColors[114] = Color.FromArgb(255, 1, 255, 63);
            lstColorIndex.Add(100);
            arrColors[115] = Color.FromArgb(255, 0, 255, 127);
            lstColorIndex.Add(110);
            arrColors[116] = Color.FromArgb(255, 0, 255, 191);
            lstColorIndex.Add(120);
            arrColors[117] = Color.FromArgb(255, 0, 255, 255);
            lstColorIndex.Add(130);
            arrColors[118] = Color.FromArgb(255, 1, 191, 255);
            lstColorIndex.Add(140);
            arrColors[119] = Color.FromArgb(255, 0, 127, 255);
            lstColorIndex.Add(150);
            arrColors[120] = Color.FromArgb(255, 0, 63, 255);
            lstColorIndex.Add(160);
            arrColors[121] = Color.FromArgb(255, 0, 0, 255);
            lstColorIndex.Add(170);

            arrColors[122] = Color.FromArgb(255, 63, 1, 255);
            lstColorIndex.Add(180);
            arrColors[123] = Color.FromArgb(255, 127, 0, 255);
            lstColorIndex.Add(190);
            arrColors[124] = Color.FromArgb(255, 191, 0, 255);
            lstColorIndex.Add(200);
            arrColors[125] = Color.FromArgb(255, 255, 1, 255);
            lstColorIndex.Add(210);
            arrColors[126] = Color.FromArgb(255, 255, 0, 191);
            lstColorIndex.Add(220);
            arrColors[127] = Color.FromArgb(255, 255, 0, 127);
            lstColorIndex.Add(230);
            arrColors[128] = Color.FromArgb(255, 255, 0, 63);
            lstColorIndex.Add(240);

            // Lighter block where no channel drops below 127, with numbers ending in 1: positions
            // 129 to 152 carry 11 to 241. InitControls gives exactly these cells a wider top
            // margin.
            arrColors[129] = Color.FromArgb(255, 255, 127, 127);
            lstColorIndex.Add(11);
            arrColors[130] = Color.FromArgb(255, 255, 159, 127);
            lstColorIndex.Add(21);
            arrColors[131] = Color.FromArgb(255, 255, 191, 127);
            lstColorIndex.Add(31);
            arrColors[132] = Color.FromArgb(255, 255, 223, 127);
            lstColorIndex.Add(41);
            arrColors[133] = Color.FromArgb(255, 255, 255, 127);
            lstColorIndex.Add(51);
            arrColors[134] = Color.FromArgb(255, 223, 255, 127);
            lstColorIndex.Add(61);
            arrColors[135] = Color.FromArgb(255, 191, 255, 127);
            lstColorIndex.Add(71);
            arrColors[136] = Color.FromArgb(255, 159, 255, 127);
            lstColorIndex.Add(81);
            arrColors[137] = Color.FromArgb(255, 127, 255, 127);
            lstColorIndex.Add(91);

            arrColors[138] = Color.FromArgb(255, 127, 255, 159);
            lstColorIndex.Add(101);
            arrColors[139] = Color.FromArgb(255, 127, 255, 191);
            lstColorIndex.Add(111);
            arrColors[140] = Color.FromArgb(255, 127, 255, 223);
            lstColorIndex.Add(121);
            arrColors[141] = Color.FromArgb(255, 127, 255, 255);
            lstColorIndex.Add(131);
            arrColors[142] = Color.FromArgb(255, 127, 223, 255);
            lstColorIndex.Add(141);
            arrColors[143] = Color.FromArgb(255, 127, 191, 255);
            lstColorIndex.Add(151);
            arrColors[144] = Color.FromArgb(255, 127, 159, 255);
            lstColorIndex.Add(161);
            arrColors[145] = Color.FromArgb(255, 127, 127, 255);
            lstColorIndex.Add(171);

            arrColors[146] = Color.FromArgb(255, 159, 127, 255);
            lstColorIndex.Add(181);
            arrColors[147] = Color.FromArgb(255, 191, 127, 255);
            lstColorIndex.Add(191);
            arrColors[148] = Color.FromArgb(255, 223, 127, 255);
            lstColorIndex.Add(201);
            arrColors[149] = Color.FromArgb(255, 255, 127, 255);
            lstColorIndex.Add(211);
            arrColors[150] = Color.FromArgb(255, 255, 127, 223);
            lstColorIndex.Add(221);
            arrColors[151] = Color.FromArgb(255, 255, 127, 191);
            lstColorIndex.Add(231);
            arrColors[152] = Color.FromArgb(255, 255, 127, 159);
            lstColorIndex.Add(241);

            // Lighter block based on 204 and 102, with numbers ending in 3: positions 153 to 176
            // carry 13 to 243.
            arrColors[153] = Color.FromArgb(255, 204, 102, 102);
            lstColorIndex.Add(13);
            arrColors[154] = Color.FromArgb(255, 204, 127, 102);
            lstColorIndex.Add(23);
            arrColors[155] = Color.FromArgb(255, 204, 153, 102);
            lstColorIndex.Add(33);
            arrColors[156] = Color.FromArgb(255, 204, 178, 102);
            lstColorIndex.Add(43);
            arrColors[157] = Color.FromArgb(255, 204, 204, 102);
            lstColorIndex.Add(53);
            arrColors[158] = Color.FromArgb(255, 178, 204, 102);
            lstColorIndex.Add(63);
            arrColors[159] = Color.FromArgb(255, 153, 204, 102);
            lstColorIndex.Add(73);
            arrColors[160] = Color.FromArgb(255, 127, 204, 102);
            lstColorIndex.Add(83);
            arrColors[161] = Color.FromArgb(255, 102, 204, 102);
            lstColorIndex.Add(93);

            arrColors[162] = Color.FromArgb(255, 102, 204, 127);
            lstColorIndex.Add(103);
            arrColors[163] = Color.FromArgb(255, 102, 204, 153);
            lstColorIndex.Add(113);
            arrColors[164] = Color.FromArgb(255, 102, 204, 178);
            lstColorIndex.Add(123);
            arrColors[165] = Color.FromArgb(255, 102, 204, 204);
            lstColorIndex.Add(133);
            arrColors[166] = Color.FromArgb(255, 102, 178, 204);
            lstColorIndex.Add(143);
            arrColors[167] = Color.FromArgb(255, 102, 153, 204);
            lstColorIndex.Add(153);
            arrColors[168] = Color.FromArgb(255, 102, 127, 204);
            lstColorIndex.Add(163);
            arrColors[169] = Color.FromArgb(255, 102, 102, 204);
            lstColorIndex.Add(173);

            arrColors[170] = Color.FromArgb(255, 127, 102, 204);
            lstColorIndex.Add(183);
            arrColors[171] = Color.FromArgb(255, 153, 102, 204);
            lstColorIndex.Add(193);
            arrColors[172] = Color.FromArgb(255, 178, 102, 204);
            lstColorIndex.Add(203);
            arrColors[173] = Color.FromArgb(255, 204, 102, 204);
            lstColorIndex.Add(213);
            arrColors[174] = Color.FromArgb(255, 204, 102, 178);
            lstColorIndex.Add(223);
            arrColors[175] = Color.FromArgb(255, 204, 102, 153);
            lstColorIndex.Add(233);
            arrColors[176] = Color.FromArgb(255, 204, 102, 127);
            lstColorIndex.Add(243);

            // Block based on 153 and 76, with numbers ending in 5: positions 177 to 200 carry 15
            // to 245.
            arrColors[177] = Color.FromArgb(255, 153, 76, 76);
            lstColorIndex.Add(15);
            arrColors[178] = Color.FromArgb(255, 153, 95, 76);
            lstColorIndex.Add(25);
            arrColors[179] = Color.FromArgb(255, 153, 114, 76);
            lstColorIndex.Add(35);
            arrColors[180] = Color.FromArgb(255, 153, 133, 76);
            lstColorIndex.Add(45);
            arrColors[181] = Color.FromArgb(255, 153, 153, 76);
            lstColorIndex.Add(55);
            arrColors[182] = Color.FromArgb(255, 133, 153, 76);
            lstColorIndex.Add(65);
            arrColors[183] = Color.FromArgb(255, 114, 153, 76);
            lstColorIndex.Add(75);
            arrColors[184] = Color.FromArgb(255, 95, 153, 76);
            lstColorIndex.Add(85);
            arrColors[185] = Color.FromArgb(255, 76, 153, 76);
            lstColorIndex.Add(95);

            arrColors[186] = Color.FromArgb(255, 76, 153, 95);
            lstColorIndex.Add(105);
            arrColors[187] = Color.FromArgb(255, 76, 153, 114);
            lstColorIndex.Add(115);
            arrColors[188] = Color.FromArgb(255, 76, 153, 133);
            lstColorIndex.Add(125);
            arrColors[189] = Color.FromArgb(255, 76, 153, 153);
            lstColorIndex.Add(135);
            arrColors[190] = Color.FromArgb(255, 76, 133, 153);
            lstColorIndex.Add(145);
            arrColors[191] = Color.FromArgb(255, 76, 114, 153);
            lstColorIndex.Add(155);
            arrColors[192] = Color.FromArgb(255, 76, 95, 153);
            lstColorIndex.Add(165);
            arrColors[193] = Color.FromArgb(255, 76, 76, 153);
            lstColorIndex.Add(175);

            arrColors[194] = Color.FromArgb(255, 95, 76, 153);
            lstColorIndex.Add(185);
            arrColors[195] = Color.FromArgb(255, 114, 76, 153);
            lstColorIndex.Add(195);
            arrColors[196] = Color.FromArgb(255, 133, 76, 153);
            lstColorIndex.Add(205);
            arrColors[197] = Color.FromArgb(255, 153, 76, 153);
            lstColorIndex.Add(215);
            arrColors[198] = Color.FromArgb(255, 153, 76, 133);
            lstColorIndex.Add(225);
            arrColors[199] = Color.FromArgb(255, 153, 76, 114);
            lstColorIndex.Add(235);
            arrColors[200] = Color.FromArgb(255, 153, 76, 95);
            lstColorIndex.Add(245);

            // Block based on 127 and 63, with numbers ending in 7: positions 201 to 224 carry 17
            // to 247.
            arrColors[201] = Color.FromArgb(255, 127, 63, 63);
            lstColorIndex.Add(17);
            arrColors[202] = Color.FromArgb(255, 127, 79, 63);
            lstColorIndex.Add(27);
            arrColors[203] = Color.FromArgb(255, 127, 95, 63);
            lstColorIndex.Add(37);
            arrColors[204] = Color.FromArgb(255, 127, 111, 63);
            lstColorIndex.Add(47);
            arrColors[205] = Color.FromArgb(255, 127, 127, 63);
            lstColorIndex.Add(57);
            arrColors[206] = Color.FromArgb(255, 111, 127, 63);
            lstColorIndex.Add(67);
            arrColors[207] = Color.FromArgb(255, 95, 127, 63);
            lstColorIndex.Add(77);
            arrColors[208] = Color.FromArgb(255, 79, 127, 63);
            lstColorIndex.Add(87);
            arrColors[209] = Color.FromArgb(255, 63, 127, 63);
            lstColorIndex.Add(97);

            arrColors[210] = Color.FromArgb(255, 63, 127, 79);
            lstColorIndex.Add(107);
            arrColors[211] = Color.FromArgb(255, 63, 127, 95);
            lstColorIndex.Add(117);
            arrColors[212] = Color.FromArgb(255, 63, 127, 111);
            lstColorIndex.Add(127);
            arrColors[213] = Color.FromArgb(255, 63, 127, 127);
            lstColorIndex.Add(137);
            arrColors[214] = Color.FromArgb(255, 63, 111, 127);
            lstColorIndex.Add(147);
            arrColors[215] = Color.FromArgb(255, 63, 95, 127);
            lstColorIndex.Add(157);
            arrColors[216] = Color.FromArgb(255, 63, 79, 127);
            lstColorIndex.Add(167);
            arrColors[217] = Color.FromArgb(255, 63, 63, 127);
            lstColorIndex.Add(177);

            arrColors[218] = Color.FromArgb(255, 79, 63, 127);
            lstColorIndex.Add(187);
            arrColors[219] = Color.FromArgb(255, 95, 63, 127);
            lstColorIndex.Add(197);
            arrColors[220] = Color.FromArgb(255, 111, 63, 127);
            lstColorIndex.Add(207);
            arrColors[221] = Color.FromArgb(255, 127, 63, 127);
            lstColorIndex.Add(217);
            arrColors[222] = Color.FromArgb(255, 127, 63, 111);
            lstColorIndex.Add(227);
            arrColors[223] = Color.FromArgb(255, 127, 63, 95);
            lstColorIndex.Add(237);
            arrColors[224] = Color.FromArgb(255, 127, 63, 79);
            lstColorIndex.Add(247);

            // Darkest mixed block, based on 76 and 38, with numbers ending in 9: positions 225 to
            // 248 carry 19 to 249.
            arrColors[225] = Color.FromArgb(255, 76, 38, 38);
            lstColorIndex.Add(19);
            arrColors[226] = Color.FromArgb(255, 76, 47, 38);
            lstColorIndex.Add(29);
            arrColors[227] = Color.FromArgb(255, 76, 57, 38);
            lstColorIndex.Add(39);
            arrColors[228] = Color.FromArgb(255, 76, 66, 38);
            lstColorIndex.Add(49);
            arrColors[229] = Color.FromArgb(255, 76, 76, 38);
            lstColorIndex.Add(59);
            arrColors[230] = Color.FromArgb(255, 66, 76, 38);
            lstColorIndex.Add(69);
            arrColors[231] = Color.FromArgb(255, 57, 76, 38);
            lstColorIndex.Add(79);
            arrColors[232] = Color.FromArgb(255, 47, 76, 38);
            lstColorIndex.Add(89);
            arrColors[233] = Color.FromArgb(255, 38, 76, 38);
            lstColorIndex.Add(99);

            arrColors[234] = Color.FromArgb(255, 38, 76, 47);
            lstColorIndex.Add(109);
            arrColors[235] = Color.FromArgb(255, 38, 76, 57);
            lstColorIndex.Add(119);
            arrColors[236] = Color.FromArgb(255, 38, 76, 66);
            lstColorIndex.Add(129);
            arrColors[237] = Color.FromArgb(255, 38, 76, 76);
            lstColorIndex.Add(139);
            arrColors[238] = Color.FromArgb(255, 38, 66, 76);
            lstColorIndex.Add(149);
            arrColors[239] = Color.FromArgb(255, 38, 57, 76);
            lstColorIndex.Add(159);
            arrColors[240] = Color.FromArgb(255, 38, 47, 76);
            lstColorIndex.Add(169);
            arrColors[241] = Color.FromArgb(255, 38, 38, 76);
            lstColorIndex.Add(179);

            arrColors[242] = Color.FromArgb(255, 47, 38, 76);
            lstColorIndex.Add(189);
            arrColors[243] = Color.FromArgb(255, 57, 38, 76);
            lstColorIndex.Add(199);
            arrColors[244] = Color.FromArgb(255, 66, 38, 76);
            lstColorIndex.Add(209);
            arrColors[245] = Color.FromArgb(255, 76, 38, 76);
            lstColorIndex.Add(219);
            arrColors[246] = Color.FromArgb(255, 76, 38, 66);
            lstColorIndex.Add(229);
            arrColors[247] = Color.FromArgb(255, 76, 38, 57);
            lstColorIndex.Add(239);
            arrColors[248] = Color.FromArgb(255, 76, 38, 47);
            lstColorIndex.Add(249);

            #endregion
            #region 灰度
            // Six grays from 51 to 255 in positions 249 to 254, carrying numbers 250 to 255. These
            // go into the third panel.
            arrColors[249] = Color.FromArgb(255, 51, 51, 51);
            lstColorIndex.Add(250);
            arrColors[250] = Color.FromArgb(255, 91, 91, 91);
            lstColorIndex.Add(251);
            arrColors[251] = Color.FromArgb(255, 132, 132, 132);
            lstColorIndex.Add(252);
            arrColors[252] = Color.FromArgb(255, 173, 173, 173);
            lstColorIndex.Add(253);
            arrColors[253] = Color.FromArgb(255, 214, 214, 214);
            lstColorIndex.Add(254);
            arrColors[254] = Color.FromArgb(255, 255, 255, 255);
            lstColorIndex.Add(255);
            #endregion
            // At this point lstColorIndex holds each number from 1 to 255 exactly once, which is
            // what lets the ColorIndex setter find a single cell by IndexOf.
            return arrColors;
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControls()
        {
            // Wires the two buttons and creates one Border per palette entry. This must run once,
            // after InitColors; a second call would attach the button handlers again and add 255
            // more cells.
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            for (int i = 0; i < lstColors.Count; i++)
            {
                // Tag holds the palette number and Uid holds the position as a string; the mouse
                // handlers parse Uid back to index the lists. The margin test (n - 11) % 10 == 0
                // is true for 11, 21, …, 251, and also for 1, because C# gives -10 % 10 = 0. The
                // explicit exclusions leave 11 to 241, so the 24 cells at positions 129 to 152 get
                // a 5-unit top gap and all others get 1. Cells start with no border, which the
                // highlight methods add later.
                Border border = new Border()
                {
                    Tag = lstColorIndex[i],
                    Uid = i.ToString(),
                    Margin = ((lstColorIndex[i] - 11) % 10 == 0 && lstColorIndex[i] != 1 && lstColorIndex[i] != 251)
                        ? new Thickness(1, 5, 0, 0)
                        : new Thickness(1, 1, 0, 0),
                    Height = 14,
                    Width = 16,
                    VerticalAlignment = VerticalAlignment.Top,
                    Background = new SolidColorBrush(lstColors[i]),
                    BorderThickness = new Thickness(0)
                };
                // The same two handlers serve every cell; the sender tells them which cell raised
                // the event.
                border.MouseMove += Cell_MouseMove;
                border.MouseLeftButtonDown += Cell_MouseLeftButtonDown;
                // Cells are added in the same order as i, which keeps lstBorder parallel to the
                // color and number lists for the highlight methods.
                lstBorder.Add(border);
                // Positions 0 to 8 (numbers 1 to 9) go to Cells0to9, positions 249 to 254 (numbers
                // 250 to 255) go to Cells248to254, and positions 9 to 248 (numbers 10 to 249) go
                // to Cells10to247.
                if (i < 9)
                {
                    Cells0to9.Children.Add(border);
                }
                else if (i > 248)
                {
                    Cells248to254.Children.Add(border);
                }
                else
                {
                    Cells10to247.Children.Add(border);
                }
            }
        }

        #region 事件
        /// <summary>
        /// Setting DialogResult closes a window opened with ShowDialog and returns true to the
        /// caller, who then reads SelectedColor or ColorIndex.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        /// <summary>
        /// Returns false from ShowDialog; the selection fields keep whatever the user last clicked.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Clears both the selection look and the hover look, since both consist only of border
        /// thickness. The brush is left unchanged and is set again by the two Add methods.
        /// </summary>
        private void RemoveCellEffect(int selectedIndex)
        {
            lstBorder[selectedIndex].BorderThickness = new Thickness(0);
        }
        /// <summary>
        /// The selection look is a black border 3 units thick, so it stands out from the thinner
        /// white hover border.
        /// </summary>
        private void AddCellEffect(int selectedIndex)
        {
            Border border = lstBorder[selectedIndex];
            border.BorderBrush = new SolidColorBrush(Colors.Black);
            border.BorderThickness = new Thickness(3);
        }

        /// <summary>
        /// The hover look is a white border 2 units thick; the hover handler never applies it to
        /// the selected cell.
        /// </summary>
        private void AddMoveCellEffect(int selectedIndex)
        {
            Border border = lstBorder[selectedIndex];
            border.BorderBrush = new SolidColorBrush(Colors.White);
            border.BorderThickness = new Thickness(2);
        }

        /// <summary>
        /// Moves the hover highlight to the cell under the pointer and shows that cell's number and
        /// RGB. The selected cell is left untouched throughout.
        /// </summary>
        private void Cell_MouseMove(object sender, MouseEventArgs e)
        {
            Border border = sender as Border;
            // The previously hovered cell is cleared only if it is not the selected one. For
            // example, with position 5 selected, moving from 5 to 6 leaves 5's black border in
            // place and then draws white on 6. The range check keeps the lstBorder lookup within
            // bounds.
            if (MoveIndex >= 0 && MoveIndex < lstBorder.Count && MoveIndex != SelectedIndex)
            {
                RemoveCellEffect(MoveIndex);
            }
            // Uid was set to the cell's position in InitControls, so parsing it gives the index
            // into all three lists.
            MoveIndex = Convert.ToInt32(border.Uid);
            if (MoveIndex != SelectedIndex)
            {
                AddMoveCellEffect(MoveIndex);
            }
            // These texts describe the hovered cell, not the selected one. Hovering over position
            // 9, for example, shows number 18 and RGB 76 0 0.
            txbColorIndex.Text = String.Format("索引颜色: {0} ", lstColorIndex[MoveIndex]);
            txbRGB.Text = String.Format("RGB：{0}   {1}   {2}", lstColors[MoveIndex].R, lstColors[MoveIndex].G, lstColors[MoveIndex].B);
        }

        /// <summary>
        /// Selects the clicked cell. The old cell's black border is removed before SelectedIndex
        /// changes, so only one cell keeps the selection look.
        /// </summary>
        private void Cell_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Border border = sender as Border;
            RemoveCellEffect(SelectedIndex);
            SelectedIndex = Convert.ToInt32(border.Uid);
            AddCellEffect(SelectedIndex);
            // Shows the palette number of the new selection, the same value the ColorIndex getter
            // now returns.
            txtIndexColor.Text = lstColorIndex[SelectedIndex].ToString();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
        } 
        #endregion

    }
}
