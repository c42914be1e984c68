/*
 * Holds one ArrayList for each of twelve kinds of editor object, from actions to campaigns. The
 * constructor creates all twelve empty, so none is null. Being Serializable, the whole set can be
 * serialized as one object graph.
 */
using System;
using System.Collections;

namespace MiviTro {
    [Serializable]
    public class Library {
        public ArrayList actions, tempEffex, tileTypes, graphicObjects, decoLivings, mapEvents,
                         charakters, heroAbilities, heroes, heroItems, maps, campaigns;
        public Library() {
            actions = new ArrayList(); tempEffex = new ArrayList(); tileTypes = new ArrayList();
            graphicObjects = new ArrayList(); decoLivings = new ArrayList(); mapEvents = new ArrayList();
            charakters = new ArrayList(); heroAbilities = new ArrayList(); heroes = new ArrayList();
            heroItems = new ArrayList(); maps = new ArrayList(); campaigns = new ArrayList();
        }
    }
}
