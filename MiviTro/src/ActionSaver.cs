/*
 * Holds one action as the editor edits it, reports rule breaks as text, describes it for display,
 * and writes it in the binary layout of the game's action reader. checkForCorrectness returns one
 * "- ..." line per broken rule, or an empty string when none is broken. export reads hitZone and
 * indexes GAME_TYPES with teAttackType without guards; checkForCorrectness reports the cases in
 * which they are missing or out of range. The damage arrays, GAME_TYPES and TYPE_NAMES share one
 * index order: 0 blunt, 1 sharp, 2 elemental, 3 magic.
 */
using System;
using System.IO;
using PoRoBaDLLPC;

namespace MiviTro {
    [Serializable]
    public class ActionSaver {
        /// <summary>
        /// the game's action type for each editor damage type (blunt, sharp, elemental, magic)
        /// </summary>
        public static readonly enmActionTypes[] GAME_TYPES = { enmActionTypes.blunt, enmActionTypes.sharp, enmActionTypes.elemental, enmActionTypes.magic };
        /// <summary>
        /// Message and description names, in the same order as GAME_TYPES and the damage arrays.
        /// </summary>
        private static readonly string[] TYPE_NAMES = { "blunt", "sharp", "elemental", "magic" };

        public string name, description;
        public short apCost, spCost, attackPoints;
        public byte range;
        // in tenths of a percent
        public short criticalHitPossibility;
        public bool ignoresLandscape, ignoresCharakters, hitsEnemies, hitsTeamMates;
        /// <summary>
        /// export writes the tile count as a byte, so only 1 to 255 tiles fit.
        /// </summary>
        public CoordinateSaver[] hitZone;
        public bool attacks, heals, removesTempEffex, hasTemporaryEffect;
        // indexed by damage type: 0 blunt, 1 sharp, 2 elemental, 3 magic
        public ushort[] minDamages, maxDamages;
        public short minHpHealing, maxHpHealing, minSpHealing, maxSpHealing;
        /// <summary>
        /// Index into GAME_TYPES and TYPE_NAMES; only 0 to 3 is valid.
        /// </summary>
        public byte teAttackType;
        public TemporaryEffectSaver tempEffect;
        public GAPIimageSaver initiatorEffect, targetEffect, projectile;
        public bool onNonTargets, onNonAffected;

        /// <summary>
        /// Only the two damage arrays are created, so the loops over four entries can index them;
        /// every reference field stays null until it is set.
        /// </summary>
        public ActionSaver() {
            minDamages = new ushort[4];
            maxDamages = new ushort[4];
        }

        public string checkForCorrectness() {
            string ret = "";
            if (name == null || name.Equals("")) {
                ret += "- no name set\n";
            }
            // An empty description passes, but null does not, because BinaryWriter.Write(string)
            // throws on null.
            if (description == null) {
                ret += "- no description set\n";
            }
            // 255 is the upper bound because export casts the count to a byte; 256 tiles would be
            // written as 0.
            if (hitZone == null || hitZone.Length < 1 || hitZone.Length > 255) {
                ret += "- the hit zone needs 1 to 255 tiles\n";
            }
            if (attacks) {
                bool damages = false;
                // For example, a blunt minimum of 5 with a maximum of 3 adds a message. The attack
                // counts as dealing damage only when some maximum is above 0.
                for (int i = 0; i < 4; i++) {
                    if (minDamages[i] > maxDamages[i]) {
                        ret += "- the minimum " + TYPE_NAMES[i] + " damage is above the maximum\n";
                    }
                    damages |= maxDamages[i] > 0;
                }
                if (!damages) {
                    ret += "- attacks without any damage\n";
                }
            }
            // the game draws healings with Random.Next(min, max)
            if (heals && (minHpHealing > maxHpHealing || minSpHealing > maxSpHealing)) {
                ret += "- a minimum healing is above its maximum\n";
            }
            // A teAttackType of 4 or more would index past GAME_TYPES in export.
            if (hasTemporaryEffect && (tempEffect == null || teAttackType >= GAME_TYPES.Length)) {
                ret += "- no temporary effect or effect type set\n";
            }
            return ret;
        }

