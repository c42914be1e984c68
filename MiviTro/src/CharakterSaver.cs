using System;
using System.IO;
using System.Linq;

namespace MiviTro {
    [Serializable]
    public class CharakterSaver {
        /// <summary>
        /// the game's damage factor per Resistency (1 = normal, above 1 = more damage)
        /// </summary>
        private static readonly float[] RESISTENCY_FACTORS = { 2f, 1.5f, 1f, 0.5f, 0f };
        private static readonly string[] RESISTENCY_NAMES = { "no defence", "sensitive", "normal", "strong", "immune" };

        public string name;
        public ushort speed, maxHP, maxSP, maxAP, evasionPoints, basicArmor;
        public byte seeRange;
        public bool seeThrough;
        public float hpRegRate, spRegRate;
        // blunt, sharp, elemental, magic
        public Resistency[] resistencies;
        // by direction: 0 up, 1 right, 2 down, 3 left
        public GAPIimageSaver[] standPix, movePix, gotHurtPix;
        // 30x30
        public GAPIimageSaver detailPic;
        public ActionSaver action1, action2;

        public CharakterSaver() {
            standPix = new GAPIimageSaver[4];
            movePix = new GAPIimageSaver[4];
            gotHurtPix = new GAPIimageSaver[4];
            resistencies = new Resistency[4];
        }

        public string checkForCorrectness() {
            string ret = "";
            if (name == null || name.Equals("")) {
                ret += "- no name set\n";
            }
            // the game reads two actions and uses both
            if (action1 == null || action2 == null) {
                ret += "- two actions must be set\n";
            }
            if (standPix[0] == null || standPix[1] == null || standPix[2] == null || standPix[3] == null || detailPic == null) {
                ret += "- a stand picture or the detail picture is missing\n";
            }
            // the game moves a charakter every speed-th tick
            if (speed < 1) {
                ret += "- the speed must be at least 1\n";
            }
            // these go out as Int16
            if (new ushort[] { speed, maxHP, maxSP, maxAP, evasionPoints, basicArmor }.Max() > short.MaxValue) {
                ret += "- a value is above " + short.MaxValue + "\n";
            }
            return ret;
        }

        public string getDescription() {
            string ret = "Charakter \"" + name + "\":\n";
            ret += "speed: " + speed + "\nsee range: " + seeRange + (seeThrough ? " (sees through)" : "") + "\n";
            ret += "HP: " + maxHP + ", SP: " + maxSP + ", AP: " + maxAP + ", EP: " + evasionPoints + ", armor: " + basicArmor + "\n";
            ret += "regeneration HP: " + hpRegRate + ", SP: " + spRegRate + "\n";
            ret += "resistencies blunt: " + RESISTENCY_NAMES[(int)resistencies[0]] + ", sharp: " + RESISTENCY_NAMES[(int)resistencies[1]]
                + ", elemental: " + RESISTENCY_NAMES[(int)resistencies[2]] + ", magic: " + RESISTENCY_NAMES[(int)resistencies[3]] + "\n";
            ret += "actions: " + action1 + ", " + action2 + "\n";
            return ret;
        }

        public override string ToString() {
            return name;
        }

        /// <summary>
        /// Layout of Loader.loadCharakter, in the order of the game's Charakter constructor. The
        /// team is not part of it: callers write it after. seeThrough, movePix and gotHurtPix have
        /// no place in the game.
        /// </summary>
        public void export(BinaryWriter writeTo) {
            writeTo.Write(name);
            writeTo.Write(seeRange);
            writeTo.Write((short)maxHP);
            writeTo.Write((short)speed);
            writeTo.Write((short)maxAP);
            writeTo.Write((short)maxSP);
            writeTo.Write((short)evasionPoints);
            writeTo.Write((short)basicArmor);
            // one factor per game action type; healing and armor piercing stay neutral
            float[] factors = { 1f, 1f, 1f, 1f, 1f, 1f };
            for (int i = 0; i < 4; i++) {
                factors[(int)ActionSaver.GAME_TYPES[i]] = RESISTENCY_FACTORS[(int)resistencies[i]];
            }
            for (int i = 0; i < factors.Length; i++) {
                writeTo.Write(factors[i]);
            }
            writeTo.Write(hpRegRate);
            writeTo.Write(spRegRate);
            action1.export(writeTo);
            action2.export(writeTo);
            for (int i = 0; i < 4; i++) {
                writeTo.Write(DataHandler.addGapiImage(standPix[i]));
            }
            writeTo.Write(DataHandler.addGapiImage(detailPic));
        }
    }
}
