using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    [Serializable]
    public class RewardSaver {
        public byte talentPoints;
        public ArrayList charakters, actions;
        public RewardSaver() { charakters = new ArrayList(); actions = new ArrayList(); }
        public string getDescription() { return ""; }
        public void export(BinaryWriter writeTo) { }
    }
}
