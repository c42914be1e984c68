/*
 * Loads game data from the binary campaign and map streams and loads pictures from disk.
 * loadCampaign and loadMap are the entry points. They hand the same BinaryReader down through
 * loadHero, loadAction, loadCharakter, loadObjectives, loadReward, loadTemporaryEffect and
 * loadMapEvent, each of which consumes exactly its record's bytes in file order. Because no record
 * carries a length, every field must be read, even a dropped one, or each later read is
 * misaligned. C# evaluates arguments left to right, so reads written inside a constructor's
 * argument list still follow the file layout.
 */
using System;
using System.IO;
using System.Reflection;
using System.Drawing;

namespace PoRoBaDLLPC
{
    public partial class Loader
    {
        public static String getGameRootDirectory()
        {
            // Takes the folder of the executing assembly's first module and ends it with a
            // backslash, so callers such as saveGame can append a bare file name; a folder path
            // "dir" becomes "dir\".
            Assembly assembly = Assembly.GetExecutingAssembly();

            String modName = assembly.GetModules()[0].FullyQualifiedName;
            String path = Path.GetDirectoryName(modName);
            if (!path.EndsWith("\\"))
                path += "\\";

            return path;
        }
        public static Bitmap loadPic(String filename, bool fullpath)
        {
            // With fullpath the name is used as given and the Bitmap constructor's exception
            // reaches the caller; otherwise the name is joined to Constants.imgPath by the
            // overload that catches.
            if (fullpath)
                return new Bitmap(filename);
            else
                return loadPic(filename, Constants.imgPath);
        }

        public static Bitmap loadPic(String filename)
        {
            return loadPic(filename, Constants.imgPath);
        }

        public static Bitmap loadPic(String filename, String path)
        {
            // Any load failure is logged and turned into null, so callers of this overload and of
            // the two that forward to it must handle a null Bitmap.
            try {
                return new Bitmap(Path.Combine(path, filename));
            } catch (Exception e) {
                Console.WriteLine(path + filename + " not found\n" + e.Message);
                return null;
            }
        }

        public static bool saveGame(Campaign campaign, String fileName) {
            // The extension is appended only when missing, so "save" and "save.pos" name the same
            // file under the game root.
            if (!fileName.EndsWith(".pos"))
                fileName += ".pos";

            Stream stream = null;
            BinaryWriter writer = null;
            try {
                // OpenOrCreate keeps an existing file rather than truncating it; false is returned
                // only when opening the file or creating the writer throws.
                stream = File.Open(getGameRootDirectory()+fileName, FileMode.OpenOrCreate);
            writer = new BinaryWriter(stream);
            } catch {
                return false;
            } finally {
                // The inner catch also absorbs the exception raised when the open failed and
                // writer is still null.
                try {
                    writer.Close();
                    stream.Close();
                } catch {}
            }

            return true;
        }

