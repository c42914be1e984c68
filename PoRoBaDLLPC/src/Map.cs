/*
 * Holds one loaded map: a tile grid indexed [x, y], the tile types the tiles refer to by id, four
 * team start points and four per-team objective lists. Loader.loadMap builds it, places the
 * charakters and, when the map has no fog of war, calls disableFogOfWar. Fog of war is kept per
 * tile and team as a seen counter plus a sticky visited flag. setSeen and setUnseen raise and
 * lower the counter as sight ranges come and go. Objectives are built up against the map and then
 * polled per team.
 */
using System;
using System.Drawing;
using System.Collections;

namespace PoRoBaDLLPC
{
    public partial class Map
    {
        private Tile[,] tiles;
        private TileType[] tileTypes;
        private String name;
        private String briefing;
        private String deBriefing;
        private Coordinate[] teamStartPositions;
        private byte[] optionalCharakterCount;
        /// <summary>
        /// Always four entries indexed by team byte 0 to 3, never null once the constructor has
        /// run.
        /// </summary>
        private Objective[][] teamObjectives; // objectives for every team
        public Map(String name, String briefing, String debriefing, Tile[,] tiles, TileType[] tileTypes, Coordinate[] teamStartPoints, byte[] optionalCharaktersCount, Objective[] team0Objectives, Objective[] team1Objectives, Objective[] team2Objectives, Objective[] team3Objectives) {
            this.name = name;
            this.briefing = briefing;
            deBriefing = debriefing;
            this.tiles = tiles;
            this.tileTypes = tileTypes;
            teamStartPositions = teamStartPoints;
            optionalCharakterCount = optionalCharaktersCount;
            teamObjectives = new Objective[4][];
            teamObjectives[0] = team0Objectives;
            teamObjectives[1] = team1Objectives;
            teamObjectives[2] = team2Objectives;
            teamObjectives[3] = team3Objectives;
            // set empty objectives to empty arrays instead of null
            if (teamObjectives[0] == null)
                teamObjectives[0] = new Objective[0];
            if (teamObjectives[1] == null)
                teamObjectives[1] = new Objective[0];
            if (teamObjectives[2] == null)
                teamObjectives[2] = new Objective[0];
            if (teamObjectives[3] == null)
                teamObjectives[3] = new Objective[0];
            // finished
        }

        public void buildUp(Charakter[] team0Additionals, Charakter[] team1Additionals, Charakter[] team2Additionals, Charakter[] team3Additionals) {
            // build up all team-objectives
            for (int i = 0; i < 4; i++) {
                for (int e = 0; e < teamObjectives[i].Length; e++)
                    teamObjectives[i][e].buildUp(this);
            }
        }
        
        public Charakter[] getAllCharakters() {
            ArrayList al = new ArrayList();
            // The grid is walked row by row, so charakters come out in reading order: on a 2-wide
            // map, (1,0) is listed before (0,1).
            for (int j = 0; j < tiles.GetLength(1); j++) {
                for (int i = 0; i < tiles.GetLength(0); i++) {
                    if (tiles[i, j].charakter != null) {
                        al.Add(tiles[i, j].charakter);
                    }
                }
            }

            // convert it to charakters
            Charakter []retVal = new Charakter[al.Count];
            for (int i = 0; i < retVal.Length; i++) {
                retVal[i] = (Charakter) al[i];
            }
            return retVal;
        }
        
        public Objective checkObjectives(byte team, Charakter []allCharakters, int worldTime) {
            Objective o;
            // Objectives are tested in list order and only the first that reports finished is
            // returned, so several finishing at once surface over several calls; null means none
            // finished.
            for (int i = 0; i < teamObjectives[team].Length; i++) {
                o = teamObjectives[team][i];
                if (o.testIfFinished(this, allCharakters, team, worldTime)) {
                    return o;
                }
            }
            return null;
        }

        public bool checkAllObjectivesComplete(byte team) {
            Objective o;
            bool retVal = true;
            // Returns true as soon as an accomplished sufficient objective is met; otherwise true
            // only if every objective is accomplished, including an empty list. For example,
            // [accomplished not sufficient, unaccomplished] gives false, while [unaccomplished,
            // accomplished sufficient] gives true.
            for (int i = 0; i < teamObjectives[team].Length; i++) {
                o = teamObjectives[team][i];
                        if ((o.alreadyAccomplished() && o.isSufficient())) {
                    return true;
                } else if (!o.alreadyAccomplished()) {
                    retVal = false;
                }
            }
            return retVal;
        }

        public void setVisited(Coordinate coord, byte team) {
            // No bounds check here: a coordinate outside the grid throws IndexOutOfRangeException.
            tiles[coord.getX(), coord.getY()].visited[team] = true;
        }

