/*
 * Draws the in-game command panel: a background bitmap, four NuStateButtons (move, two actions,
 * end turn), a scrolling message field, a tile detail area and an info box for the active
 * character. A button click toggles that button, switches the other buttons off through
 * resetButtons, tells the Painter which glow to show or drop, and then asks it to redraw.
 * updateButtons keeps visibility and pressed states in line with what the Painter reports the
 * active character can do, and ends in updateBtnState, which passes the Painter one button state.
 * All game decisions are left to the Painter.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PoRoBaDLLPC
{
    public class NuInterface : Control
    {
        Bitmap pic;
        NuStateButton sBtnAct1;
        NuStateButton sBtnAct2;
        NuStateButton sBtnEndTurn;
        NuStateButton sBtnMove;
        ScrollText msgField;
        DetailArea detailArea;
        ActiveCharInfo activeCharInfo;
        /// <summary>
        /// Same object as Parent, kept with its Painter type so calls need no cast.
        /// </summary>
        private Painter painter;

        /// <summary>
        /// Falls back to a RosyBrown fill sized from Width and Height, so those must be set before
        /// it is called.
        /// </summary>
        private Bitmap createPic(Bitmap bmp) {
            if (bmp != null) {
                return bmp;
            }
            bmp = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(bmp);
            g.FillRectangle(MyBrushes.RosyBrown, 0, 0, Width, Height);
            g.Dispose();
            return bmp;
        }


        /// <summary>
        /// The parent must be set before the child controls are created, because DetailArea takes
        /// the painter's selected tile.
        /// </summary>
        public NuInterface(Bitmap picture, int x, int y, int width, int height, Painter parent) {
            Left = x;
            Top = y;
            Width = width;
            Height = height;
            // Width and Height are assigned above, so the fallback bitmap gets the panel's size.
            this.pic = createPic(picture);
            Parent = parent;
            this.painter = parent;
            // All buttons sit at x 178, stacked at y 0, 20, 40 and 60 (move, act1, act2, end
            // turn); end turn gets one picture, the others a normal and a pressed one.
            sBtnEndTurn = new NuStateButton("End Turn", 178, 60, this, SkinLoader.getPic(enmSkinElement.btnEndTurn));
            sBtnEndTurn.Click += new EventHandler(sBtnEndTurn_Click);
            sBtnMove = new NuStateButton("move", 178, 0, this, SkinLoader.getPic(enmSkinElement.btnMove), SkinLoader.getPic(enmSkinElement.btnMovePressed));
            sBtnMove.Click += new EventHandler(sBtnMove_Click);
            sBtnAct1 = new NuStateButton("Action1", 178, 20, this, SkinLoader.getPic(enmSkinElement.btnAct1), SkinLoader.getPic(enmSkinElement.btnAct1Pressed));
            sBtnAct1.Click += new EventHandler(sBtnAct1_Click);
            sBtnAct2 = new NuStateButton("Action2", 178, 40, this, SkinLoader.getPic(enmSkinElement.btnAct2), SkinLoader.getPic(enmSkinElement.btnAct2Pressed));
            sBtnAct2.Click += new EventHandler(sBtnAct2_Click);
            detailArea = new DetailArea(painter.getSelectedTile(), SkinLoader.getPic(enmSkinElement.DetailArea), 65, 17, 110, 60, this);
            activeCharInfo = new ActiveCharInfo(5, 17, 50, 60, SkinLoader.getPic(enmSkinElement.ActiveCharInfo), this);
            msgField = new ScrollText("There U go!!", new Point(5, 2), new Size(170, 13), 1, 55, SkinLoader.getPic(enmSkinElement.TextField), this);
            msgField.addText("line 2");
            msgField.addText("line 3");
            // Raises the panel in the z-order among the painter's child controls so it is drawn
            // above its siblings.
            BringToFront();
        }

        public void updateCol() {
            activeCharInfo.rePaint();
        }

        public void showMessage(String str) {
            msgField.addText(str);
        }

        /// <summary>
        /// The character must provide actions at index 0 and 1.
        /// </summary>
        public void setActiveCharakter(Charakter c) {
            activeCharInfo.setCharakter(c);
            sBtnAct1.Text = c.getAction(0).getName();
            sBtnAct2.Text = c.getAction(1).getName();
            sBtnAct1.rePaint();
            sBtnAct2.rePaint();
        }

        public void setTile(Tile t, String tileDescription, byte team, Coordinate coord) {
            detailArea.setTile(t, tileDescription, team, coord);
        }

        protected override void OnPaint(PaintEventArgs e) {
            e.Graphics.DrawImage(pic, 0, 0);
            // base.OnPaint raises the Paint event after the background is drawn, so any handler
            // draws on top of it.
            base.OnPaint(e);
        }

        /// <summary>
        /// Turning move on clears the other buttons and shows move targets; turning it off removes
        /// them. Both paths redraw.
        /// </summary>
        protected void sBtnMove_Click(object sender, EventArgs e) {
            if (sBtnMove.toggleState()) {
                // An exception from resetting the buttons or setting the glow is only printed, and
                // the redraw below still happens.
                try
                {
                    // The sender is the move button itself, so it keeps its pressed state while
                    // the others are switched off.
                    resetButtons((NuStateButton)sender);
                    painter.setGlowMove();
                }
                catch (Exception m)
                {
                    Console.WriteLine(m.Message);
                }
            }
            else {
                painter.dropGlowMove();
            }
            painter.update();
        }

        /// <summary>
        /// Clears all button states and marks the turn finished for the painter.
        /// </summary>
        protected void sBtnEndTurn_Click(object sender, EventArgs e) {
            // The state is set to none directly rather than through updateBtnState, because every
            // button is unpressed right after.
            painter.setBtnState(NuStateButton.BtnState.none);
            resetButtons(null);
            painter.finished = true;
        }

        /// <summary>
        /// Priority when several are pressed: move, then act1, then act2.
        /// </summary>
        private void updateBtnState() {
            if (sBtnMove.getState()) {
                painter.setBtnState(NuStateButton.BtnState.move);
            }
            else if (sBtnAct1.getState()) {
                painter.setBtnState(NuStateButton.BtnState.act1);
            }
            else if (sBtnAct2.getState()) {
                painter.setBtnState(NuStateButton.BtnState.act2);
            }
            else {
                painter.setBtnState(NuStateButton.BtnState.none);
            }
        }

        protected void sBtnAct1_Click(object sender, EventArgs e) {
            // If the character cannot perform the action, the button is switched back off at once.
            if (((NuStateButton)sender).toggleState())
            {
                // Index 0 matches getAction(0), which gives this button its label.
                if (!painter.canCharPerformAction(0)) {
                    sBtnAct1.setState(false);
                }
                else {
                    resetButtons((NuStateButton)sender);
                    painter.setGlowAction(0);
                }
            }
            else {
                painter.dropGlowAction(0);
            }
            painter.update();
        }

        /// <summary>
        /// Works like the first action button, with action index 1.
        /// </summary>
        protected void sBtnAct2_Click(object sender, EventArgs e) {
            if (((NuStateButton)sender).toggleState())
            {
                if (!painter.canCharPerformAction(1)) {
                    sBtnAct2.setState(false);
                }
                else {
                    resetButtons((NuStateButton)sender);
                    painter.setGlowAction(1);
                }
            }
            else {
                painter.dropGlowAction(1);
            }
            painter.update();
        }

        /// <summary>
        /// Switches off every NuStateButton on this control except exclude; null switches off all.
        /// </summary>
        private void resetButtons(NuStateButton exclude) {
            // actionState is zeroed directly, then setActionState(1) is called once for each other
            // NuStateButton, whether or not that button was pressed.
            painter.actionState = 0;
            foreach (Control c in this.Controls) {
                // c.Equals(null) is false for a control, so a null exclude leaves every
                // NuStateButton to be switched off.
                if (c is NuStateButton && ! c.Equals(exclude)) {
                    painter.setActionState(1);
                    ((NuStateButton)c).setState(false);
                }

            }    
        }

        /// <summary>
        /// Repaints every NuStateButton child, hidden ones included.
        /// </summary>
        private void rePainttButtons()
        {
            foreach (Control c in this.Controls)
            {
                if (c is NuStateButton)
                    ((NuStateButton)c).rePaint();
            }
        }

        /// <summary>
        /// Without a possible move all buttons are hidden and unpressed; otherwise each action
        /// button follows whether that action can be performed. The painter's state is then synced.
        /// </summary>
        public void updateButtons() {
            // The move check governs everything: without a possible move the action buttons are
            // hidden even when their actions could be performed.
            if (painter.canCharPerformMove()) {
                sBtnMove.Visible = true;
                if (painter.canCharPerformAction(0)) {
                    sBtnAct1.Visible = true;
                }
                else {
                    sBtnAct1.Visible = false;
                    sBtnAct1.setState(false);
                }

                if (painter.canCharPerformAction(1)) {
                    sBtnAct2.Visible = true;
                } else {
                    sBtnAct2.Visible = false;
                    sBtnAct2.setState(false);
                }
            }
            else {
                sBtnMove.Visible = false;
                sBtnMove.setState(false);
                sBtnAct1.Visible = false;
                sBtnAct2.Visible = false;
                sBtnAct1.setState(false);
                sBtnAct2.setState(false);
            }
            // Runs last so the painter sees the states cleared above; for example, if act1 was
            // pressed and its action is no longer possible, setState(false) turns it off and the
            // painter gets none unless move or act2 is still pressed.
            updateBtnState();
            
        }
    }
}
