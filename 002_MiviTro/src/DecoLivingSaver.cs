using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    [Serializable]
    public class DecoLivingSaver {
        public string name;
        public GAPIimageSaver[] standImages, moveImages;
        public DecoLivingSaver() { standImages = new GAPIimageSaver[4]; moveImages = new GAPIimageSaver[4]; }
        public string checkForCorrectness() { return ""; }
        public bool equals(DecoLivingSaver toCompare) { return false; }
        public override string ToString() { return name; }
    }
}
