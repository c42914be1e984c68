using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    [Serializable]
    public class HeroItemSaver {
        [Serializable]
        public class HeroItemVirtue {
            public ItemEffect itemEffect;
            public short amount;
            public byte enhancables;
        }
        public string name, description;
        public HeroItemType type;
        public GAPIimageSaver image;
        public ArrayList virtues;
        public HeroItemSaver() { virtues = new ArrayList(); }
        public string getDescription() { return name; }
        public override string ToString() { return name; }
        public void export(BinaryWriter writeTo) { }
    }
}
