// Stands in for the LayeredSkin UI library (not in the repository): the DirectUI elements, written
// from what src/ calls. Elements are not Windows controls; the LayeredBaseControl holding them
// (DUIControls, Items) paints them and sends them the mouse and keys.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using LayeredSkin.Controls;

namespace LayeredSkin.DirectUI
{
    /// <summary>
    /// Draws elements inside a hosting control, each keeping a location and size relative to its
    /// parent, and dispatches mouse and key input to them. Adding to an element's child collection
    /// sets the new child's host and parent, and any change to that collection repaints the owner.
    /// A Draw pass moves the Graphics origin to the element and clips to its bounds. It then fills
    /// the back colour, paints the background image and the element's own content, draws the
    /// children the same way, and finishes with the borders. HitChain gathers the visible elements
    /// under a point, outermost first, shifting the point into each child's coordinates on the way
    /// down. The text box rebuilds its character layout on every paint, and the combo box opens its
    /// list in a drop-down below itself, taking the clicked item as the selection.
    /// </summary>
    public enum ControlStates { Normal, Hover, Pressed }

    public class DuiMouseEventArgs : MouseEventArgs
    {
        internal DuiMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { }
    }

    /// <summary>Elements in Add order; an element added here gets this owner as its parent.</summary>
    public class DuiControlCollection : IEnumerable<DuiBaseControl>
    {
        private readonly List<DuiBaseControl> list = new List<DuiBaseControl>();
        private readonly Control host;
        private readonly DuiBaseControl parent;

        internal DuiControlCollection(Control host, DuiBaseControl parent)
        {
            this.host = host;
            this.parent = parent;
        }

        public int Count => list.Count;
        public DuiBaseControl this[int index] => list[index];

        public void Add(DuiBaseControl item)
        {
            item.host = host;
            item.parent = parent;
            list.Add(item);
            Changed();
        }

        public void AddRange(DuiBaseControl[] items)
        {
            foreach (var item in items) Add(item);
        }

        public void Clear()
        {
            list.Clear();
            Changed();
        }

        internal void RemoveAt(int index)
        {
            list.RemoveAt(index);
            Changed();
        }

        internal int IndexOf(DuiBaseControl item) => list.IndexOf(item);

        private void Changed()
        {
            if (parent != null) parent.Invalidate();
            else if (host != null) host.Invalidate();
        }

        public IEnumerator<DuiBaseControl> GetEnumerator() => ((IEnumerable<DuiBaseControl>)list.ToArray()).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// A drawn element: back colour, background image, its own content, its child elements
    /// (Controls) and its borders, clipped to Location/Size within its parent. Mouse events come
    /// from the hosting control.
    /// </summary>
    public class DuiBaseControl
    {
        internal Control host;
        internal DuiBaseControl parent;
        /// <summary>Set once Location (or Left, Top, ClientRectangle) is given; lists stack the others.</summary>
        internal bool Positioned;
        private Point location;
        private Size size = new Size(100, 23);
        private bool visible = true;
        private Color backColor;
        private Color foreColor;
        private Font font;
        private Image backgroundImage;

        public DuiBaseControl()
        {
            Controls = new DuiControlCollection(null, this);
        }

        public event EventHandler<DuiMouseEventArgs> MouseClick;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;
        public event EventHandler<DuiMouseEventArgs> MouseUp;

        public DuiControlCollection Controls { get; }
        public Borders Borders { get; } = new Borders();
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;

