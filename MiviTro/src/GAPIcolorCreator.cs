/*
 * Lets the user build a colour of one or more frames. Each colour picked in a ColorDialog is
 * passed through colorToRaw and back through rawToColor, so it is stored and shown as the rounded
 * value. A timer steps the preview through the frames, and done only closes the dialog when at
 * least one frame exists. The caller reads the result with getGAPIcolor after the dialog returns
 * OK.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace MiviTro {
    /// <summary>
    /// Builds a colour of one or more frames: each picked colour is shown as the game's 16-bit form
    /// shows it, and the preview cycles through the frames.
    /// </summary>
    public class GAPIcolorCreator : Form {
        /// <summary>
        /// Boxed Color values in frame order.
        /// </summary>
        private ArrayList frames = new ArrayList();
        /// <summary>
        /// Index of the frame shown in the preview; the tick wraps it with a modulo, so removing
        /// frames cannot push it out of range for long.
        /// </summary>
        private int shown;
        private Panel framesPanel = new Panel(), preview = new Panel();
        private Timer animation = new Timer();

        public GAPIcolorCreator() {
            Text = "GAPIcolorCreator";
            ClientSize = new Size(320, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            framesPanel.SetBounds(8, 8, 240, 40);
            framesPanel.BorderStyle = BorderStyle.FixedSingle;
            framesPanel.Paint += new PaintEventHandler(framesPanel_Paint);
            preview.SetBounds(264, 8, 48, 40);
            preview.BorderStyle = BorderStyle.FixedSingle;
            Button butAdd = addButton("add color", 8, new EventHandler(butAdd_Click));
            Button butRemove = addButton("remove last", 88, new EventHandler(butRemove_Click));
            Button butDone = addButton("done", 168, new EventHandler(butDone_Click));
            // Cancel needs no handler: its DialogResult closes the modal dialog.
            Button butCancel = addButton("cancel", 248, null);
            butDone.BackColor = Color.ForestGreen;
            butCancel.BackColor = Color.Brown;
            butCancel.DialogResult = DialogResult.Cancel;
            // Enter goes through butDone_Click, so an empty colour is refused there too.
            AcceptButton = butDone;
            CancelButton = butCancel;
            Controls.Add(framesPanel);
            Controls.Add(preview);
            animation.Interval = Constants.ANIMATION_DELAY;
            animation.Tick += new EventHandler(animation_Tick);
            animation.Start();
        }

        public GAPIcolorSaver getGAPIcolor() {
            // Called before any frame is added, this returns a colour with zero frames.
            return new GAPIcolorSaver((Color[])frames.ToArray(typeof(Color)));
        }

        private Button addButton(string text, int x, EventHandler click) {
            Button button = new Button();
            button.Text = text;
            // All four buttons share row y 72 at 64x40, spaced 80 pixels apart by their x values.
            button.SetBounds(x, 72, 64, 40);
            if (click != null)
                button.Click += click;
            Controls.Add(button);
            return button;
        }

        private void butAdd_Click(object sender, EventArgs e) {
            ColorDialog dialog = new ColorDialog();
            if (dialog.ShowDialog() == DialogResult.OK) {
                // rawToColor shifts each 5-bit channel left by 3, so every stored channel is a
                // multiple of 8 from 0 to 248.
                frames.Add(GAPIcolorSaver.rawToColor(GAPIcolorSaver.colorToRaw(dialog.Color)));
                framesPanel.Invalidate();
            }
        }

        private void butRemove_Click(object sender, EventArgs e) {
            if (frames.Count > 0) {
                frames.RemoveAt(frames.Count - 1);
                framesPanel.Invalidate();
            }
        }

        private void butDone_Click(object sender, EventArgs e) {
            // DialogResult stays unset here, so the dialog remains open.
            if (frames.Count == 0) {
                MessageBox.Show("please add at least one color first!");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void framesPanel_Paint(object sender, PaintEventArgs e) {
            for (int i = 0; i < frames.Count; i++) {
                using (SolidBrush brush = new SolidBrush((Color)frames[i])) {
                    // The squares are 20 pixels wide and spaced 24 apart: the tenth one ends at 4
                    // + 9 * 24 + 20 = 240, the panel's width, and later ones are clipped.
                    e.Graphics.FillRectangle(brush, 4 + i * 24, 8, 20, 20);
                }
            }
        }

        private void animation_Tick(object sender, EventArgs e) {
            if (frames.Count == 0)
                return;
            // With 3 frames the shown index runs 0, 1, 2, 0.
            shown = (shown + 1) % frames.Count;
            preview.BackColor = (Color)frames[shown];
        }

        protected override void Dispose(bool disposing) {
            // The timer belongs to no components container, so it is disposed here by hand.
            if (disposing)
                animation.Dispose();
            base.Dispose(disposing);
        }
    }
}
