using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    public class MapPainter : Control {
        public MapPainter(EditorForm dataSource, MapCreator creator, int width, int height) { Width = width; Height = height; }
        public void repaint() { }
    }
}
