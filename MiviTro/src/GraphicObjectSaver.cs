/*
 * Holds one image for a map graphic so it can be compared with another and written to a binary
 * stream after being forced to tile size.
 */
using System;
using System.IO;

namespace MiviTro{
    [Serializable]
    public class GraphicObjectSaver{
        public GAPIimageSaver pic;

        public GraphicObjectSaver(GAPIimageSaver pic){
            this.pic = pic;
        }
        public GraphicObjectSaver(String[] picPaths){
            this.pic = new GAPIimageSaver(Constants.TILE_SIZE, Constants.TILE_SIZE, picPaths);
        }

        public bool equals(GraphicObjectSaver toCompare){
            return this.pic.equals(toCompare.pic);
        }

        public void export(BinaryWriter writeTo){
            // The size change is made on the stored image itself, so it remains after export.
            this.pic.Width = Constants.TILE_SIZE;
            this.pic.Height = Constants.TILE_SIZE;
            writeTo.Write(DataHandler.addGapiImage(this.pic));
        }
    }
}
