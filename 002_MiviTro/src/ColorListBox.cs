using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    public class ColorListBox : ListBox {
        public ColorListBox(int width, int height) { Width = width; Height = height; }
        public bool addColor(GAPIcolorSaver c) { return false; }
        public void changeSelected(GAPIcolorSaver c) { }
        public void clear() { }
        public GAPIcolorSaver getSelected() { return null; }
        public int getSelectedIndex() { return -1; }
    }
}