        public Point Location { get { return location; } set { location = value; Positioned = true; Invalidate(); } }
        public Size Size { get { return size; } set { size = value; Invalidate(); } }
        public int Left { get { return location.X; } set { Location = new Point(value, location.Y); } }
        public int Top { get { return location.Y; } set { Location = new Point(location.X, value); } }
        public int Width { get { return size.Width; } set { Size = new Size(value, size.Height); } }
        public int Height { get { return size.Height; } set { Size = new Size(size.Width, value); } }
        /// <summary>The element's bounds within its parent.</summary>
        public Rectangle ClientRectangle { get { return new Rectangle(location, size); } set { Location = value.Location; Size = value.Size; } }
        public bool Visible { get { return visible; } set { visible = value; Invalidate(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Invalidate(); } }
        public Image BackgroundImage { get { return backgroundImage; } set { backgroundImage = value; Invalidate(); } }
        public ImageLayout BackgroundImageLayout { get; set; }
        public Font Font { get { return font ?? parent?.Font ?? host?.Font ?? Control.DefaultFont; } set { font = value; Invalidate(); } }
        public Color ForeColor { get { return foreColor.IsEmpty ? parent?.ForeColor ?? host?.ForeColor ?? Color.Black : foreColor; } set { foreColor = value; Invalidate(); } }

        // Look-only settings.
        public bool AutoSize { get; set; }
        public object BackgroundRender { get; set; }
        public bool BitmapCache { get; set; }
        public GraphicsPath BorderPath { get; set; }
        public object BorderRender { get; set; }
        public bool CanFocus { get; set; }
        public Cursor CurrentCursor { get; set; }
        public Cursor Cursor { get; set; }
        public DockStyle Dock { get; set; }
        public bool IsMoveParentPaint { get; set; }
        public Padding Margin { get; set; }
        public bool ParentInvalidate { get; set; }
        public bool ShowBorder { get; set; }
        public bool SuspendInvalidate { get; set; }

        internal Control Host => parent != null ? parent.Host : host;

        internal void Place(int x, int y)
        {
            location = new Point(x, y);
        }

        /// <summary>Top-left corner in the host control's client coordinates.</summary>
        internal Point HostLocation
        {
            get
            {
                var p = location;
                for (var q = parent; q != null; q = q.parent) p.Offset(q.location);
                if (Host is LayeredBaseControl h) p.Offset(0, -h.RollValue);
                return p;
            }
        }

        internal void Invalidate()
        {
            var h = Host;
            if (h != null && !(h is LayeredBaseControl b && b.Painting)) h.Invalidate();
        }

        internal static void HitChain(IEnumerable<DuiBaseControl> items, Point p, List<DuiBaseControl> chain)
        {
            foreach (var c in items)
            {
                if (!c.visible || !new Rectangle(c.location, c.size).Contains(p)) continue;
                chain.Add(c);
                HitChain(c.Controls, new Point(p.X - c.location.X, p.Y - c.location.Y), chain);
            }
        }

        internal void Draw(Graphics g)
        {
            if (!visible || size.Width <= 0 || size.Height <= 0) return;
            var state = g.Save();
            g.TranslateTransform(location.X, location.Y);
            var r = new Rectangle(Point.Empty, size);
            g.IntersectClip(r);
            if (backColor.A > 0) using (var b = new SolidBrush(backColor)) g.FillRectangle(b, r);
            Painter.Image(g, backgroundImage, r, BackgroundImageLayout == ImageLayout.Stretch || BackgroundImageLayout == ImageLayout.Zoom);
            PaintContent(g, r);
            foreach (var c in Controls) c.Draw(g);
            Borders.Draw(g, size);
            g.Restore(state);
        }

        internal virtual void PaintContent(Graphics g, Rectangle r) { }

        internal virtual void OnMouseEnter() { MouseEnter?.Invoke(this, EventArgs.Empty); }
        internal virtual void OnMouseLeave() { MouseLeave?.Invoke(this, EventArgs.Empty); }
        internal virtual void OnMouseUp(DuiMouseEventArgs e) { MouseUp?.Invoke(this, e); }
        internal virtual void OnMouseClick(DuiMouseEventArgs e) { MouseClick?.Invoke(this, e); }
    }

    public class DuiLabel : DuiBaseControl
    {
        private string text;
        private ContentAlignment textAlign = ContentAlignment.TopLeft;

