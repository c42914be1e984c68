using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    [Serializable]
    public class TemporaryEffectSaver {
        public string name, description;
        public ushort duration;
        public short hpRoundChange, spRoundChange;
        public short armorChange, epChange, maxHpChange, maxSpChange, maxApChange, speedChange, seeRangeChange;
        public bool changesTeam;
        public float hpRegChange, spRegChange;
        public string checkForCorrectness() { return ""; }
        public string getDescription() { return name; }
        public override string ToString() { return name; }
        public void export(BinaryWriter writeTo) { }
    }
}
