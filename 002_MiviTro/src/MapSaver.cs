using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    [Serializable]
    public class MapSaver {
        public string name;
        public GAPIrichTextSaver briefing, debriefing;
        public TileSaver[,] tiles;
        public CoordinateSaver[] startCoordinates;
        public ArrayList team1Objectives, team2Objectives, team3Objectives, team4Objectives;
        public byte team1OptionalCharaks, team2OptionalCharaks, team3OptionalCharaks, team4OptionalCharaks;
        public bool hasFogOfWar;
        public TemporaryEffectSaver mapTempEffect;
        public string checkForCorrectness() { return ""; }
        public string getDescription() { return name; }
        public override string ToString() { return name; }
        public void export(BinaryWriter writeTo) { }
    }
}
