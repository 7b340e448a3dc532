// Stands in for the LayeredSkin UI library (not in the repository): the shared types, the form base
// and a drawing helper, written from what src/ calls.
using System.Drawing;
using System.Windows.Forms;

namespace LayeredSkin
{
    public enum TextShowModes { None, Ordinary, Halo, ImageFirst, SecondaryText }

    public enum ResizeGridLocation { BottomRight }

    /// <summary>The four edges drawn round a control or element; an edge with an empty or
    /// transparent colour, or no width, is not drawn.</summary>
    public class Borders
    {
        public Color TopColor { get; set; }
        public Color BottomColor { get; set; }
        public Color LeftColor { get; set; }
        public Color RightColor { get; set; }
        public int TopWidth { get; set; } = 1;
        public int BottomWidth { get; set; } = 1;
        public int LeftWidth { get; set; } = 1;
        public int RightWidth { get; set; } = 1;

        internal void Draw(Graphics g, Size s)
        {
            Edge(g, TopColor, new Rectangle(0, 0, s.Width, TopWidth));
            Edge(g, BottomColor, new Rectangle(0, s.Height - BottomWidth, s.Width, BottomWidth));
            Edge(g, LeftColor, new Rectangle(0, 0, LeftWidth, s.Height));
            Edge(g, RightColor, new Rectangle(s.Width - RightWidth, 0, RightWidth, s.Height));
        }

        private static void Edge(Graphics g, Color c, Rectangle r)
        {
            if (c.A > 0 && r.Width > 0 && r.Height > 0)
                using (var b = new SolidBrush(c)) g.FillRectangle(b, r);
        }
    }

    internal static class Painter
    {
        /// <summary>Horizontal and vertical placement of a ContentAlignment as a StringFormat.</summary>
        internal static void Align(StringFormat f, ContentAlignment a)
        {
            int v = (int)a;
            f.Alignment = (v & 0x111) != 0 ? StringAlignment.Near : (v & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
            f.LineAlignment = v < 0x10 ? StringAlignment.Near : v < 0x100 ? StringAlignment.Center : StringAlignment.Far;
        }

        internal static void Text(Graphics g, string s, Font font, Color color, Rectangle r, StringFormat f)
        {
            if (string.IsNullOrEmpty(s)) return;
            using (var b = new SolidBrush(color.IsEmpty ? Color.Black : color)) g.DrawString(s, font, b, r, f);
        }

        internal static void Text(Graphics g, string s, Font font, Color color, Rectangle r, ContentAlignment a)
        {
            using (var f = new StringFormat()) { Align(f, a); Text(g, s, font, color, r, f); }
        }

        /// <summary>Draws the image stretched over r, or at its own size from r's corner.</summary>
        internal static void Image(Graphics g, Image img, Rectangle r, bool stretch)
        {
            if (img != null) g.DrawImage(img, stretch ? r : new Rectangle(r.Location, img.Size));
        }
    }
}

namespace LayeredSkin.Forms
{
    /// <summary>A borderless form (the windows move themselves by their title panels). A
    /// transparent BackColor is allowed and shows white under the background image.</summary>
    public class LayeredForm : Form
    {
        public LayeredForm()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            FormBorderStyle = FormBorderStyle.None;
        }

        public bool DrawIcon { get; set; }

        /// <summary>
        /// A layered window keeps its designed pixel size: the designer's font scaling is kept here
        /// and not applied (Mono would rescale every window, as the designed font is missing).
        /// </summary>
        public new AutoScaleMode AutoScaleMode { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor.A < 255 ? Color.White : BackColor);
            Painter.Image(e.Graphics, BackgroundImage, ClientRectangle, BackgroundImageLayout == ImageLayout.Stretch || BackgroundImageLayout == ImageLayout.Zoom);
        }
    }
}

namespace LayeredSkin.Drawing.Imaging
{
    // src/ imports this namespace and uses nothing in it; a namespace needs a type to exist.
    internal static class ImagingNamespace { }
}
