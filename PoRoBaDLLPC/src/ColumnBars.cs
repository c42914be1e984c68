/*
 * Draws a character's HP, AP and SP as three vertical bars in red, green and blue, each filled
 * from the bottom in proportion to current over maximum value. setChar picks the character and
 * repaints at once; setBackPic copies the matching region of a larger picture as a fixed
 * background.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PoRoBaDLLPC
{
	/// <summary>
	/// Summary description for ColumnBars. <br />
	/// Shows HP, AP and SP of a Charakter as columns.
	/// </summary>
	public class ColumnBars : System.Windows.Forms.Control
	{
		Bitmap backPic;

		short colWidth;
		short colSpace;
		short colHeigth;

		Charakter who;

		public ColumnBars(int x, int y, short width, short height, short colWidth, short colHeight, short colSpace, Bitmap backPic, Control parent)
		{
			this.backPic = backPic;
			Left = x;
			Top = y;
			Width = width;
			Height = height;
			colHeigth = colHeight;
			this.colWidth = colWidth;
			this.colSpace = colSpace;

			Parent = parent;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if(backPic != null)
				e.Graphics.DrawImage(backPic, 0, 0);
			else
				e.Graphics.FillRectangle(MyBrushes.Gray, 0, 0, Width, Height);

			if(who == null)
				return;

			//DRAW HP-bar (if char present)
			int left = colSpace;
			// Example: 30 of 60 HP with colHeigth 30 gives percent 0.5, height 15 and top 15, so
			// the bar fills the lower half of the column.
			float percent = (float)who.getHP()/(float)who.getMaxHP();
			int height = (int)(colHeigth * percent);
			int top = colHeigth - height;
			// When the height is zero or less, nothing is drawn and the column shows only
			// background.
			if(height > 0)
				e.Graphics.FillRectangle(MyBrushes.Red, left, top, colWidth, height);
			//DRAW AP-bar
			left += colWidth + colSpace;
			percent = (float)who.getActionPoints()/(float)who.getMaxAP();
			height = (int)(colHeigth * percent);
			top = colHeigth - height;
			if(height > 0)
				e.Graphics.FillRectangle(MyBrushes.Green, left, top, colWidth, height);
			//DRAW SP-bar
			left += colWidth + colSpace;
			percent = (float)who.getSP()/(float)who.getMaxSP();
			height = (int)(colHeigth * percent);
			top = colHeigth - height;
			if(height > 0)
				e.Graphics.FillRectangle(MyBrushes.Blue, left, top, colWidth, height);
		}

		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			//do nothing (because DoubleBuffer is used)
		}
	
		/// <summary>
		/// refreshes the control
		/// </summary>
		public void rePaint()
		{
			// Paints directly via CreateGraphics instead of invalidating.
			using (Graphics g = CreateGraphics()) OnPaint(new PaintEventArgs(g, Bounds));
		}
		
		public void setChar(Charakter who)
		{
			this.who = who;
			rePaint();
		}

		public void setBackPic(Bitmap pic)
		{
			backPic = new Bitmap(Width, Height);
			Graphics g = Graphics.FromImage(backPic);
			// The source rectangle uses this control's Left and Top, so pic is expected to cover
			// the parent's area at the same coordinates.
			g.DrawImage(pic, new Rectangle(0, 0, Width, Height), new Rectangle(Left, Top, Width, Height), GraphicsUnit.Pixel);
			g.Dispose();
		}

	}
}