        public void setVisited(int x, int y, byte team) {
            tiles[x, y].visited[team] = true;
        }

        /// <summary>
        /// counts every valid coordinate as seen once more by team; seen tiles are also visited.
        /// </summary>
        public void setSeen(ArrayList coords, byte team) {
            foreach (Coordinate c in coords)
                setSeen(c.getX(), c.getY(), team);
        }

        public void setSeen(int x, int y, byte team) {
            if (!checkValidCoordinate(x, y))
                return;
            // A counter rather than a flag lets overlapping sight ranges stack: two charakters
            // seeing a tile give 2, and one setUnseen leaves it at 1 and still seen.
            tiles[x, y].seen[team]++;
            tiles[x, y].visited[team] = true;
        }

        /// <summary>
        /// takes back one sight of team on every valid coordinate; visited stays.
        /// </summary>
        public void setUnseen(ArrayList coords, byte team) {
            foreach (Coordinate c in coords)
                if (checkValidCoordinate(c) && tiles[c.getX(), c.getY()].seen[team] > 0)
                    tiles[c.getX(), c.getY()].seen[team]--;
        }

        public void disableFogOfWar() {
            // Adds one sight to every tile for each of the four teams, which also marks them all
            // visited.
            for (byte team = 0; team < 4; team++) {
                for (int y = 0; y < tiles.GetLength(1); y++) {
                    for (int x = 0; x < tiles.GetLength(0); x++)
                        setSeen(x, y, team);
                }
            }
        }
    
        public Bitmap getTilePic(Coordinate coord) {
            if (!checkValidCoordinate(coord))
                return null;
            return tiles[coord.getX(), coord.getY()].pic;
        }


        public Bitmap getTilePic(int x, int y) {
            if (!checkValidCoordinate(x, y))
                return null;
            return tiles[x, y].pic;
        }


        public bool getVisited(int x, int y, byte team) {
            // getVisited, getSeen, the getGraphicObject overloads, getTrespassCost and
            // setCharakter index the grid directly and throw IndexOutOfRangeException for
            // coordinates outside it.
            return tiles[x, y].visited[team];
        }
        
        public bool getSeen(int x, int y, byte team) {
            return tiles[x, y].seen[team] > 0;
        }

        public Tile getTile(Coordinate coord) {
            if (!checkValidCoordinate(coord))
                return null;
            return tiles[coord.getX(), coord.getY()];
        }


        public Tile getTile(int x, int y) {
            if (!checkValidCoordinate(x, y))
                return null;
            return tiles[x, y];
        }


        public TileType getTileType(Coordinate coord) {
            if (!checkValidCoordinate(coord))
                return null;
            // The tile's tileTypeID is used directly as an index into tileTypes.
            return tileTypes[tiles[coord.getX(), coord.getY()].tileTypeID];
        }
  
        public GraphicObject getGraphicObject(Coordinate coord) {
            return tiles[coord.getX(), coord.getY()].graphicObject;
        }

        public GraphicObject getGraphicObject(int x, int y) {
            return tiles[x, y].graphicObject;
        }

        public int getTrespassCost(Coordinate coord) {
            return tileTypes[tiles[coord.getX(), coord.getY()].tileTypeID].trespassCost;
    }

        public void setCharakter(Coordinate position, Charakter charakter) {
            tiles[position.getX(), position.getY()].charakter = charakter;
        }

        public Charakter getCharakterAt(Coordinate coord) {
            if (!checkValidCoordinate(coord))
                return null;
            return tiles[coord.getX(), coord.getY()].charakter;
        }

        public Charakter getCharakterAt(int x, int y) {
            if (!checkValidCoordinate(x, y))
                return null;
            return tiles[x, y].charakter;
        }

        public Coordinate getLowerRight() {
            // Returns the width and height, one past the last valid index: a 10 by 8 map gives
            // (10, 8), and its last tile is (9, 7).
            return new Coordinate(tiles.GetLength(0), tiles.GetLength(1));
        }

        public String getTileDescription(int x, int y) {
            return tileTypes[getTile(x, y).tileTypeID].getDescription();
        }


        private bool checkValidCoordinate(Coordinate coord) {
            // A coordinate is valid when 0 <= x < width and 0 <= y < height, with width and height
            // read from the grid's two dimensions.
            if ((coord.getX() < 0) || (coord.getY() < 0))
                return false;
            else if ((coord.getX() >= tiles.GetLength(0)) || (coord.getY() >= tiles.GetLength(1)))
                return false;
            else
                return true;
        }


        private bool checkValidCoordinate(int x, int y) {
            if ((x < 0) || (y < 0) || (x >= tiles.GetLength(0)) || (y >= tiles.GetLength(1)))
                return false;
            else
                return true;
        }
    }
}
