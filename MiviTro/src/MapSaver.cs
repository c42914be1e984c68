/*
 * Holds one map: a tile grid, four teams' start tiles, objectives and optional-charakter counts,
 * texts and fog of war. checkForCorrectness tests what export relies on and returns the problems
 * as lines, empty when there are none. It checks the grid size, that each tile has a type and a
 * picture, and that starts and objective targets lie on the map. export builds a table of distinct
 * tile types in the same row-by-row order it writes the tiles, and writes that table first.
 * getObjectives joins the four team lists, so checks, description and export can loop over teams
 * 0..3.
 */
using System;
using System.Collections;
using System.IO;

namespace MiviTro {
    [Serializable]
    public class MapSaver {
        public string name;
        // may be null
        public GAPIrichTextSaver briefing, debriefing;
        // [x, y]
        public TileSaver[,] tiles;
        // by team 0..3
        public CoordinateSaver[] startCoordinates;
        // ObjectiveSaver
        public ArrayList team1Objectives, team2Objectives, team3Objectives, team4Objectives;
        public byte team1OptionalCharaks, team2OptionalCharaks, team3OptionalCharaks, team4OptionalCharaks;
        public bool hasFogOfWar;
        // may be null; the game has no map effect, so it is not exported
        public TemporaryEffectSaver mapTempEffect;

        /// <summary>
        /// The array order is team 1 to team 4, which is also the order export writes them in.
        /// </summary>
        private ArrayList[] getObjectives() {
            return new ArrayList[] { team1Objectives, team2Objectives, team3Objectives, team4Objectives };
        }

        /// <summary>
        /// A null coordinate counts as off the map. On a 10x8 grid, (9,7) is on the map and (10,0)
        /// is not.
        /// </summary>
        private bool isOnMap(CoordinateSaver c) {
            return c != null && c.x >= 0 && c.y >= 0 && c.x < tiles.GetLength(0) && c.y < tiles.GetLength(1);
        }

        public string checkForCorrectness() {
            string ret = "";
            if (name == null || name.Equals("")) {
                ret += "- no name set\n";
            }
            // Returns early because the later checks index tiles and read its size. Problems found
            // so far are kept.
            if (tiles == null || tiles.GetLength(0) < 3 || tiles.GetLength(1) < 3) {
                return ret + "- the map needs at least 3x3 tiles\n";
            }
            int bare = 0;
            // foreach over a two-dimensional array visits every tile. bare gathers them into one
            // count, so many bare tiles give a single line.
            foreach (TileSaver t in tiles) {
                // the game's tile needs a tile type and a picture
                if (t.tileType == null || t.image == null) {
                    bare++;
                }
                // A faulty charakter adds one line for every tile it stands on.
                if (t.charakter != null && t.charakter.checkForCorrectness() != "") {
                    ret += "- the charakter \"" + t.charakter + "\" is not correct\n";
                }
            }
            if (bare > 0) {
                ret += "- " + bare + " tiles have no tile type or picture\n";
            }
            for (int i = 0; i < 4; i++) {
                // A null startCoordinates array reports all four teams.
                if (startCoordinates == null || !isOnMap(startCoordinates[i])) {
                    ret += "- the start of team " + (i + 1) + " is not on the map\n";
                }
            }
            ArrayList[] objectives = getObjectives();
            for (int i = 0; i < 4; i++) {
                // export writes each team's objective count as a single byte.
                if (objectives[i].Count > 255) {
                    ret += "- team " + (i + 1) + " has more than 255 objectives\n";
                }
                foreach (ObjectiveSaver o in objectives[i]) {
                    // the game takes whoever stands there as the charakter to kill
                    if (o.type == 0 && (!isOnMap(o.moriturusPlace) || tiles[o.moriturusPlace.x, o.moriturusPlace.y].charakter == null)) {
                        ret += "- no charakter stands where objective \"" + o.description + "\" points\n";
                    }
                    if (o.type == 2 && !isOnMap(o.goal)) {
                        ret += "- the goal of objective \"" + o.description + "\" is not on the map\n";
                    }
                }
            }
            return ret;
        }

        public string getDescription() {
            string ret = "Map \"" + name + "\": " + tiles.GetLength(0) + "x" + tiles.GetLength(1) + " tiles\n";
            ret += "fog of war: " + hasFogOfWar + "\n";
            byte[] optional = { team1OptionalCharaks, team2OptionalCharaks, team3OptionalCharaks, team4OptionalCharaks };
            ArrayList[] objectives = getObjectives();
            for (int i = 0; i < 4; i++) {
                ret += "team " + (i + 1) + ": start " + startCoordinates[i].toString() + ", " + optional[i] + " optional charakters, "
                    + objectives[i].Count + " objectives\n";
            }
            ret += "temporary effect: " + (mapTempEffect == null ? "-none-" : mapTempEffect.name) + "\n";
            return ret;
        }

        public override string ToString() {
            return name;
        }

        /// <summary>
        /// One map record of Loader.loadMap: texts, the table of the tile types used (in order of
        /// first use), size, tiles row by row, starts, optional charakters, the four teams'
        /// objectives and fog of war.
        /// </summary>
        public void export(BinaryWriter writeTo) {
            writeTo.Write(name);
            // Only the untagged text is written, so the colours, fonts and images of the briefing
            // are dropped. A missing text becomes an empty string.
            writeTo.Write(briefing == null ? "" : briefing.getTextUntagged());
            writeTo.Write(debriefing == null ? "" : debriefing.getTextUntagged());
            int width = tiles.GetLength(0), height = tiles.GetLength(1);
            ArrayList tileTypes = new ArrayList();
            // The scan runs row by row, with y outer, the same order as the tile loop below. So
            // the table lists the types in order of first use.
            for (int y = 0; y < height; y++) {
                for (int x = 0; x < width; x++) {
                    if (!tileTypes.Contains(tiles[x, y].tileType)) {
                        tileTypes.Add(tiles[x, y].tileType);
                    }
                }
            }
            // The table size is written as a short, before the table itself, so the reader can
            // read the table ahead of the tiles.
            writeTo.Write((short)tileTypes.Count);
            foreach (TileTypeSaver t in tileTypes) {
                t.export(writeTo);
            }
            writeTo.Write((short)width);
            writeTo.Write((short)height);
            for (int y = 0; y < height; y++) {
                for (int x = 0; x < width; x++) {
                    // Each tile is written together with the table built above, so the table's
                    // order must not change between the two loops.
                    tiles[x, y].export(writeTo, tileTypes);
                }
            }
            // The four start tiles are written in team order, with no count before them.
            for (int i = 0; i < 4; i++) {
                startCoordinates[i].export(writeTo);
            }
            writeTo.Write(team1OptionalCharaks);
            writeTo.Write(team2OptionalCharaks);
            writeTo.Write(team3OptionalCharaks);
            writeTo.Write(team4OptionalCharaks);
            foreach (ArrayList objectives in getObjectives()) {
                // Each team gets a one-byte count followed by its objectives, teams 1 to 4 in
                // turn.
                writeTo.Write((byte)objectives.Count);
                foreach (ObjectiveSaver o in objectives) {
                    o.export(writeTo);
                }
            }
            // Fog of war closes the record.
            writeTo.Write(hasFogOfWar);
        }
    }
}