        public static Campaign loadCampaign(BinaryReader reader) {
            try {

                // The leading version byte must equal Constants.VERSION_NUMBER; any mismatch is
                // thrown and ends in the catch below, which returns null.
                byte version = reader.ReadByte();
                if (version != Constants.VERSION_NUMBER)
                    throw new Exception("invalid version");
                
                Console.WriteLine("reading strings ...");
                String name = reader.ReadString();
                String inBriefing = reader.ReadString();
                String deBriefing = reader.ReadString();
                
                Console.WriteLine("reading heroes ...");
                // Each list is a count byte followed by that many records, so a campaign holds at
                // most 255 heroes, start actions and start charakters.
                Hero[] heroes = new Hero[reader.ReadByte()];
                for (byte i = 0; i < heroes.Length; i++) {
                    heroes[i] = loadHero(reader);
                }

                Console.WriteLine("reading startActions ...");
                // load Startactions
                Action []startActions = new Action[reader.ReadByte()];
                for (byte i = 0; i < startActions.Length; i++) {
                    startActions[i] = loadAction(reader);
                }

                Console.WriteLine("reading start-Charakters ...");
                // load Startcharakters
                Charakter[] startTeam = new Charakter[reader.ReadByte()];
                for (byte i = 0; i < startTeam.Length; i++) {
                    startTeam[i] = loadCharakter(reader);
                }

                Console.WriteLine("reading last two bytes ...");
                // The boolean between singlePlayerTeam and mapsCount is read only to advance the stream;
                // its value is discarded.
                byte singlePlayerTeam = reader.ReadByte();
                reader.ReadBoolean();
                byte mapsCount = reader.ReadByte();	
                
                Console.WriteLine("constructing campaign ...");
                return new Campaign(name, inBriefing, deBriefing, heroes, startActions, startTeam, singlePlayerTeam, mapsCount);
            } catch (Exception e) {
                Console.WriteLine("CampaignLoader: Bad things while loading happened:");
                e.ToString();
                Console.WriteLine(e.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads one hero record (name, description, ability cap, base charakter, detail picture,
        /// abilities, items). Hero holds nothing yet, so the values are read and dropped.
        /// </summary>
        private static Hero loadHero(BinaryReader reader) {
            reader.ReadString();
            reader.ReadString();
            reader.ReadByte();
            loadCharakter(reader);
            // The detail picture id is consumed and looked up, but the returned picture is not
            // kept.
            DataExtractor.getDetailPic(reader.ReadInt16());
            // abilities: name, description, picture, range, recovery, duration, seeThru, farSee,
            // then an action if unleashing and a charakter with its count if summoning
            for (int i = reader.ReadByte(); i > 0; i--) {
                reader.ReadString();
                reader.ReadString();
                reader.ReadInt16();
                reader.ReadByte();
                reader.ReadUInt16();
                reader.ReadUInt16();
                reader.ReadBoolean();
                reader.ReadBoolean();
                // The unleash flag and the summon flag are read independently, so an ability may
                // carry an action, a charakter, both or neither.
                if (reader.ReadBoolean())
                    loadAction(reader);
                if (reader.ReadBoolean()) {
                    loadCharakter(reader);
                    reader.ReadByte();
                }
            }
            // items: name, description, type, picture, then effect, amount and enhancables per virtue
            for (int i = reader.ReadByte(); i > 0; i--) {
                reader.ReadString();
                reader.ReadString();
                reader.ReadByte();
                reader.ReadInt16();
                // Each virtue entry is three fields (effect byte, amount short, enhancables byte),
                // repeated as many times as its count byte says.
                for (int v = reader.ReadByte(); v > 0; v--) {
                    reader.ReadByte();
                    reader.ReadInt16();
                    reader.ReadByte();
                }
            }
            return new Hero();
        }

        /// <summary>
        /// Layout: name, description, costs, range, the two ignore flags, hit zone, hit flags,
        /// attack points, then damages (blunt, sharp, elemental, magic), healing and a temporary
        /// effect, each behind its own flag. The game action holds one attack type, so the last
        /// damage type with a maximum above 0 is taken.
        /// </summary>
        private static Action loadAction(BinaryReader reader) {
            String name = reader.ReadString();
            String description = reader.ReadString();
            short apCost = reader.ReadInt16();
            short spCost = reader.ReadInt16();
            byte range = reader.ReadByte();
            bool ignoresCharakters = reader.ReadBoolean();
            bool ignoresLandscape = reader.ReadBoolean();
            Coordinate[] hitZone = new Coordinate[reader.ReadByte()];
            for (int i = 0; i < hitZone.Length; i++)
                hitZone[i] = new Coordinate(reader.ReadInt16(), reader.ReadInt16());
            bool hitsEnemies = reader.ReadBoolean();
            bool hitsTeamMates = reader.ReadBoolean();
            // The short read as the constructor's last argument is the attack points, which follow
            // the two hit flags in the file.
            Action a = new Action(name, description, apCost, spCost, range, ignoresCharakters, ignoresLandscape, hitZone, hitsEnemies, hitsTeamMates, reader.ReadInt16());
            if (reader.ReadBoolean()) {
                enmActionTypes[] types = { enmActionTypes.blunt, enmActionTypes.sharp, enmActionTypes.elemental, enmActionTypes.magic };
                // All four min/max pairs are read even when max is 0, because the block always
                // holds eight ushorts; a pair with max 0 sets nothing.
                for (int i = 0; i < types.Length; i++) {
                    ushort min = reader.ReadUInt16();
                    ushort max = reader.ReadUInt16();
                    if (max > 0)
                        a.setAttack(types[i], min, max);
                }
            }
            if (reader.ReadBoolean())
                a.setHealing(reader.ReadInt16(), reader.ReadInt16(), reader.ReadInt16(), reader.ReadInt16());
            if (reader.ReadBoolean()) {
                // The effect's action type byte comes before the effect record itself.
                enmActionTypes type = (enmActionTypes)reader.ReadByte();
                a.setTemporaryEffect(type, loadTemporaryEffect(reader));
            }
            return a;
        }

        /// <summary>
        /// Reads one map record: texts, tile types, size, the tiles row by row, start points,
        /// optional charakter counts, the four teams' objectives and the fog-of-war flag. Places
        /// every charakter with its team; map events have no game class and are read and dropped.
        /// </summary>
        public static Map loadMap(BinaryReader reader) {
            String name = reader.ReadString();
            String briefing = reader.ReadString();
            String debriefing = reader.ReadString();
            // Tile types are stored as a name, three shorts and one ARGB colour int each; tiles
            // refer to them by index through tileTypeID.
            TileType[] tileTypes = new TileType[reader.ReadInt16()];
            for (int i = 0; i < tileTypes.Length; i++)
                tileTypes[i] = new TileType(reader.ReadString(), reader.ReadInt16(), reader.ReadInt16(), reader.ReadInt16(), Color.FromArgb(reader.ReadInt32()));
            int width = reader.ReadInt16();
            int height = reader.ReadInt16();
            // The array is indexed [x, y] while the file stores rows, so y is the outer loop; for
            // width 3 and height 2 the order is (0,0), (1,0), (2,0), (0,1), (1,1), (2,1).
            Tile[,] tiles = new Tile[width, height];
            for (int y = 0; y < height; y++) {
                for (int x = 0; x < width; x++) {
                    short tileTypeID = reader.ReadInt16();
                    Bitmap pic = DataExtractor.getTilePic(reader.ReadInt16());
                    GraphicObject graphicObject = null;
                    // The optional overlay object takes its picture from the same tile picture
                    // table as the ground.
                    if (reader.ReadBoolean())
                        graphicObject = new GraphicObject(DataExtractor.getTilePic(reader.ReadInt16()));
                    tiles[x, y] = new Tile(tileTypeID, pic, graphicObject);
                    if (reader.ReadBoolean()) {
                        tiles[x, y].charakter = loadCharakter(reader);
                        // The team byte follows the charakter record, and the team is fixed on the
                        // charakter before the map exists.
                        tiles[x, y].charakter.setTeamPermanently(reader.ReadByte());
                    }
                    if (reader.ReadBoolean())
                        loadMapEvent(reader);
                }
            }
            // Exactly four start points, four optional-count bytes and four objective lists are
            // stored, one per team.
            Coordinate[] starts = new Coordinate[4];
            for (int i = 0; i < 4; i++)
                starts[i] = new Coordinate(reader.ReadInt16(), reader.ReadInt16());
            byte[] optionalCharaktersCount = reader.ReadBytes(4);
            Objective[][] objectives = new Objective[4][];
            for (int i = 0; i < 4; i++)
                objectives[i] = loadObjectives(reader);
            bool hasFogOfWar = reader.ReadBoolean();

            Map map = new Map(name, briefing, debriefing, tiles, tileTypes, starts, optionalCharaktersCount, objectives[0], objectives[1], objectives[2], objectives[3]);
            // placed after all charakters stand on the map, because sight stops at charakters
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    if (tiles[x, y].charakter != null)
                        tiles[x, y].charakter.place(map, new Coordinate(x, y));
            // Fog of war is lifted only after charakters are placed.
            if (!hasFogOfWar)
                map.disableFogOfWar();
            return map;
        }

        /// <summary>
        /// Reads one map event in the layout the editor writes: description, hidden, picture, then
        /// either the shown area or an action or charakter with the timing after it.
        /// </summary>
        private static void loadMapEvent(BinaryReader reader) {
            reader.ReadString();
            reader.ReadBoolean();
            reader.ReadInt16();
            // The shown-area event ends after its byte and two flags; the timing fields are
            // present only for action and charakter events.
            if (reader.ReadBoolean()) {
                reader.ReadByte();
                reader.ReadBoolean();
                reader.ReadBoolean();
                return;
            }
            // An action is followed by one byte, and a charakter is likewise followed by one byte,
            // before the shared timing fields.
            if (reader.ReadBoolean()) {
                loadAction(reader);
                reader.ReadByte();
            } else {
                loadCharakter(reader);
                reader.ReadByte();
            }
            reader.ReadInt16();
            reader.ReadUInt16();
            reader.ReadBoolean();
            // The last flag chooses between a single further flag and a ushort plus an int.
            if (reader.ReadBoolean())
                reader.ReadBoolean();
            else {
                reader.ReadUInt16();
                reader.ReadInt32();
            }
        }

        private static Objective[] loadObjectives(BinaryReader reader) {
            // The count byte limits a team to 255 objectives.
            byte type, length = reader.ReadByte();
            Objective[] o = new Objective[length];
            String description, finishedMessage;
            Reward reward;
            bool sufficient, hidden;

            // Every objective starts with the same fields in fixed order (type, description,
            // finished message, reward, sufficient, hidden); the type-specific fields come after
            // them.
            for (int i = 0; i < length; i++) {
                type = reader.ReadByte();
                description = reader.ReadString();
                finishedMessage = reader.ReadString();
                reward = loadReward(reader);
                sufficient = reader.ReadBoolean();
                hidden = reader.ReadBoolean();
                // Type 0 reads a coordinate, 1 a team byte, 2 a coordinate and a byte, 3 an int;
                // any other type leaves its slot null and reads nothing more.
                switch (type) {
                    case 0:
                        o[i] = new CharakterObjective(description, finishedMessage, reward, new Coordinate(reader.ReadInt16(), reader.ReadInt16()), sufficient, hidden);
                        break;
                    case 1:
                        o[i] = new KillTeamObjective(description, finishedMessage, reward, reader.ReadByte(), sufficient, hidden);
                        break;
                    case 2:
                        o[i] = new TileObjective(description, finishedMessage, reward, new Coordinate(reader.ReadInt16(), reader.ReadInt16()), reader.ReadByte(), sufficient, hidden);
                        break;
                    case 3:
                        o[i] = new TimeObjective(description, finishedMessage, reward, reader.ReadInt32(), sufficient, hidden);
                        break;
                }
            }

            return o;
        }
        
        
        /// <summary>
        /// Order is name, seeRange, six short stats, six floats, hpRegRate, spRegRate, two actions, four
        /// tile picture ids and one detail picture id.
        /// </summary>
        private static Charakter loadCharakter(BinaryReader reader) {
            String name = reader.ReadString();
            byte seeRange = reader.ReadByte();

            short maxHP = reader.ReadInt16();
            short speed = reader.ReadInt16();
            short maxActionPoints = reader.ReadInt16();
            short maxSpecialPoints = reader.ReadInt16();
            short evasionPoints = reader.ReadInt16();
            short basicArmor = reader.ReadInt16();
            // Six attack-type modifiers are stored, two more than the four damage types an action
            // carries.
            float[] attackTypeModifier = new float[6];
            attackTypeModifier[0] = reader.ReadSingle();
            attackTypeModifier[1] = reader.ReadSingle();
            attackTypeModifier[2] = reader.ReadSingle();
            attackTypeModifier[3] = reader.ReadSingle();
            attackTypeModifier[4] = reader.ReadSingle();
            attackTypeModifier[5] = reader.ReadSingle();

            float hpRegRate = reader.ReadSingle();
            float spRegRate = reader.ReadSingle();
            
            // Each charakter embeds two complete action records, so an action with a temporary
            // effect makes the charakter record longer.
            Action action1 = loadAction(reader);
            Action action2 = loadAction(reader);

            Bitmap[] pics = new Bitmap[4];
            // Four tile picture ids follow, each resolved through DataExtractor.getTilePic.
            for (int i = 0; i < 4; i++)
                pics[i] = DataExtractor.getTilePic(reader.ReadInt16());
            
            Bitmap detailPic = DataExtractor.getDetailPic(reader.ReadInt16());

            return new Charakter(name, seeRange, maxHP, speed, maxActionPoints, maxSpecialPoints, evasionPoints, basicArmor, attackTypeModifier, hpRegRate, spRegRate, action1, action2, pics, detailPic);
        }

        private static TemporaryEffect loadTemporaryEffect(BinaryReader r) {
            byte type = r.ReadByte();
            TemporaryEffect t = null;
            // Type 0 builds a roundly changer from two strings, a byte and two shorts, and type 1
            // builds a stat changer from two strings, a byte, a flag, six shorts and two floats;
            // any other type reads nothing more and returns null.
            if (type == 0)
                t = new TeRoundlyChanger(r.ReadString(), r.ReadString(), r.ReadByte(), r.ReadInt16(), r.ReadInt16());
            else if (type == 1)
                t = new TeStatChanger(r.ReadString(), r.ReadString(), r.ReadByte(), r.ReadBoolean(), r.ReadInt16(), r.ReadInt16(), r.ReadInt16(), r.ReadInt16(), r.ReadInt16(), r.ReadInt16(), r.ReadSingle(), r.ReadSingle());
            return t;
        }
        
        /// <summary>
        /// Layout: talentPoints byte, count byte with that many characters, then count byte with that many
        /// actions.
        /// </summary>
        private static Reward loadReward(BinaryReader reader) {
             byte talentPoints = reader.ReadByte();
             int length = reader.ReadByte();
             Charakter []extraTeam = new Charakter[length];
             for (int i = 0; i < length; i++)
                 extraTeam[i] = loadCharakter(reader);
             // actions
             length = reader.ReadByte();
             Action []actions = new Action[length];
             for (int i = 0; i < length; i++)
                 actions[i] = loadAction(reader);
             // Charakters and actions in a reward use the same full record layouts as everywhere
             // else, so a reward's length depends on its contents.
             return new Reward(talentPoints, extraTeam, actions);
        }

    }
}
