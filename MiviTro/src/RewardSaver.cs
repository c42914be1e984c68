/*
 * Holds the reward of an objective: talent points plus lists of CharakterSaver and ActionSaver
 * entries. getDescription shows it, and export writes it as a binary layout with count-prefixed
 * lists.
 */
using System;
using System.Collections;
using System.IO;

namespace MiviTro {
    [Serializable]
    public class RewardSaver {
        public byte talentPoints;
        // CharakterSaver: new team members
        public ArrayList charakters;
        // ActionSaver: new actions
        public ArrayList actions;

        public RewardSaver() {
            charakters = new ArrayList();
            actions = new ArrayList();
        }

        public string getDescription() {
            return "Reward: " + talentPoints + " talent points\nnew charakters: " + string.Join(", ", charakters.ToArray())
                + "\nnew actions: " + string.Join(", ", actions.ToArray()) + "\n";
        }

        /// <summary>
        /// Layout of Loader.loadReward.
        /// </summary>
        public void export(BinaryWriter writeTo) {
            writeTo.Write(talentPoints);
            // Each count takes one byte and comes before its records. For example, 2 charakters
            // write 2 and then both records in list order.
            writeTo.Write((byte)charakters.Count);
            // The cast in foreach means an entry of another type throws InvalidCastException.
            foreach (CharakterSaver c in charakters) {
                c.export(writeTo);
            }
            writeTo.Write((byte)actions.Count);
            foreach (ActionSaver a in actions) {
                a.export(writeTo);
            }
        }
    }
}
