using System;
using System.IO;

namespace MiviTro {
    [Serializable]
    public class ObjectiveSaver {
        private static readonly string[] TYPE_NAMES = { "kill charakter", "kill team", "reach tile", "survive" };

        // 0 kill charakter, 1 kill team, 2 reach tile, 3 survive
        public byte type;
        public string description, finishedMessage;
        // the team (0..3) that owns the objective
        public byte team;
        public bool sufficient, hidden;
        // type 0: where the charakter to kill stands
        public CoordinateSaver moriturusPlace;
        // type 1
        public byte morituriTeam;
        // type 2
        public CoordinateSaver goal;
        // type 3, in world ticks
        public int surviveTime;
        // null: no reward
        public RewardSaver reward;

        public ObjectiveSaver() {
            moriturusPlace = new CoordinateSaver(0, 0);
            goal = new CoordinateSaver(0, 0);
        }

        /// <summary>
        /// a new objective with the same values; the coordinates and the reward are shared
        /// (callers replace them, never change them)
        /// </summary>
        public ObjectiveSaver clone() {
            return (ObjectiveSaver)MemberwiseClone();
        }

        public string getDescription() {
            string[] targets = { "at " + moriturusPlace.toString(), "team " + (morituriTeam + 1), "at " + goal.toString(), "for " + surviveTime + " ticks" };
            string ret = "Objective of team " + (team + 1) + ": " + TYPE_NAMES[type] + " " + targets[type] + "\n";
            ret += description + "\nwhen finished: " + finishedMessage + "\n";
            ret += (sufficient ? "sufficient\n" : "") + (hidden ? "hidden\n" : "");
            ret += reward == null ? "no reward" : reward.getDescription();
            return ret;
        }

        public override string ToString() {
            return "[" + TYPE_NAMES[type] + "] " + description + (sufficient ? " (sufficient)" : "") + (hidden ? " (hidden)" : "");
        }

        /// <summary>
        /// One entry of Loader.loadObjectives: the shared part, then the type's own fields.
        /// </summary>
        public void export(BinaryWriter writeTo) {
            writeTo.Write(type);
            writeTo.Write(description);
            writeTo.Write(finishedMessage);
            (reward == null ? new RewardSaver() : reward).export(writeTo);
            writeTo.Write(sufficient);
            writeTo.Write(hidden);
            switch (type) {
                case 0:
                    moriturusPlace.export(writeTo);
                    break;
                case 1:
                    writeTo.Write(morituriTeam);
                    break;
                case 2:
                    goal.export(writeTo);
                    writeTo.Write(team);
                    break;
                case 3:
                    writeTo.Write(surviveTime);
                    break;
            }
        }
    }
}
