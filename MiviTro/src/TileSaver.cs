using System;
using System.Collections;
using System.IO;

namespace MiviTro {
    /// <summary>
    /// One tile of an editor map. The library objects on it are shared, not owned.
    /// </summary>
    [Serializable]
    public class TileSaver {
        public TileTypeSaver tileType;
        public GAPIimageSaver image;
        public GraphicObjectSaver graphicObject;
        public CharakterSaver charakter;
        // 0..3
        public byte charakterHereForTeam;
        public short charakterRelativeLevel;
        public MapEventSaver mapEvent;
        public DecoLivingSaver decoLiving;

        /// <summary>
        /// a new tile holding the same objects
        /// </summary>
        public TileSaver clone() {
            return (TileSaver)MemberwiseClone();
        }

        /// <summary>
        /// One tile record of Loader.loadMap; tileTypes is the map's table of tile types. The
        /// relative level and the deco living have no place in the game.
        /// </summary>
        public void export(BinaryWriter writeTo, ArrayList tileTypes) {
            writeTo.Write((short)tileTypes.IndexOf(tileType));
            writeTo.Write(DataHandler.addGapiImage(image));
            writeTo.Write(graphicObject != null);
            if (graphicObject != null) {
                graphicObject.export(writeTo);
            }
            writeTo.Write(charakter != null);
            if (charakter != null) {
                charakter.export(writeTo);
                writeTo.Write(charakterHereForTeam);
            }
            writeTo.Write(mapEvent != null);
            if (mapEvent != null) {
                mapEvent.export(writeTo);
            }
        }
    }
}
