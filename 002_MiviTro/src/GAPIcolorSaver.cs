using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    [Serializable]
    public class GAPIcolorSaver {
        public GAPIcolorSaver(Color[] colors) { }
        public static ushort colorToRaw(Color c) { return 0; }
        public static Color rawToColor(ushort raw) { return Color.Black; }
    }
}
