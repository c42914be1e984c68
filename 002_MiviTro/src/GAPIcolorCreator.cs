using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    public class GAPIcolorCreator : Form {
        public GAPIcolorCreator() { }
        public GAPIcolorSaver getGAPIcolor() { return null; }
    }
}
