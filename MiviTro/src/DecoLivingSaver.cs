/*
 * Holds a living decoration: a name plus four stand and four move pictures, one per direction.
 * checkForCorrectness lists what is missing, and equals compares the name and the pictures slot by
 * slot.
 */
using System;

namespace MiviTro {
    /// <summary>
    /// A living decoration of the editor's maps; the game has no such thing, so it is not exported.
    /// </summary>
    [Serializable]
    public class DecoLivingSaver {
        public string name;
        public GAPIimageSaver[] standImages, moveImages;

        public DecoLivingSaver() {
            standImages = new GAPIimageSaver[4];
            moveImages = new GAPIimageSaver[4];
        }

        public string checkForCorrectness() {
            string ret = "";
            if (name == null || name.Equals("")) {
                ret += "- no name set\n";
            }
            // Array.IndexOf with null finds any empty slot among the four directions.
            if (Array.IndexOf(standImages, null) >= 0 || Array.IndexOf(moveImages, null) >= 0) {
                ret += "- a stand or move picture is missing\n";
            }
            return ret;
        }

        /// <summary>
        /// Requires name and all eight pictures of this instance to be set, as checkForCorrectness
        /// demands; the other instance's pictures are passed to each picture's own equals.
        /// </summary>
        public bool equals(DecoLivingSaver toCompare) {
            if (!name.Equals(toCompare.name)) {
                return false;
            }
            for (int i = 0; i < 4; i++) {
                if (!standImages[i].equals(toCompare.standImages[i]) || !moveImages[i].equals(toCompare.moveImages[i])) {
                    return false;
                }
            }
            return true;
        }

        public override string ToString() {
            return name;
        }
    }
}
