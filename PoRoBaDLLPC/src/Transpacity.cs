/*
 * Static helpers that copy a bitmap pixel by pixel into a new bitmap of the same size, replacing a
 * key color or shifting channels. The input bitmap is left unchanged. Each pixel goes through
 * GetPixel and SetPixel, so cost grows with width times height.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PoRoBaDLLPC
{
    public class Transpacity
    {
        /// <summary>
        /// Pixels of pure magenta (R 255, G 0, B 255) become Color.Transparent. Others are copied.
        /// backPic is not read.
        /// </summary>
        public static Bitmap createFullTrans(Bitmap pic, Bitmap backPic)
        {
            Color c;
            Bitmap help = new Bitmap(pic.Width, pic.Height);

            for (int i = 0; i < pic.Width; i++)
                for (int j = 0; j < pic.Height; j++)
                {
                    c = pic.GetPixel(i, j);
                    if ((c.B == 255) && (c.R == 255) && (c.G == 0))
                        help.SetPixel(i, j, Color.Transparent);
                    else
                        help.SetPixel(i, j, c);
                }
            return help;
        }

        /// <summary>
        /// Magenta key pixels take the backPic pixel at the same position. backPic must be at least
        /// as large as pic, or GetPixel throws.
        /// </summary>
        public static Bitmap createFullTrans2(Bitmap pic, Bitmap backPic)
        {
            Color c;
            Bitmap help = new Bitmap(pic.Width, pic.Height);

            for (int i = 0; i < pic.Width; i++)
                for (int j = 0; j < pic.Height; j++)
                {
                    c = pic.GetPixel(i, j);
                    if ((c.B == 255) && (c.R == 255) && (c.G == 0))
                        help.SetPixel(i, j, backPic.GetPixel(i, j));
                    else
                        help.SetPixel(i, j, c);
                }
            return help;
        }

        /// <summary>
        /// Brightens red and blue by 50 per pixel, up to 255; e.g. red 210 becomes 255.
        /// </summary>
        public static Bitmap createSemiTrans(Bitmap pic, Bitmap backPic)
        {
            Color c, b;
            byte x, y, z;
            Bitmap help = new Bitmap(pic.Width, pic.Height);

            for (int m = 0; m < pic.Width; m++)
                for (int n = 0; n < pic.Height; n++)
                {
                    c = pic.GetPixel(m, n);
                    b = pic.GetPixel(m, n);
                    x = (byte)(c.R + 50);
                    y = c.G;
                    z = c.B;
                    // This Color.FromArgb overload sets alpha to 255, so partly transparent pixels
                    // come out opaque. A pixel (100,30,230) becomes (150,30,255). backPic is not
                    // read.
                    c = Color.FromArgb(Math.Min(c.R + 50, 255), c.G, Math.Min(c.B + 50, 255));
                    help.SetPixel(m, n, c);
                }
            return help;
        }

        /// <summary>
        /// Key color here is (200,0,200), not the magenta used above. Key pixels take their value
        /// from a freshly created blank bitmap, which makes them fully transparent.
        /// </summary>
        public static Bitmap createFullTrans(Bitmap pic, int left, int top, Control ctl)
        {
            Color c;
            Bitmap help = new Bitmap(pic.Width, pic.Height);
            Bitmap backPic = new Bitmap(pic.Width, pic.Height);

            for (int i = 0; i < pic.Width; i++)
                for (int j = 0; j < pic.Height; j++)
                {
                    c = pic.GetPixel(i, j);
                    if ((c.B == 200) && (c.R == 200) && (c.G == 0))
                        help.SetPixel(i, j, backPic.GetPixel(i, j));
                    else
                        help.SetPixel(i, j, c);
                }
            return help;
        }
    }
}
