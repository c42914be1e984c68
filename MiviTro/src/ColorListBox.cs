using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiviTro {
    /// <summary>
    /// The colours of a rich text, in the order of its colour list (the index is the n of &lt;col|n&gt;);
    /// each row shows the frames of its colour.
    /// </summary>
    public class ColorListBox : ListBox {
        public ColorListBox(int width, int height) {
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemHeight = 25;
            Width = width;
            Height = height;
        }

        /// <summary>
        /// adds the colour unless an equal one is listed; true when added
        /// </summary>
        public bool addColor(GAPIcolorSaver c) {
            foreach (GAPIcolorSaver listed in Items) {
                if (listed.equals(c))
                    return false;
            }
            Items.Add(c);
            return true;
        }

        /// <summary>
        /// replaces the selected colour, which stays selected
        /// </summary>
        public void changeSelected(GAPIcolorSaver c) {
            int index = SelectedIndex;
            if (index < 0)
                return;
            Items[index] = c;
            SelectedIndex = index;
        }

        public void clear() {
            Items.Clear();
        }

        public GAPIcolorSaver getSelected() {
            return (GAPIcolorSaver)SelectedItem;
        }

        public int getSelectedIndex() {
            return SelectedIndex;
        }

        protected override void OnDrawItem(DrawItemEventArgs e) {
            e.DrawBackground();
            if (e.Index < 0)
                return;
            Color[] frames = ((GAPIcolorSaver)Items[e.Index]).getColors();
            for (int i = 0; i < frames.Length; i++) {
                using (SolidBrush brush = new SolidBrush(frames[i])) {
                    e.Graphics.FillRectangle(brush, e.Bounds.X + 2 + i * 24, e.Bounds.Y + 2, 20, 20);
                }
            }
        }
    }
}
