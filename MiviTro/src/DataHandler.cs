using System;
using System.Collections;
using System.Drawing;
using System.IO;

namespace MiviTro {
    /// <summary>
    /// Collects the pictures of a campaign export and writes them to the .dat file that the
    /// game's DataExtractor.setNewPath reads.
    /// </summary>
    public class DataHandler {
        /// <summary>
        /// the pixel value the game's readers turn into a transparent pixel
        /// </summary>
        public const int TRANSPARENT = 0x00FF00FF;

        // first frames at their .dat size; the index is the picture's id
        private static ArrayList tilePix = new ArrayList(), detailPix = new ArrayList();

        public static void clear() {
            tilePix.Clear();
            detailPix.Clear();
        }

        /// <summary>
        /// Returns the id of the picture's first frame: in the detail list for a 30x30 picture,
        /// else in the tile list; an equal picture listed before keeps its id. null gives -1.
        /// </summary>
        public static short addGapiImage(GAPIimageSaver image) {
            if (image == null) {
                return -1;
            }
            bool detail = image.Width == Constants.DETAIL_PIXELS_H && image.Height == Constants.DETAIL_PIXELS_V;
            ArrayList list = detail ? detailPix : tilePix;
            GAPIimageSaver frame = image.getFirstFrame();
            frame.Width = detail ? Constants.DETAIL_PIXELS_H : Constants.TILE_PIXELS_H;
            frame.Height = detail ? Constants.DETAIL_PIXELS_V : Constants.TILE_PIXELS_V;
            for (int i = 0; i < list.Count; i++) {
                if (frame.equals((GAPIimageSaver)list[i])) {
                    return (short)i;
                }
            }
            list.Add(frame);
            return (short)(list.Count - 1);
        }

        /// <summary>
        /// Int16 tile count, Int16 detail count, then every picture's pixels row by row as Int32
        /// ARGB; tiles with the transparent key.
        /// </summary>
        public static void export(string path) {
            using (BinaryWriter writeTo = new BinaryWriter(File.Create(path))) {
                writeTo.Write((short)tilePix.Count);
                writeTo.Write((short)detailPix.Count);
                foreach (GAPIimageSaver pic in tilePix) {
                    writePixels(writeTo, pic.getBitmap(), true);
                }
                foreach (GAPIimageSaver pic in detailPix) {
                    writePixels(writeTo, pic.getBitmap(), false);
                }
            }
        }

        /// <summary>
        /// writes the pixels row by row; with key, transparent and magenta ones as TRANSPARENT
        /// </summary>
        public static void writePixels(BinaryWriter writeTo, Bitmap pic, bool key) {
            for (int y = 0; y < pic.Height; y++) {
                for (int x = 0; x < pic.Width; x++) {
                    Color c = pic.GetPixel(x, y);
                    writeTo.Write(key && (c.A == 0 || c.R == 255 && c.G == 0 && c.B == 255) ? TRANSPARENT : c.ToArgb());
                }
            }
        }
    }
}
