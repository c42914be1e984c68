using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PoRoBaDLLPC
{
    /// <summary>
    /// scrollable pic-container
    /// </summary>
    public class ScrollPic:Control
    {
        private static Font font=new Font(FontFamily.GenericSansSerif, 6.5F, FontStyle.Regular);
        private Bitmap pic;
        private int topP=0;
        private bool dragging=false;
        private int oldY;

        public ScrollPic()
        {
            
        }
        
        #region construction
        /// <summary>
        /// standard constructor
        /// </summary>
        /// <param name="pic">a bitmap that is shown</param>
        /// <param name="x">x-location</param>
        /// <param name="y">y-location</param>
        /// <param name="width">width of the picture (as displayed not as it is)</param>
        /// <param name="height">height of the picture (as displayed not as it is)</param>
        public ScrollPic(Bitmap pic, short x, short y, short width, short height, Control parent)
        {
            this.pic=pic;
            Left=x;
            Top=y;
            Width=width;
            Height=height;
            Parent=parent;
        }
        #endregion construction

        #region paint
        protected override void OnPaint(PaintEventArgs e)
        {
            // Assumes pic is not null; the parameterless constructor leaves it null.
            e.Graphics.DrawImage(pic, new Rectangle(0,0, Width, Height), new Rectangle(0,topP, Width, Height), GraphicsUnit.Pixel);
        }

        /// <summary>
        /// kills Windows.PaintBackground EventHandler
        /// </summary>
        /// <param name="pevent"></param>
        protected override void OnPaintBackground (PaintEventArgs pevent)
        {			
            // Skipping background erase avoids flicker, since OnPaint covers the whole control.
            return;
        }

        /// <summary>
        /// sets a new pic
        /// </summary>
        /// <param name="pic">the new Pic</param>
        protected void setPic(Bitmap pic)
        {
            this.pic=pic;
            topP=0;
            rePaint();
            return;
        }

        protected void rePaint()
        {
            // Paints directly through a new Graphics each time instead of invalidating the control.
            using (Graphics g=this.CreateGraphics()) OnPaint(new PaintEventArgs(g, Bounds));
            return;
        }
        #endregion paint
		
        #region mouse events
        protected override void OnMouseDown(MouseEventArgs e)
        {
            dragging=true;
            oldY=e.Y;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // A drag moves the view by 2 pixels per mouse move once the pointer is more than 1
            // pixel from the press point. oldY is not updated, so holding still past that point
            // keeps scrolling.
            if (dragging)
                if(e.Y>oldY+1)//dragged down
                {
                    // Stops when the bottom of pic reaches the bottom of the control; topP can
                    // exceed that limit by up to 1 pixel.
                    if (topP<pic.Height-Height)
                    {
                        topP+=2;
                        rePaint();
                    }
                }
                else if(e.Y<oldY-1 && topP>0)//dragged up
                {
                    topP-=2;
                    rePaint();
                }
            base.OnMouseMove(e);//for forwarding the Event
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragging=false;
            return;
        }
        #endregion mouse events

        /// <summary>
        /// Advances yPos by 15 pixels per line; for example (1, 2) gives 31.
        /// </summary>
        protected short lineFeedCR(short yPos, short count)
        {
            while (count>0)
            {
                yPos+=15;
                count--;
            }
            return yPos;
        }
    }
}
