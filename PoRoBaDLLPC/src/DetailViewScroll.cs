using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PoRoBaDLLPC
{
    /// <summary>
    /// scrollable area for showing attacks,movements,defences etc of one charakter...
    /// </summary>
    public class DetailViewScroll:ScrollPic
    {
        private Font font=new Font(FontFamily.GenericSansSerif, 6.5F, FontStyle.Regular);
        Brush brush=MyBrushes.White;
        private int topP=0;
        private bool dragging=false;
        private int oldY;
        private Bitmap pic;
        private Bitmap backPic;
        Charakter who;
		
        #region construction

        #region creation
        /// <summary>
        /// creates an empty pic
        /// </summary>
        /// <param name="pic">if it is not NULL then returns this-Bitmap</param>
        /// <returns>a Bitmap of same size as this control</returns>
        private Bitmap createPic(Bitmap bmp)
        {
            if (bmp!=null) return bmp;
            else
            {
                bmp=new Bitmap(Width, Height);
                using (Graphics g=Graphics.FromImage(bmp)) g.FillRectangle(MyBrushes.RosyBrown, 0, 0, Width, Height);
                return bmp;
            }
        }
        #endregion creation
		
		
        /// <summary>
        /// standard constructor
        /// </summary>
        /// <param name="x">x-location</param>
        /// <param name="y">y-location</param>
        /// <param name="width">width of the control (as displayed not as it is)</param>
        /// <param name="height">height of the control (as displayed not as it is)</param>
        /// <param name="backPic">the back-pic of the control</param>
        /// <param name="parent">the parent of the control</param>
        public DetailViewScroll(short x, short y, short width, short height, Bitmap backPic, Control parent)
        {
            Left=x;
            Top=y;
            Width=width;
            Height=height;
            Parent=parent;
            this.backPic=createPic(backPic);
            // A fixed 240x600 canvas; the scroll range is 600 minus Height whatever the control
            // width.
            pic=new Bitmap(240, 600);
            Visible=false;
        }
        #endregion construction

        #region paint
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawImage(pic, new Rectangle(0,0, Width, Height), new Rectangle(0,topP, Width, Height), GraphicsUnit.Pixel);
        }

        /// <summary>
        /// At present this only repaints the background; who is not drawn.
        /// </summary>
        private void createPic(Charakter who)
        {
            Graphics gr=Graphics.FromImage(pic);
            gr.DrawImage(backPic, 0,0);
            gr.Dispose();

            using (Graphics g=CreateGraphics()) g.DrawImage(pic, 0, 0);
        }
		
        /// <summary>
        /// fills the pic with content for given charakter...
        /// (if not existent creates an instance for store)
        /// </summary>
        /// <param name="who">the charakter</param>
        public void reset(Charakter who)
        {
            topP=0;
            this.who=who;
            createPic(who);
            BringToFront();
            Visible=true;
        }

        /// <summary>
        /// kills Windows.PaintBackground EventHandler
        /// </summary>
        /// <param name="pevent"></param>
        protected override void OnPaintBackground (PaintEventArgs pevent)	
        {			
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
            if (dragging)
                if(e.Y>oldY)//dragged down
                {
                    if (topP<pic.Height-Height)
                    {
                        topP+=5;
                        rePaint();
                    }
                }
                else if(e.Y<oldY && topP>0)//dragged up
                {
                    topP-=5;
                    rePaint();
                }
            oldY=e.Y;
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragging=false;
        }
        #endregion mouse events
    }
}
