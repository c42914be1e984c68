/*
 * Full-size overlay over its parent, hidden at creation and painted solid blue; its size is copied
 * from the parent once, in the constructor. show brings it to the front and paints at once, hide
 * only hides it, and clear removes its child controls and disposes it.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;

namespace PoRoBaDLLPC
{
    public class frmOptions : Control
    {
        private Button btn;

        public frmOptions(Control parent) 
        {
            Visible = false;
            Parent = parent;
            Left = 0;
            Top = 0;
            Width = parent.Width;
            Height = parent.Height;

            btn = new Button();
            btn.Top = 20;
            btn.Left = 20;
            btn.Width = 60;
            btn.Height = 20;
        }

        public void show()
        {
            BringToFront();
            Visible = true;
            Invalidate();
            using (Graphics g = CreateGraphics()) OnPaint(new PaintEventArgs(g, new Rectangle(Left, Top, Width, Height)));
        }
        public void hide()
        {
            Visible = false;
        }

        public void clear()
        {
            Controls.Clear();
            Dispose();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.FillRectangle(MyBrushes.Blue, 0, 0, Width, Height);
        }
    }
}
