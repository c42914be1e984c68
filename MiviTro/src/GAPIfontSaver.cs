// STAND-IN: the layout of the game's .pft font files is read or written nowhere in this code, so the
// file is not parsed. Only its path is kept; text is drawn with one system font for every font file.
using System;
using System.Drawing;
using System.Drawing.Text;

namespace MiviTro {
    /// <summary>
    /// A font of the game, known by the path of its .pft file.
    /// </summary>
    [Serializable]
    public class GAPIfontSaver {
        public string fontPath;

        public GAPIfontSaver(string path) {
            fontPath = path;
        }

        /// <summary>
        /// the renderer of this font (the system stand-in, see the top of this file)
        /// </summary>
        public GAPIfont Font {
            get { return GAPIfont.standIn; }
        }
    }

    /// <summary>
    /// Draws and measures text with a system font, asking for one bit per pixel like the game's screen
    /// (Mono's libgdiplus ignores that and antialiases).
    /// </summary>
    public class GAPIfont {
        public static readonly GAPIfont standIn = new GAPIfont();
        private Font font = new Font(FontFamily.GenericSansSerif, 8F, FontStyle.Regular);
        private StringFormat format = (StringFormat)StringFormat.GenericTypographic.Clone();
        private Graphics measurer = Graphics.FromImage(new Bitmap(1, 1));

        private GAPIfont() {
            format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
        }

        public int Height {
            get { return font.Height; }
        }

        public int measure(string text) {
            return (int)Math.Ceiling(measurer.MeasureString(text, font, PointF.Empty, format).Width);
        }

        public void drawString(string text, Color color, int x, int y, Bitmap target) {
            using (Graphics g = Graphics.FromImage(target))
            using (SolidBrush brush = new SolidBrush(color)) {
                g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
                g.DrawString(text, font, brush, x, y, format);
            }
        }
    }
}
