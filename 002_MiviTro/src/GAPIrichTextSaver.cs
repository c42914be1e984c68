using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    [Serializable]
    public class GAPIrichTextSaver {
        public string taggedText = "";
        public ArrayList colors = new ArrayList(), fonts = new ArrayList(), images = new ArrayList();
        public GAPIrichTextSaver clone() { return this; }
        public void paintYourselfAt(Graphics g, Rectangle area, int yOffset) { }
        public void update() { }
        public string getTextUntagged() { return taggedText; }
    }
}
