using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    public class DataHandler {
        public static void clear() { }
        public static short addGapiImage(GAPIimageSaver image) { return -1; }
        public static void export(string path) { }
    }
}
