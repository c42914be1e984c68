using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    [Serializable]
    public class CharakterSaver {
        public string name;
        public ushort speed, maxHP, maxSP, maxAP, evasionPoints, basicArmor;
        public byte seeRange;
        public bool seeThrough;
        public float hpRegRate, spRegRate;
        public Resistency[] resistencies;
        public GAPIimageSaver[] standPix, movePix, gotHurtPix;
        public GAPIimageSaver detailPic;
        public ActionSaver action1, action2;
        public CharakterSaver() {
            standPix = new GAPIimageSaver[4]; movePix = new GAPIimageSaver[4]; gotHurtPix = new GAPIimageSaver[4];
            resistencies = new Resistency[4];
        }
        public string checkForCorrectness() { return ""; }
        public string getDescription() { return name; }
        public override string ToString() { return name; }
        public void export(BinaryWriter writeTo) { }
    }
}
