using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    [Serializable]
    public class ObjectiveSaver {
        public byte type;
        public string description, finishedMessage;
        public byte team;
        public bool sufficient, hidden;
        public CoordinateSaver moriturusPlace, goal;
        public byte morituriTeam;
        public int surviveTime;
        public RewardSaver reward;
        public ObjectiveSaver() { moriturusPlace = new CoordinateSaver(0, 0); goal = new CoordinateSaver(0, 0); }
        public ObjectiveSaver clone() { return (ObjectiveSaver)MemberwiseClone(); }
        public string getDescription() { return description; }
        public override string ToString() { return description; }
        public void export(BinaryWriter writeTo) { }
    }
}
