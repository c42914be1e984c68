using System;
using System.Drawing;
using System.Windows.Forms;

namespace PoRoBaDLLPC
{
	/// <summary>
	/// Summary description for ActiveCharInfo. <br />
	/// These classes are to refresh the column-bars in a dynamic way (without much loss of performance - as I've heared, instances of this class lead to a perfomance gain)
	/// </summary>
	public class ActiveCharInfo : System.Windows.Forms.Control
	{
		/// <summary>
		/// Drawn as the whole face of the control. OnPaintBackground does nothing, so nothing else
		/// clears the area.
		/// </summary>
		Bitmap pic;

		StateButton sBtnName;
		StateButton sBtnCharPic;
		ColumnBars columnBars;

		Charakter who;

		/// <summary>
		/// Parent is set before the child controls are created, because their setup and the
		/// handlers reach Parent.Parent.
		/// </summary>
		public ActiveCharInfo(short x, short y, short width, short height, Bitmap backPic, Control parent)
		{
			Left = x;
			Top = y;
			Width = width;
			Height = height;

			pic = createPic(backPic);

			Parent = parent;
			sBtnName = new StateButton("", new Point(0, 0), new Size(50, 15), null, false, null, this);
			sBtnName.setBackPic(backPic);
			// Child controls are laid out at fixed pixel positions: a 50x15 name strip, a 30x30
			// picture below it, and the bars to the right at x 30.
			sBtnName.dublicateBackPic();
			sBtnCharPic = new StateButton("", new Point(0, 15), new Size(30, 30), null, false, null, this);
			sBtnCharPic.setBackPic(backPic);
			columnBars = new ColumnBars(30, 15, 20, 30, 4, 30, 2, null, this);
			columnBars.setBackPic(backPic);
			
			sBtnName.Click += new EventHandler(sBtnName_Click);
			sBtnCharPic.Click += new EventHandler(sBtnCharPic_Click);
		}

		/// <summary>
		/// creates pic for this component. If param bit != null, the param is returned
		/// </summary>
		/// <param name="bmp">actual image of this component</param>
		/// <returns></returns>
		private Bitmap createPic(Bitmap bmp)
		{
			if(bmp != null)
				return bmp;
			else
			{
				bmp = new Bitmap(Width, Height);
				using (Graphics g = Graphics.FromImage(bmp)) g.FillRectangle(MyBrushes.Gray, 0, 0, Width, Height);
				return bmp;
			}
		}

		/// <summary>
		/// paints this Control
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.DrawImage(pic, 0, 0);
		}

		/// <summary>
		/// paints this Control's background
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
		}

		/// <summary>
		/// changes to who-Charakter-instance. <br />
		/// </summary>
		/// <param name="who">Charakter-instance which should be shown in this compelmet</param>
		public void setCharakter(Charakter who)
		{
			this.who = who;
			sBtnCharPic.setPic(who.getDetailPic());
			sBtnCharPic.rePaint();
			sBtnName.Text = who.getName();
			sBtnName.rePaint();
			columnBars.setChar(who);
		}

		public void rePaint()
		{
			columnBars.rePaint();
		}

		/// <summary>
		/// Assumes the grandparent is a Painter. If it is anything else, the cast throws. Does
		/// nothing useful before setCharakter has been called.
		/// </summary>
		protected void sBtnCharPic_Click(object sender, EventArgs e)
		{
			((Painter)Parent.Parent).openCharDetail(who);
		}
		
		protected void sBtnName_Click(object sender, EventArgs e)
		{
			((Painter)Parent.Parent).centerMap(who.getPosition(), false);
		}
	}
}
