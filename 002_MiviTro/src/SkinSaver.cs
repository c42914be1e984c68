using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    public class SkinSaver {
        public void setSkinFont(enmSkinFont which, GAPIfontSaver font) { }
        public void setTextColor(GAPIcolorSaver color) { }
        public void setSkinImage(enmSkinImage which, GAPIimageSaver image) { }
        public string checkForCompleteness() { return null; }
        public void exportSkin(string path) { }
    }
}
