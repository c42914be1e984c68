/*
 * An editor temporary effect. checkForCorrectness returns each problem as a "- " line, and an
 * empty string means none. getDescription lists the non-zero changes. export writes a kind byte
 * and then that kind's fields. changesRoundly and changesStats decide the kind, and an effect that
 * passes the check has exactly one of them true.
 */
using System;
using System.IO;

namespace MiviTro {
    /// <summary>
    /// One temporary effect. The game knows two kinds: a roundly hp/sp change, or stat changes
    /// for the duration; one effect is one of them.
    /// </summary>
    [Serializable]
    public class TemporaryEffectSaver {
        public string name, description;
        public ushort duration;
        public short hpRoundChange, spRoundChange;
        public short armorChange, epChange, maxHpChange, maxSpChange, maxApChange, speedChange, seeRangeChange;
        public bool changesTeam;
        public float hpRegChange, spRegChange;

        /// <summary>
        /// Any non-zero hpRoundChange or spRoundChange makes the effect a roundly changer.
        /// </summary>
        private bool changesRoundly() {
            return hpRoundChange != 0 || spRoundChange != 0;
        }

        /// <summary>
        /// seeRangeChange is not among these fields. An effect whose only change is see range
        /// therefore counts as changing nothing.
        /// </summary>
        private bool changesStats() {
            return changesTeam || armorChange != 0 || epChange != 0 || maxHpChange != 0 || maxSpChange != 0
                || maxApChange != 0 || speedChange != 0 || hpRegChange != 0 || spRegChange != 0;
        }

        public string checkForCorrectness() {
            string ret = "";
            if (name == null || name.Equals("")) {
                ret += "- no name set\n";
            }
            if (description == null) {
                ret += "- no description set\n";
            }
            // the game keeps the duration in one byte
            if (duration < 1 || duration > 255) {
                // duration is a ushort, so this rejects 0 and 256 to 65535.
                ret += "- the duration must be 1 to 255 rounds\n";
            }
            if (!changesRoundly() && !changesStats()) {
                ret += "- nothing is changed\n";
            }
            // For example, hpRoundChange 5 together with armorChange 2 fails here, because export
            // would write only the roundly fields.
            if (changesRoundly() && changesStats()) {
                ret += "- roundly hp/sp changes and stat changes can not be in one effect\n";
            }
            return ret;
        }

        public string getDescription() {
            string ret = "Temporary effect \"" + name + "\":\n" + description + "\nduration: " + duration + " rounds\n";
            // labels and values are parallel arrays. The regeneration changes are floats, so they
            // are listed separately.
            string[] labels = { "hp per round", "sp per round", "armor", "evasion points", "max hp", "max sp", "max ap", "speed", "see range" };
            short[] values = { hpRoundChange, spRoundChange, armorChange, epChange, maxHpChange, maxSpChange, maxApChange, speedChange, seeRangeChange };
            for (int i = 0; i < values.Length; i++) {
                if (values[i] != 0) {
                    ret += labels[i] + ": " + values[i] + "\n";
                }
            }
            if (hpRegChange != 0) {
                ret += "hp regeneration: " + hpRegChange + "\n";
            }
            if (spRegChange != 0) {
                ret += "sp regeneration: " + spRegChange + "\n";
            }
            if (changesTeam) {
                ret += "changes the team\n";
            }
            return ret;
        }

        public override string ToString() {
            return name;
        }

        /// <summary>
        /// kind byte 0 (roundly changer) or 1 (stat changer), then that kind's fields as
        /// Loader.loadTemporaryEffect reads them. seeRangeChange has no place in the game.
        /// </summary>
        public void export(BinaryWriter writeTo) {
            // The kind rests on the roundly changes alone. An effect without them is written as a
            // stat changer, even if it changes nothing.
            bool roundly = changesRoundly();
            writeTo.Write((byte)(roundly ? 0 : 1));
            writeTo.Write(name);
            writeTo.Write(description);
            // The cast keeps only the low byte, so 300 would become 44. checkForCorrectness
            // excludes such durations.
            writeTo.Write((byte)duration);
            if (roundly) {
                writeTo.Write(hpRoundChange);
                writeTo.Write(spRoundChange);
            } else {
                writeTo.Write(changesTeam);
                writeTo.Write(armorChange);
                writeTo.Write(epChange);
                writeTo.Write(maxHpChange);
                writeTo.Write(maxSpChange);
                writeTo.Write(maxApChange);
                writeTo.Write(speedChange);
                // The regeneration changes are written as 4-byte single floats, matching the field
                // type.
                writeTo.Write(hpRegChange);
                writeTo.Write(spRegChange);
            }
        }
    }
}
