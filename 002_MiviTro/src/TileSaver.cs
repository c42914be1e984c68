using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    [Serializable]
    public class TileSaver {
        public TileTypeSaver tileType;
        public GAPIimageSaver image;
        public GraphicObjectSaver graphicObject;
        public CharakterSaver charakter;
        public byte charakterHereForTeam;
        public short charakterRelativeLevel;
        public MapEventSaver mapEvent;
        public DecoLivingSaver decoLiving;
        public TileSaver clone() { return (TileSaver)MemberwiseClone(); }
        public void export(BinaryWriter writeTo, ArrayList tileTypes) { }
    }
}