        public string Text { get { return text; } set { text = value; Invalidate(); } }
        public StringFormat StringFormat { get; set; } = new StringFormat();
        public ContentAlignment TextAlign { get { return textAlign; } set { textAlign = value; Painter.Align(StringFormat, value); Invalidate(); } }
        public int TextPadding { get; set; }
        public TextRenderingHint TextRenderMode { get; set; }

        internal override void PaintContent(Graphics g, Rectangle r)
        {
            g.TextRenderingHint = TextRenderMode;
            r.Inflate(-TextPadding, 0);
            Painter.Text(g, text, Font, ForeColor, r, StringFormat);
        }
    }

    public class DuiPictureBox : DuiBaseControl
    {
        private Image image;

        public Image Image { get { return image; } set { image = value; Invalidate(); } }
        public PictureBoxSizeMode SizeMode { get; set; }
        public bool AutoPlay { get; set; }
        public Image[] Images { get; set; }
        public int Interval { get; set; }
        public bool MultiImageAnimation { get; set; }

        internal override void PaintContent(Graphics g, Rectangle r)
        {
            Painter.Image(g, image, r, SizeMode == PictureBoxSizeMode.StretchImage || SizeMode == PictureBoxSizeMode.Zoom);
        }
    }

    public class DuiButton : DuiBaseControl
    {
        public Image NormalImage { get; set; }
        public bool AdaptImage { get; set; }
        public Color BaseColor { get; set; }
        public int Radius { get; set; }

        internal override void PaintContent(Graphics g, Rectangle r)
        {
            if (NormalImage != null) Painter.Image(g, NormalImage, r, AdaptImage);
            else if (BaseColor.A > 0) using (var b = new SolidBrush(BaseColor)) g.FillRectangle(b, r);
        }
    }

    /// <summary>One character of a DuiTextBox; the box sizes it from its font.</summary>
    public class DuiChar : DuiBaseControl
    {
        internal static readonly StringFormat Format = new StringFormat(StringFormat.GenericTypographic) { FormatFlags = StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap };
        internal readonly char Char;

        internal DuiChar(char c)
        {
            Char = c;
        }

        internal override void PaintContent(Graphics g, Rectangle r)
        {
            using (var b = new SolidBrush(ForeColor)) g.DrawString(Char.ToString(), Font, b, 0, 0, Format);
        }
    }

    /// <summary>
    /// Single-line text held as one DuiChar child per character. A key typed while the box has
    /// the focus (it gets it when clicked) raises KeyPress; unless handled, backspace removes the
    /// last character and any other printable character is appended (not when ReadOnly). Before
    /// painting, the characters are laid out left to right and then PrePaint is raised, so a
    /// handler can move them.
    /// </summary>
    public class DuiTextBox : DuiBaseControl
    {
        public event KeyPressEventHandler KeyPress;
        public event PaintEventHandler PrePaint;

        public bool ReadOnly { get; set; }
        public bool Multiline { get; set; }
        public bool AutoHeight { get; set; }
        public bool IsInsert { get; set; }
        public int CaretIndex { get; set; }
        public Color CaretColor { get; set; }
        public int RollSize { get; set; }
        public Color ScrollBarBackColor { get; set; }
        public Color ScrollBarHoverColor { get; set; }
        public Color ScrollBarNormalColor { get; set; }
        public Color ScrollBarPressColor { get; set; }
        public Color SelectionBackColor { get; set; }
        public Color SelectionColor { get; set; }
        public int SelectionLength { get; set; }
        public int SelectionStart { get; set; }
        public bool ShowScrollBar { get; set; }
        public TextRenderingHint TextRenderMode { get; set; }

        public string Text
        {
            get { return new string(Controls.OfType<DuiChar>().Select(c => c.Char).ToArray()); }
            set
            {
                Controls.Clear();
                foreach (char c in value ?? "") Controls.Add(new DuiChar(c));
            }
        }

