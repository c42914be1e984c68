/*
 * Shows the info for one map tile as two pages that the user flips by dragging vertically. setTile
 * draws the tile picture and its description lines onto a copy of the background. When the team
 * currently sees a charakter on the tile, setTile builds a bitmap twice the control's height whose
 * lower half holds the charakter page. OnPaint copies the Height-tall window starting at topP out
 * of that bitmap. The mouse handlers switch topP between 0 and Height and show or hide the
 * charakter button, whose click hands the charakter to the Painter two parents up.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PoRoBaDLLPC
{
    /// <summary>
    /// displays detailinfo for the MapEditor
    /// </summary>
    public class DetailArea:ScrollPic
    {
        private static Font font=new Font(FontFamily.GenericSansSerif, 6.5F, FontStyle.Regular);
        /// <summary>
        /// Vertical offset into pic that OnPaint shows: 0 for the tile page, Height for the
        /// charakter page.
        /// </summary>
        private int topP=0;
        /// <summary>
        /// Background drawn under every page; it is never disposed here, so pic is disposed only
        /// when it is a different bitmap.
        /// </summary>
        private Bitmap backpic;
        private Bitmap pic;	
        private bool dragging=false;
        /// <summary>
        /// Y position where the drag started; it is not updated while moving, so each move is
        /// compared with the press point.
        /// </summary>
        private int oldY;
        private StateButton sBtnChar;
        private Tile tile;
        private string[] tileDescription;
        private string[] charDescription;
        /// <summary>
        /// Coordinate of the last tile shown; a different coordinate resets the view to the tile
        /// page.
        /// </summary>
        private Coordinate coord;
		
        #region construction

        public DetailArea(Tile tile, Bitmap backPic, int x, int y, int width, int height, Control parent)
        {
            Left=x;
            Top=y;
            Width=width;
            Height=height;
            Parent=parent;
            // Width and Height are set first because createPic sizes a missing background from
            // them.
            backpic=createPic(backPic);
            pic=backpic;
            this.tile=tile;
            sBtnChar=new StateButton("", new Point(2, 2), new Size(30, 30), null, false, this);
            sBtnChar.Visible=false;
            sBtnChar.Click+=new EventHandler(sBtnChar_Click);
        }

        #region creation
        /// <summary>
        /// creates an empty pic
        /// </summary>
        /// <param name="bmp">if not NULL then returns this-Bitmap</param>
        /// <returns>a Bitmap of same size as this control</returns>
        private Bitmap createPic(Bitmap bmp)
        {
            if (bmp!=null) return bmp;
            else
            {
                // The new bitmap is filled with gray.
                bmp=new Bitmap(Width, Height);
                using (Graphics g=Graphics.FromImage(bmp)) g.FillRectangle(MyBrushes.Gray, 0, 0, Width, Height);
                return bmp;
            }
        }
        #endregion creation

        #endregion construction

        #region paint
        /// <summary>
        /// If tile has been seen before by this team its info is displayed,
        /// if no info is found an emptyPic is displayed...
        /// if also the cahr changes we have to reset the scrolling to top...
        /// </summary>
        /// <param name="tile">the tile to get info for</param>
        /// <param name="description">the infotext for it</param>
        /// <param name="teamNumber">the teamNumber...</param>
        public void setTile(Tile tile, string description, byte teamNumber, Coordinate coord)
        {
            Bitmap nuPic=new Bitmap(Width, Height);
            //draw background
            Graphics gr=Graphics.FromImage(nuPic);
            gr.DrawImage(backpic,0,0);

            // A tile this team has neither visited nor currently sees shows only the background.
            if(tile.visited[teamNumber] || tile.seen[teamNumber]>0)
            {
                short y=1;
                tileDescription=description.Split(new Char[] {'\n'});
                gr.DrawImage(tile.pic,10,10);
                for (int i=0; i<tileDescription.Length; i++)
                {
                    gr.DrawString(tileDescription[i],font,MyBrushes.White,35,y);
                    // lineFeedCR adds 15 pixels per line, so the first line is drawn at y=1 and
                    // the second at y=16.
                    y=lineFeedCR(y, 1);
                }
                //move ContentUpIfMouseUp to topOfDetailArea;
                if (!coord.equals(this.coord) || tile.charakter==null)
                {
                    // The view stays on the charakter page only when the same coordinate is shown
                    // again and it still holds a charakter.
                    topP=0;
                    sBtnChar.Visible=false;
                    System.Console.WriteLine("not the same tile");
                }
                this.coord=coord;

                // The charakter page requires current sight, so a visited tile that is no longer
                // seen shows only its tile info.
                if(tile.seen[teamNumber]>0)
                    if (tile.charakter!=null)
                    {
                        // Rows 0 to Height-1 hold the tile page and rows from Height on hold the
                        // charakter page, matching topP values of 0 and Height.
                        Bitmap nuPic2=new Bitmap(Width, Height*2);
                        Graphics gr2=Graphics.FromImage(nuPic2);
                        gr2.DrawImage(backpic,0,Height);
                        sBtnChar.setPic(tile.charakter.getDetailPic());
											
                        charDescription=tile.charakter.getStats().Split(new Char[] {'\n'});
                        y=62;
                        for (int i=0; i<charDescription.Length; i++)
                        {
                            gr2.DrawString(charDescription[i],font,MyBrushes.White,35,y);
                            y=lineFeedCR(y, 1);
                        }
                        // The finished tile page is copied over the top half, on top of anything
                        // drawn there before.
                        gr2.DrawImage(nuPic,0,0);
                        gr2.Dispose();
                        gr.Dispose();

                        // The old page bitmap is released unless it is the shared background.
                        if (pic!=backpic) pic.Dispose();
                        pic=nuPic2;
                        this.tile=tile;
                        this.tile.charakter=tile.charakter;
                        rePaint();
                        return;
                    }
            }
            gr.Dispose();
            this.tile=tile;
            this.tile.charakter=tile.charakter;
            if (pic!=backpic) pic.Dispose();
            pic=nuPic;
            rePaint();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Only the rows from topP to topP+Height of pic are drawn, unscaled, into the control.
            e.Graphics.DrawImage(pic, new Rectangle(0,0, Width, Height), new Rectangle(0,topP, Width, Height), GraphicsUnit.Pixel);
        }

        /// <summary>
        /// kills Windows.PaintBackground EventHandler
        /// </summary>
        /// <param name="pevent"></param>
        protected override void OnPaintBackground (PaintEventArgs pevent)	
        {			
            return;
        }
			
        public void rePaint()
        {
            sBtnChar.rePaint();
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
            if (dragging)
                if(e.Y>oldY+1)
                {
                    // Flips only when pic is taller than the control; for example, Height 100 with
                    // the 200-pixel double page gives 0<100, while a single page gives 0<0 and
                    // stays put.
                    if (topP<pic.Height-Height)
                    {
                        // Jumps a whole page at once, unlike the stepwise scrolling of ScrollPic.
                        topP=Height;
                        sBtnChar.Visible=true;
                        rePaint();
                    }
                }
                else if(e.Y<oldY-1 && topP>0)
                {
                    topP=0;
                    sBtnChar.Visible=false;
                    rePaint();
                }
            base.OnMouseMove(e);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragging=false;
        }
        #endregion mouse events

        /// <summary>
        /// Expects this control to sit inside a container whose parent is the Painter; any other
        /// nesting makes the cast throw.
        /// </summary>
        private void sBtnChar_Click(object sender, EventArgs e)
        {
            ((Painter) Parent.Parent).showDetail(tile.charakter);			
        }
    }
}
