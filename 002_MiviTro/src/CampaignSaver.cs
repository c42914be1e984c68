using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    [Serializable]
    public class CampaignSaver {
        public string name, description;
        public GAPIrichTextSaver briefing, debriefing;
        public ArrayList maps, possibleHeroes, startCharakters, startActions;
        public byte singlePlayerTeam;
        public CampaignSaver() { maps = new ArrayList(); possibleHeroes = new ArrayList(); startCharakters = new ArrayList(); startActions = new ArrayList(); }
        public override string ToString() { return name; }
        public void export(BinaryWriter writeTo) { }
    }
}
