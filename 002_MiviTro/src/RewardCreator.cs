using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    public class RewardCreator : Form {
        public RewardCreator(string description, Library library) { }
        public RewardSaver getReward() { return new RewardSaver(); }
    }
}
