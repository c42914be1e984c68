using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PoRoBaDLLPC
{
    /// <summary>
    /// this is for displaying details about an Charakter
    /// VERY HACKED TOGETHER
    /// </summary>
    public class DetailView:Control
    {
        Font font=new Font(FontFamily.GenericSansSerif, 6.5F, FontStyle.Regular);
        Brush brush=MyBrushes.White;
        private Bitmap pic;	
        private Bitmap backPic;
        private DetailViewScroll scrollArea;
        private ColumnBars columnBars;
        private StateButton sBtnBack;
        private short topHeight;
        private Charakter who;

        /// <summary>
        /// standard constructor
        /// </summary>
        /// <param name="x">x-location</param>
        /// <param name="y">y-location</param>
        /// <param name="ctlWidth">width of the control (as displayed not as it is)</param>
        /// <param name="ctlHeight">height of the control (as displayed not as it is)</param>
        /// <param name="topHeight">height of the non-scrollable part</param>
        /// <param name="backPic">the background of the control</param>
        /// <param name="parent">the parent of the control</param>
        public DetailView(short x, short y, short ctlWidth, short ctlHeight, short topHeight, Bitmap backPic, Control parent)
        {
            Left=x;
            Top=y;
            Width=ctlWidth;
            Height=ctlHeight;
            this.topHeight=topHeight;
            Parent=parent;
            // Width and Height must be set first, because createPic sizes its fallback background
            // from them.
            this.backPic=createPic(backPic);

            pic=new Bitmap(Width, topHeight);
            // The scroll area fills the part below topHeight and receives the raw backPic
            // argument, so it makes its own fallback when that argument is null.
            scrollArea=new DetailViewScroll(0, topHeight, (short) Width, (short) (Height-topHeight), backPic, this);
            columnBars=new ColumnBars(45, 40, 20, 30, 4, 30, 2, null, this);
            sBtnBack=new StateButton("back", new Point(170, 10), new Size(60, 20), null, false, this);
            // The back button reuses the move-button skin picture.
            sBtnBack.setPic(SkinLoader.getPic(enmSkinElement.btnMove));
            sBtnBack.Click+=new EventHandler(sBtnBack_Click);
            Visible=false;
        }
		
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
                using (Graphics g=Graphics.FromImage(bmp)) g.FillRectangle(MyBrushes.RosyBrown, 0,0, Width, Height);
                return bmp;
            }
        }
        #endregion creation

        #region paint
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawImage(pic, 0, 0);
            sBtnBack.rePaint();
        }

        /// <summary>
        /// kills Windows.PaintBackground EventHandler
        /// </summary>
        /// <param name="pevent"></param>
        protected override void OnPaintBackground (PaintEventArgs pevent)	
        {			
            return;
        }
		
        /// <summary>
        /// creates display for given charakter on former Pic (creates it if not existent)
        /// and displays it
        /// </summary>
        /// <param name="who">the charakter...</param>
        private void createPic(Charakter who)
        {
            Graphics gr=Graphics.FromImage(pic);
            gr.DrawImage(backPic, 0,0);

            // This larger font is created on every call and disposed after drawing.
            Font font2=new Font(FontFamily.GenericSansSerif, 10.0F, FontStyle.Bold);

            //first name and team
            gr.DrawString(who.getName()+" - Team "+who.getTeam(), font2, brush, 15,10);
            //the charakter image
            gr.DrawImage(who.getDetailPic(), 10, 40);

            //HPAPSP
            gr.DrawString("HP: "+who.getHP()+" / "+who.getMaxHP(), font, brush, 80, 30);
            gr.DrawString("AP: "+who.getActionPoints()+" / "+who.getMaxAP(), font, brush, 80, 45);
            gr.DrawString("SP: "+who.getSP()+" / "+who.getMaxSP(), font, brush, 80, 60);

            //displays textuall if not done with pics
            gr.DrawString("Armor: "+who.getBasicArmor()+" ("+who.getArmor(enmActionTypes.blunt)
                +"/"+who.getArmor(enmActionTypes.sharp)
                +"/"+who.getArmor(enmActionTypes.armorPiercing)
                +"/"+who.getArmor(enmActionTypes.elemental)+")", font, brush, 80, 85);

            //displays the result
            font2.Dispose();
            gr.Dispose();
            // The result is drawn immediately as well as being kept for OnPaint.
            using (Graphics g=CreateGraphics()) g.DrawImage(pic, 0, 0);
        }
		
        /// <summary>
        /// every detailview is for 1 charakter...
        /// </summary>
        /// <param name="who"></param>
        public void setCharakter(Charakter who)
        {
            this.who=who;
            // The order matters: this view comes to the front and is shown before its children
            // draw, so that they are drawn inside it (Mono keeps a child whose window is made
            // before its parent's outside of it).
            BringToFront();
            Visible=true;
            scrollArea.reset(who);
            columnBars.setChar(who);
            createPic(who);
        }
        #endregion paint

        #region buttonevents
        private void sBtnBack_Click(object sender, EventArgs e)
        {
            Visible=false;
            ((Painter) Parent).BringToFront();
            ((Painter) Parent).update();
        }
        #endregion buttonevents
	
    }
}
