using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    public class GAPIimageCreator : Form {
        public GAPIimageCreator() { }
        public GAPIimageCreator(GAPIimageSaver source) : this() { reset(source); }
        public void lockOnSize(int width, int height) { }
        public void unlockSize() { }
        public void reset() { }
        public void reset(GAPIimageSaver source) { }
        public GAPIimageSaver getGAPIimageSaver() { return null; }
    }
}
