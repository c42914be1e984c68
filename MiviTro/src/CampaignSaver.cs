/*
 * Holds a campaign: its name, briefing texts, selectable heroes, start actions and charakters, and
 * its maps in play order, plus the single player team. export writes the version number and the
 * header fields, then each list as a one-byte count followed by its entries, and finally every
 * map. The export order is heroes, actions, charakters, which differs from the field order.
 */
using System;
using System.Collections;
using System.IO;

namespace MiviTro {
    [Serializable]
    public class CampaignSaver {
        // the description stays in the editor
        public string name, description;
        /// <summary>
        /// Only the untagged text of these rich texts is exported.
        /// </summary>
        public GAPIrichTextSaver briefing, debriefing;
        // MapSaver in play order, HeroSaver, CharakterSaver, ActionSaver
        public ArrayList maps, possibleHeroes, startCharakters, startActions;
        // 0..3
        public byte singlePlayerTeam;

        /// <summary>
        /// The lists start empty, so export can write zero counts without null checks.
        /// </summary>
        public CampaignSaver() {
            maps = new ArrayList();
            possibleHeroes = new ArrayList();
            startCharakters = new ArrayList();
            startActions = new ArrayList();
        }

        public override string ToString() {
            return name;
        }

        /// <summary>
        /// The header that Loader.loadCampaign reads, then every map as Loader.loadMap reads it.
        /// </summary>
        public void export(BinaryWriter writeTo) {
            writeTo.Write(Constants.VERSION_NUMBER);
            writeTo.Write(name);
            // A missing briefing or debriefing is written as an empty string.
            writeTo.Write(briefing == null ? "" : briefing.getTextUntagged());
            writeTo.Write(debriefing == null ? "" : debriefing.getTextUntagged());
            writeTo.Write((byte)possibleHeroes.Count);
            // The foreach casts each element, so an element of another type throws
            // InvalidCastException.
            foreach (HeroSaver h in possibleHeroes) {
                h.export(writeTo);
            }
            writeTo.Write((byte)startActions.Count);
            foreach (ActionSaver a in startActions) {
                a.export(writeTo);
            }
            writeTo.Write((byte)startCharakters.Count);
            foreach (CharakterSaver c in startCharakters) {
                c.export(writeTo);
            }
            writeTo.Write(singlePlayerTeam);
            // read and dropped by the game
            writeTo.Write(false);
            // Maps are written in their ArrayList order, which is the play order.
            writeTo.Write((byte)maps.Count);
            foreach (MapSaver m in maps) {
                m.export(writeTo);
            }
        }
    }
}
