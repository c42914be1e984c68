using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    [Serializable]
    public class HeroAbilitySaver {
        public string name, description;
        public ActionSaver action;
        public CharakterSaver charakter;
        public bool unleashing, summoning, farSee, seeThru;
        public GAPIimageSaver initiatorEffect;
        public byte numberOfSummons, range;
        public ushort recoveryTime, summoningDuration;
        public string checkForCorrectness() { return ""; }
        public string getDescription() { return name; }
        public override string ToString() { return name; }
        public void export(BinaryWriter writeTo) { }
    }
}
