using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    [Serializable]
    public class GAPIimageSaver {
        private string[] picPaths;
        private int width, height;
        public GAPIimageSaver(int width, int height, string[] picPaths) { this.width = width; this.height = height; this.picPaths = (string[])picPaths.Clone(); }
        public string[] PicPaths { get { return picPaths; } }
        public int Width { get { return width; } set { width = value; } }
        public int Height { get { return height; } set { height = value; } }
        public Bitmap getBitmap() { return new Bitmap(width, height); }
        public void update() { }
        public bool equals(GAPIimageSaver other) { return false; }
        public GAPIimageSaver Clone() { return new GAPIimageSaver(width, height, picPaths); }
        public GAPIimageSaver getFirstFrame() { return new GAPIimageSaver(width, height, new string[] { picPaths[0] }); }
    }
}
