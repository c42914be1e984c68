using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    public class SplitImageCreator : Form {
        public SplitImageCreator() { }
        public GAPIimageSaver[] getSplitImages() { return new GAPIimageSaver[0]; }
    }
}