        internal void OnKeyPress(KeyPressEventArgs e)
        {
            KeyPress?.Invoke(this, e);
            if (e.Handled || ReadOnly) return;
            if (e.KeyChar == '\b')
            {
                if (Controls.Count > 0) Controls.RemoveAt(Controls.Count - 1);
            }
            else if (!char.IsControl(e.KeyChar)) Controls.Add(new DuiChar(e.KeyChar));
        }

        internal override void PaintContent(Graphics g, Rectangle r)
        {
            g.TextRenderingHint = TextRenderMode;
            int x = 2;
            foreach (DuiChar c in Controls)
            {
                var s = g.MeasureString(c.Char.ToString(), c.Font, PointF.Empty, DuiChar.Format);
                c.Size = new Size((int)Math.Ceiling(s.Width), (int)Math.Ceiling(s.Height));
                c.Place(x, (r.Height - c.Height) / 2);
                x += c.Width;
            }
            PrePaint?.Invoke(this, new PaintEventArgs(g, r));
            if (Host is LayeredBaseControl h && h.FocusedBox == this)
            {
                var last = Controls.LastOrDefault();
                int cx = last == null ? 2 : last.Left + last.Width;
                using (var p = new Pen(CaretColor.IsEmpty ? ForeColor : CaretColor)) g.DrawLine(p, cx, 3, cx, r.Height - 4);
            }
        }
    }

    public class DuiCheckBox : DuiBaseControl
    {
        private bool isChecked;
        private string text;

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public CheckState CheckState { get { return isChecked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value != CheckState.Unchecked; } }
        public bool AutoCheck { get; set; } = true;
        public string Text { get { return text; } set { text = value; Invalidate(); } }
        public int SpaceBetweenCheckMarkAndText { get; set; } = 3;
        public Color CheckFlagColor { get; set; }
        public Color CheckRectColor { get; set; }

        // Look-only settings.
        public ContentAlignment CheckAlign { get; set; }
        public Image CheckedHover { get; set; }
        public Image CheckedNormal { get; set; }
        public Image CheckedPressed { get; set; }
        public Image UncheckedHover { get; set; }
        public Image UncheckedNormal { get; set; }
        public Image UncheckedPressed { get; set; }
        public Color CheckFlagColorDisabled { get; set; }
        public Color CheckRectBackColorDisabled { get; set; }
        public Color CheckRectBackColorHighLight { get; set; }
        public Color CheckRectBackColorNormal { get; set; }
        public Color CheckRectBackColorPressed { get; set; }
        public Color CheckRectColorDisabled { get; set; }
        public int CheckRectWidth { get; set; }
        public ControlStates ControlState { get; set; }
        public int InnerPaddingWidth { get; set; }
        public int InnerRectInflate { get; set; }
        public Color TextColorDisabled { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
        public bool ThreeState { get; set; }

        internal override void OnMouseClick(DuiMouseEventArgs e)
        {
            if (AutoCheck) Checked = !Checked;
            base.OnMouseClick(e);
        }

        /// <summary>A 13-pixel box at the left, ticked when checked, then the text.</summary>
        internal override void PaintContent(Graphics g, Rectangle r)
        {
            var box = new Rectangle(1, (r.Height - 13) / 2, 12, 12);
            using (var p = new Pen(CheckRectColor.IsEmpty ? Color.DimGray : CheckRectColor)) g.DrawRectangle(p, box);
            if (isChecked)
                using (var p = new Pen(CheckFlagColor.IsEmpty ? Color.Black : CheckFlagColor, 2))
                    g.DrawLines(p, new[] { new Point(box.X + 3, box.Y + 6), new Point(box.X + 5, box.Y + 9), new Point(box.X + 10, box.Y + 3) });
            g.TextRenderingHint = TextRenderingHint;
            int x = box.Right + SpaceBetweenCheckMarkAndText;
            Painter.Text(g, text, Font, ForeColor, new Rectangle(x, 0, r.Width - x, r.Height), ContentAlignment.MiddleLeft);
        }
    }

