/*
 * A Windows Forms control that paints itself as a two-state button. OnPaint draws a background
 * bitmap (black when none), then the picture picked by the current state, then the caption.
 * toggleState and setState flip the state, move the caption down or up, and repaint at once
 * through CreateGraphics rather than waiting for a paint message. When no pictures or background
 * are passed in, gray placeholder bitmaps sized to the control are built. That is why Size must be
 * set before createPic or createBackPic runs.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PoRoBaDLLPC
{
    public class StateButton : Control
    {
        /// <summary>
        /// Caption's vertical offset in pixels: toggleState and setState set it to 5 while the
        /// state is true and 3 otherwise.
        /// </summary>
        private short fromTop;
        private bool state;
        /// <summary>
        /// Indexed by getPicNum: entry 0 for the false state, entry 1 for the true state.
        /// </summary>
        private Bitmap[] pic = null;
        private Bitmap back = null;
        private Font font = new Font(FontFamily.GenericSansSerif, 6.5f, FontStyle.Regular);
        /// <summary>
        /// Base horizontal caption offset, added to the length-dependent shift in OnPaint.
        /// </summary>
        private short leftSpace = 2;

        /// <summary>
        /// Leaves back null, so OnPaint fills the background black.
        /// </summary>
        public StateButton(string text, Point location, Size size, Bitmap[] pic, bool state, Control parent)
        {
            this.state = state;
            Text = text;
            Location = location;
            Size = size;
            if (pic != null)
                this.pic = pic;
            else
                createPic();
            updatePic();
            fromTop = 3;
            Parent = parent;
        }

        public StateButton(string text, Point location, Size size, Bitmap[] pic, bool state, Bitmap back, Control parent)
        {
            this.state = state;
            Text = text;
            Location = location;
            Size = size;
            if (pic != null)
                this.pic = pic;
            else
                createPic();
            updatePic();
            fromTop = 3;
            Parent = parent;
            // A passed background is copied into a new Bitmap; without one, a gray one is built
            // from the already-set Size.
            if (back != null)
                this.back = new Bitmap(back);
            else
                createBackPic();
        }


        private void createBackPic()
        {
            back = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(back);
            g.FillRectangle(MyBrushes.Gray, 0, 0, Width, Height);
            g.Dispose();
        }

        /// <summary>
        /// Builds only one picture, so in the true state getPicNum returns 1, which is past the
        /// end, and OnPaint falls back to a white fill. The gray fill stops 2 pixels short of the
        /// right and bottom edges.
        /// </summary>
        private void createPic()
        {
            pic = new Bitmap[1];
            pic[0] = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(pic[0]);
            g.FillRectangle(MyBrushes.Gray, 0, 0, Width - 2, Height - 2);
            g.Dispose();
        }

        public void setFont(Font font)
        {
            this.font = font;
        }

        public void setLeftSpace(short space)
        {
            leftSpace = space;
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            if ((pic != null) && Visible)
            {
                if (back != null)
                {
                    pevent.Graphics.DrawImage(back, 0, 0);
                }
                else
                {
                    pevent.Graphics.FillRectangle(MyBrushes.Black, 0, 0, Width, Height);
                }
                // The index must be bounds-checked next, because createPic builds a one-element
                // array.
                short picNum = getPicNum();

                if ((picNum < pic.Length) && (pic[picNum] != null))
                {
                    pevent.Graphics.DrawImage(pic[picNum], new Rectangle(0, 0, Width, Height), 0, 0, Width, Height, GraphicsUnit.Pixel, Constants.ia);
                }
                else
                {
                    pevent.Graphics.FillRectangle(MyBrushes.White, 1, 1, this.Width - 2, this.Height - 2);
                }
                if (Text != "")
                {

                    // Shorter captions move right by 2 pixels per character under 9. With
                    // leftSpace 2, "Move" (4 characters) starts at 2 + (9 - 4) * 2 = 12. Captions
                    // longer than 9 characters move left of leftSpace.
                    pevent.Graphics.DrawString(Text, font, MyBrushes.White, leftSpace + (9 - Text.Length) * 2, fromTop);
                }
                
            }
        }

        /// <summary>
        /// Paints synchronously onto the control's surface, instead of invalidating it and waiting
        /// for a later paint.
        /// </summary>
        public void rePaint()
        {
            using (Graphics g = CreateGraphics()) OnPaint(new PaintEventArgs(g, Bounds));
        }

        public bool toggleState()
        {
            state = !state;
            if (state)
                fromTop = 5;
            else
                fromTop = 3;
            using (Graphics g = CreateGraphics()) OnPaint(new PaintEventArgs(g, Bounds));
            return state;
        }

        public void setState(bool nuState)
        {
            state = nuState;
            if (nuState)
                fromTop = 5;
            else
                fromTop = 3;
            using (Graphics g = CreateGraphics()) OnPaint(new PaintEventArgs(g, Bounds));
        }

        private short getPicNum()
        {
            if (state)
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// Both states share the same bitmap, so afterwards the state changes only the caption
        /// offset.
        /// </summary>
        public void setPic(Bitmap pic)
        {
            this.pic = new Bitmap[2];
            this.pic[0] = pic;
            this.pic[1] = pic;
        }

        /// <summary>
        /// Copies the area of the given picture that lies under the button. For Left 40, Top 10 and
        /// size 60x20, the source pixels are x 40..99 and y 10..29. The picture must cover that
        /// area.
        /// </summary>
        public void setBackPic(Bitmap pic)
        {
            this.back = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(back);
            g.DrawImage(pic, new Rectangle(0, 0, Width, Height), new Rectangle(Left, Top, Width, Height), GraphicsUnit.Pixel);
            g.Dispose();
        }

        /// <summary>
        /// pic[0] then refers to the same Bitmap object as back; no copy is made.
        /// </summary>
        public void dublicateBackPic()
        {
            pic[0] = back;
        }

        private void updatePic()
        {
        }

        public bool getState()
        {
            return state;
        }

        /// <summary>
        /// Hit test on pic[0]: true only if the pixel has green not 0, red not 255 and blue not
        /// 255. Pure green (0,255,0) counts as a hit. Black (0,0,0) and magenta (255,0,255) do not.
        /// x and y must lie inside pic[0], or GetPixel throws.
        /// </summary>
        public bool clickedButton(int x, int y)
        {
            if (pic[0].GetPixel(x, y).G != 0)
                if (pic[0].GetPixel(x, y).R != 255)
                    if (pic[0].GetPixel(x, y).B != 255)
                        return true;
                    else
                        return false;
                else
                    return false;
            else
                return false;
        }

        /// <summary>
        /// Left empty so the default background erase is skipped; OnPaint covers the whole area
        /// itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }

    }
}