        public string getDescription() {
            string ret = "Action \"" + name + "\":\n" + description + "\n\n";
            ret += "costs: " + apCost + " AP, " + spCost + " SP\n";
            ret += "range: " + range + ", attack points: " + attackPoints + "\n";
            // Tenths of a percent become a percent: 125 is shown as 12.5 %.
            ret += "critical hit: " + (criticalHitPossibility / 10f) + " %\n";
            ret += "hits enemies: " + hitsEnemies + ", hits team mates: " + hitsTeamMates + "\n";
            ret += "ignores landscape: " + ignoresLandscape + ", ignores charakters: " + ignoresCharakters + "\n";
            // A null hit zone is shown as 0 tiles instead of throwing.
            ret += "hit zone: " + (hitZone == null ? 0 : hitZone.Length) + " tiles\n";
            if (attacks) {
                for (int i = 0; i < 4; i++) {
                    ret += TYPE_NAMES[i] + " damage: " + minDamages[i] + " - " + maxDamages[i] + "\n";
                }
            }
            if (heals) {
                ret += "heals HP " + minHpHealing + " - " + maxHpHealing + ", SP " + minSpHealing + " - " + maxSpHealing + "\n";
            }
            // This uses the same guards as checkForCorrectness, so TYPE_NAMES is only indexed with
            // 0 to 3.
            if (hasTemporaryEffect && tempEffect != null && teAttackType < GAME_TYPES.Length) {
                ret += "temporary effect: " + tempEffect.name + " (" + TYPE_NAMES[teAttackType] + ")\n";
            }
            if (removesTempEffex) {
                ret += "removes temp-effex\n";
            }
            return ret;
        }

        public override string ToString() {
            return name;
        }

        /// <summary>
        /// Layout of Loader.loadAction. The hit zone is read from the field now (map events swap
        /// it around this call). Critical hits, temp-effect removal, the effect pictures and their
        /// flags have no place in the game.
        /// </summary>
        public void export(BinaryWriter writeTo) {
            // The order of the writes is the byte layout and must not change.
            writeTo.Write(name);
            writeTo.Write(description);
            writeTo.Write(apCost);
            writeTo.Write(spCost);
            writeTo.Write(range);
            writeTo.Write(ignoresCharakters);
            writeTo.Write(ignoresLandscape);
            // This one-byte count tells how many coordinate records follow.
            writeTo.Write((byte)hitZone.Length);
            for (int i = 0; i < hitZone.Length; i++) {
                hitZone[i].export(writeTo);
            }
            writeTo.Write(hitsEnemies);
            writeTo.Write(hitsTeamMates);
            writeTo.Write(attackPoints);
            writeTo.Write(attacks);
            // The four min/max pairs follow only when the attacks flag written just before is
            // true.
            if (attacks) {
                for (int i = 0; i < 4; i++) {
                    writeTo.Write(minDamages[i]);
                    writeTo.Write(maxDamages[i]);
                }
            }
            writeTo.Write(heals);
            if (heals) {
                writeTo.Write(minHpHealing);
                writeTo.Write(maxHpHealing);
                writeTo.Write(minSpHealing);
                writeTo.Write(maxSpHealing);
            }
            // When hasTemporaryEffect is set but tempEffect is null, false is written and no
            // effect data follows.
            bool effect = hasTemporaryEffect && tempEffect != null;
            writeTo.Write(effect);
            if (effect) {
                // The editor index 0..3 is turned into the game's enum value, written as one byte.
                writeTo.Write((byte)GAME_TYPES[teAttackType]);
                tempEffect.export(writeTo);
            }
        }
    }
}