    /// <summary>The combo box's pop-up, holding its InnerListBox.</summary>
    public class PhDropDown : ToolStripDropDown
    {
        internal readonly ToolStripControlHost Holder;

        internal PhDropDown(Control content)
        {
            Padding = Padding.Empty;
            Holder = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, ControlAlign = ContentAlignment.TopLeft };
            Items.Add(Holder);
        }

        public Color BorderColor { get; set; }
        /// <summary>Kept only: the drop-down holds just its list (Mono's ToolStrip layout fails
        /// when this is set on a drop-down).</summary>
        public new ToolStripLayoutStyle LayoutStyle { get; set; }
        public bool Resizable { get; set; }
        public Color ResizeGridColor { get; set; }
        public Size ResizeGridSize { get; set; }
        public ResizeGridLocation WhereIsResizeGrid { get; set; }
    }

    /// <summary>
    /// A click opens ToolStripDropDown under the box with InnerListBox (holding Items); clicking
    /// an item there closes it, sets SelectedIndex and raises SelectedIndexChanged. The box shows
    /// its image for the state and Text.
    /// </summary>
    public class DuiComboBox : DuiBaseControl
    {
        private int selectedIndex = -1;
        private bool hovered;
        private string text;

        public DuiComboBox()
        {
            InnerListBox = new LayeredListBox();
            ToolStripDropDown = new PhDropDown(InnerListBox);
            ToolStripDropDown.Closed += (s, e) =>
            {
                InnerListBox.Track(new List<DuiBaseControl>());
                Invalidate();
            };
            InnerListBox.MouseUp += (s, e) =>
            {
                var item = InnerListBox.ItemAt(e.Location);
                if (item == null) return;
                ToolStripDropDown.Close();
                SelectedIndex = Items.IndexOf(item);
            };
        }

        public event EventHandler SelectedIndexChanged;

        public LayeredListBox InnerListBox { get; }
        public PhDropDown ToolStripDropDown { get; }
        public DuiControlCollection Items => InnerListBox.Items;
        public string Text { get { return text; } set { text = value; Invalidate(); } }
        public Image NormalImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }
        public bool AdaptImage { get; set; }
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleLeft;
        public int TextPadding { get; set; }

        // Look-only settings.
        public bool AutoDrawSelecedItem { get; set; }
        public Color BaseColor { get; set; }
        public ControlStates ControlState { get; set; }
        public bool IsPureColor { get; set; }
        public int Radius { get; set; }
        public StringFormat StringFormat { get; set; }

        /// <summary>-1 (nothing) or the index of an item; anything else throws.</summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Items.Count) throw new ArgumentOutOfRangeException(nameof(value));
                if (value == selectedIndex) return;
                selectedIndex = value;
                Invalidate();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override void OnMouseEnter() { hovered = true; base.OnMouseEnter(); }
        internal override void OnMouseLeave() { hovered = false; base.OnMouseLeave(); }

        internal override void OnMouseClick(DuiMouseEventArgs e)
        {
            base.OnMouseClick(e);
            var host = Host;
            if (host == null || !host.IsHandleCreated) return;
            var drop = ToolStripDropDown;
            InnerListBox.Font = Font;
            if (drop.AutoSize) drop.Holder.Size = InnerListBox.Size;
            else InnerListBox.Size = drop.Holder.Size = drop.Size;
            var p = HostLocation;
            drop.Show(host, new Point(p.X, p.Y + Height));
            Invalidate();
        }

        internal override void PaintContent(Graphics g, Rectangle r)
        {
            var img = ToolStripDropDown.Visible ? PressedImage ?? NormalImage : hovered ? HoverImage ?? NormalImage : NormalImage;
            Painter.Image(g, img, r, AdaptImage);
            r.Inflate(-TextPadding, 0);
            Painter.Text(g, text, Font, ForeColor, r, TextAlign);
        }
    }
}
