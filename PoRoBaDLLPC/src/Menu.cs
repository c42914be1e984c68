/*
 * A hidden in-game menu panel with Exit, Save and Load buttons. setVisible shows it and brings it
 * in front of its siblings. Clicking its background hides it again and asks the parent to update.
 * Exit asks the parent to stop the game. The parent must be a Painter, because both the click and
 * the Exit handler cast to it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PoRoBaDLLPC
{
    public class Menu : Control
    {
        StateButton sBtnExit;
        StateButton sBtnSave;
        StateButton sBtnLoad;
        private Bitmap pic;
        private Bitmap createPic(Bitmap bmp)
        {
            // A supplied picture is used as is; without one, a rosy-brown fill of the control's
            // size is drawn, so Width and Height must be set before this runs.
            if (bmp != null)
                return bmp;

            bmp = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(bmp);
            g.FillRectangle(MyBrushes.RosyBrown, 0, 0, Width, Height);
            g.Dispose();

            return bmp;
        }


        public Menu(int x, int y, int width, int height, Bitmap pic, Control parent) {
            Left = x;
            Top = y;
            Width = width;
            Height = height;
            // Parent is set before the buttons are created, and each button is given this menu as
            // its parent.
            Parent = parent;
            this.pic = createPic(pic);
            this.Visible = false;
            Bitmap[] btnBitmaps = new Bitmap[2];
            btnBitmaps[0] = SkinLoader.getPic(enmSkinElement.btnMove);
            // Both button states share one skin bitmap, so a button looks the same in either
            // state.
            btnBitmaps[1] = btnBitmaps[0];
            sBtnExit = new StateButton("Exit", new Point(60, 200), new Size(120, 38), btnBitmaps, false, this);
            sBtnExit.Click += new EventHandler(sBtnExit_Click);
            sBtnSave = new StateButton("Save", new Point(60, 50), new Size(120, 38), btnBitmaps, false, this);
            sBtnSave.Click += new EventHandler(sBtnSave_Click);
            sBtnLoad = new StateButton("Load", new Point(60, 110), new Size(120, 38), btnBitmaps, false, this);
            sBtnLoad.Click += new EventHandler(sBtnLoad_Click);
        }


        protected override void OnPaint(PaintEventArgs e) {
            // The background is drawn first and the buttons are repainted on top of it.
            e.Graphics.DrawImage(pic, 0, 0);
            sBtnExit.rePaint();
            sBtnLoad.rePaint();
            sBtnSave.rePaint();
        }

        protected override void OnClick(EventArgs e) {
            this.Visible = false;
            ((Painter) this.Parent).update();
        }

        public void setVisible() {
            this.Visible = true;
            this.BringToFront();
        }

        public void setFont(Font font) {
            sBtnExit.setFont(font);
            sBtnLoad.setFont(font);
            sBtnSave.setFont(font);
        }

        private void sBtnExit_Click(object sender, EventArgs e) {
            ((Painter)Parent).stopGame();
        }

        private void sBtnSave_Click(object sender, EventArgs e) {
            Console.WriteLine("Saving");
        }

        private void sBtnLoad_Click(object sender, EventArgs e) {
            Console.WriteLine("Loading");
        }
    }
}
