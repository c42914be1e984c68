using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    [Serializable]
    public class GAPIfontSaver {
        public string fontPath;
        public GAPIfontSaver(string path) { fontPath = path; }
        public GAPIfont Font { get { return new GAPIfont(); } }
    }
    public class GAPIfont {
        public void drawString(string text, Color color, int x, int y, Bitmap target) { }
    }
}
