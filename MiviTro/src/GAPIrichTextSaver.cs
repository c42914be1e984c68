using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Text.RegularExpressions;

namespace MiviTro {
    /// <summary>
    /// A text with the tags RichTextCreator inserts: &lt;col|n&gt;, &lt;fnt|n&gt;, &lt;lef|n&gt;,
    /// &lt;rig|n&gt;, &lt;cen|n&gt;, &lt;bac|n&gt;, &lt;flo|n&gt; (n indexes colors, fonts or images).
    /// </summary>
    [Serializable]
    public class GAPIrichTextSaver {
        private static Regex tag = new Regex(@"<(col|fnt|lef|rig|cen|bac|flo)\|[0-9]+>");
        // a tag, a line break, a run of blanks or a word
        private static Regex piece = new Regex(@"<(col|fnt|lef|rig|cen|bac|flo)\|([0-9]+)>|\n|[^\S\n]+|[^\s<]+|<");

        public string taggedText = "";
        public ArrayList colors = new ArrayList(), fonts = new ArrayList(), images = new ArrayList();

        /// <summary>
        /// a copy with its own lists, colours, fonts and images, so its animation runs on its own
        /// </summary>
        public GAPIrichTextSaver clone() {
            GAPIrichTextSaver copy = new GAPIrichTextSaver();
            copy.taggedText = taggedText;
            foreach (GAPIcolorSaver c in colors)
                copy.colors.Add(new GAPIcolorSaver(c.getColors()));
            foreach (GAPIfontSaver f in fonts)
                copy.fonts.Add(new GAPIfontSaver(f.fontPath));
            foreach (GAPIimageSaver i in images)
                copy.images.Add(i.Clone());
            return copy;
        }

        /// <summary>
        /// Lays the text out in area, its top at area.Top + yOffset, clipped to area. It starts with
        /// the first font and colour; words wrap at the area's width. Images: lef/rig at the left/right
        /// edge with the text beside them, cen centred on its own line, bac behind the text, flo inline.
        /// Tags whose index is past their list are skipped.
        /// </summary>
        public void paintYourselfAt(Graphics g, Rectangle area, int yOffset) {
            GAPIfont font = fonts.Count > 0 ? ((GAPIfontSaver)fonts[0]).Font : GAPIfont.standIn;
            Color color = colors.Count > 0 ? ((GAPIcolorSaver)colors[0]).getColor() : Color.Black;
            int x = 0, y = yOffset, lineHeight = font.Height;
            int left = 0, right = area.Width, leftUntil = 0, rightUntil = 0;
            Bitmap text = new Bitmap(area.Width, area.Height);
            ImageAttributes magentaKey = new ImageAttributes();
            magentaKey.SetColorKey(Color.Magenta, Color.Magenta);
            GraphicsState state = g.Save();
            g.SetClip(area, CombineMode.Intersect);

            Action newLine = delegate {
                y += lineHeight;
                lineHeight = font.Height;
                if (y >= leftUntil) left = 0;
                if (y >= rightUntil) right = area.Width;
                x = left;
            };
            foreach (Match m in piece.Matches(taggedText.Replace("\r", ""))) {
                string kind = m.Groups[1].Value;
                int n;
                if (!int.TryParse(m.Groups[2].Value, out n)) n = int.MaxValue;
                if (kind == "col") {
                    if (n < colors.Count) color = ((GAPIcolorSaver)colors[n]).getColor();
                } else if (kind == "fnt") {
                    if (n < fonts.Count) font = ((GAPIfontSaver)fonts[n]).Font;
                } else if (kind != "") {
                    if (n >= images.Count) continue;
                    GAPIimageSaver image = (GAPIimageSaver)images[n];
                    int w = image.Width, h = image.Height, at = x;
                    if (kind == "flo" ? x + w > right && x > left : kind != "bac" && x > left)
                        newLine();
                    if (kind == "flo" || kind == "lef") at = x;
                    if (kind == "cen") at = (area.Width - w) / 2;
                    if (kind == "rig") at = right - w;
                    g.DrawImage(image.getBitmap(), new Rectangle(area.X + at, area.Y + y, w, h),
                        0, 0, w, h, GraphicsUnit.Pixel, magentaKey);
                    if (kind == "flo") { x += w; lineHeight = Math.Max(lineHeight, h); }
                    if (kind == "cen") { lineHeight = h; newLine(); }
                    if (kind == "lef") { left += w; x = left; leftUntil = Math.Max(leftUntil, y + h); }
                    if (kind == "rig") { right -= w; rightUntil = Math.Max(rightUntil, y + h); }
                } else if (m.Value == "\n") {
                    newLine();
                } else if (m.Value.Trim() == "") {
                    if (x > left) x += font.measure(m.Value);
                } else {
                    int w = font.measure(m.Value);
                    if (x + w > right && x > left)
                        newLine();
                    font.drawString(m.Value, color, x, y, text);
                    x += w;
                    lineHeight = Math.Max(lineHeight, font.Height);
                }
            }
            g.Restore(state);
            g.DrawImage(text, area);
            text.Dispose();
            magentaKey.Dispose();
        }

        /// <summary>
        /// steps every animated colour and image to its next frame
        /// </summary>
        public void update() {
            foreach (GAPIcolorSaver c in colors)
                c.update();
            foreach (GAPIimageSaver i in images)
                i.update();
        }

        /// <summary>
        /// the text with every tag removed
        /// </summary>
        public string getTextUntagged() {
            return tag.Replace(taggedText, "");
        }
    }
}
