/*
 * Owner-drawn button with an on/off state that picks between a normal and a pressed picture, or
 * fills with a brush when no pictures are given. Every constructor ends in the base one that sets
 * text, parent and bounds; the picture variants then normalise their input to a two-element array,
 * and the size-less variants take their size from the first picture. toggleState and setState
 * repaint at once through rePaint, and clickedButton hit-tests a point against the normal
 * picture's colours.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PoRoBaDLLPC
{
	public class NuStateButton : Control
	{
		public enum BtnState : byte{none=99, move=0, act1=1, act2=2};
		/// <summary>
		/// Index 0 is the normal picture, 1 the pressed one; null when the button is brush-filled.
		/// </summary>
		Bitmap[] pic;
		bool state;
		private Brush br = MyBrushes.Gray;

		public NuStateButton(string text, int x, int y, int width, int height, Control parent)
		{
			Text = text;
			Parent = parent;
			Left = x;
			Top = y;
			Width = width;
			Height = height;
			BringToFront();
		}
        public NuStateButton(string text, int x, int y, int width, int height, Control parent, Bitmap[] pic) :
			this(text, x, y, width, height, parent) {
			this.pic = createStatePic(pic);
		}
        public NuStateButton(string text, int x, int y, int width, int height, Control parent, Bitmap pic) :
            this(text, x, y, width, height, parent)
        {
            this.pic = createStatePic(pic);
        }
        public NuStateButton(string text, int x, int y, int width, int height, Control parent, Bitmap pic1, Bitmap pic2) :
            this(text, x, y, width, height, parent)
        {
            pic = createStatePic(pic1, pic2);
        }
		public NuStateButton(string text, int x, int y, Control parent, Bitmap pic1, Bitmap pic2) :
			this(text, x, y, pic1.Width, pic1.Height, parent, pic1, pic2) {}
        public NuStateButton(string text, int x, int y, Control parent, Bitmap[] pic) :
            this(text, x, y, pic[0].Width, pic[0].Height, parent, pic)
        { }
        public NuStateButton(string text, int x, int y, Control parent, Bitmap pic) :
            this(text, x, y, pic.Width, pic.Height, parent, pic)
        { }
		public NuStateButton(string text, int x, int y, int width, int height, Control parent, Brush br) :
			this(text, x, y, width, height, parent) {this.br = br;}

		/// <summary>
		/// A missing pressed-state picture falls back to the normal one; the caller's array is
		/// changed and returned, not copied, unless it holds only the normal picture.
		/// </summary>
		private Bitmap[] createStatePic(Bitmap[] pic){
			// A one-element array gets the same picture twice; an empty one throws.
			if(pic.Length < 2)
				return createStatePic(pic[0]);
			if(pic[1] == null)
				pic[1] = pic[0];
			return pic;
		}
		private Bitmap[] createStatePic(Bitmap pic1, Bitmap pic2) {
			Bitmap[] statePic = new Bitmap[2];
			statePic[0] = pic1;
			statePic[1] = pic2;
			return statePic;
		}
		private Bitmap[] createStatePic(Bitmap pic) {
			Bitmap[] statePic = new Bitmap[2];
			statePic[0] = pic;
			statePic[1] = pic;
			return statePic;
		}

		protected override void OnPaint(PaintEventArgs e) {
			Graphics draw = CreateGraphics();
			if(pic != null)
				draw.DrawImage(pic[getPicNum()], 0, 0);
			else
				draw.FillRectangle(br, 0, 0, Width, Height);
			if(Text != "")
				draw.DrawString(Text, Constants.ButtonFont, Constants.ButtonFontBrush, new RectangleF(4, 2, Width, Height));
			draw.Dispose();
		}
		public void rePaint() {
			// Hidden buttons are not drawn, so a state change while hidden shows only at the next
			// paint.
			if(Visible)
				using (Graphics g = CreateGraphics()) OnPaint(new PaintEventArgs(g, Bounds));
		}
		public bool toggleState() {
			state = !state;
			rePaint();
			return state;
		}
		public void setState(bool nuState) {
			state = nuState;
			rePaint();
		}
		private short getPicNum() {
			return state ? (short)1 : (short)0;
		}
		public bool getState() {
			return state;
		}
		public bool clickedButton(int x, int y) {
			// A hit is a pixel with nonzero green, red below 255 and blue below 255, so the
			// magenta key counts as a miss; x and y must lie inside the normal picture and
			// pictures must be set.
			if(pic[0].GetPixel(x, y).G != 0) {
				if(pic[0].GetPixel(x, y).R != 255) {
					if(pic[0].GetPixel(x, y).B != 255) {
						return true;
					}
				}
			}
			return false;
		}

		public void setText(string text){
			Text = text;
		}
    }
}
