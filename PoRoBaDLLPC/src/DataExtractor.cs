using System;
using System.Collections;
using System.Drawing;
using System.IO;

namespace PoRoBaDLLPC
{
    /// <summary>
    /// This class is the interface for pictures that were loaded by
    /// AdvGenerate and it provides the images for the game
    /// </summary>
    public class DataExtractor
    {
        /// <summary>
        /// This variable specifies the Filepath of the imagefile
        /// </summary>
        private static string dataFilePath;
        private static bool debug=true;
		
        /// <summary>
        /// heres where all tilepix will be stored after their load
        /// </summary>
        private static ArrayList tilePix=new ArrayList();
        private static int tilePixCount;
        /// <summary>
        /// heres where all detailpix will be stored after load
        /// </summary>
        private static ArrayList detailPix=new ArrayList();
        private static int detailPixCount;
		
        /// <summary>
        /// extracts the requested Tile-Picture from the DataSet
        /// </summary>
        /// <param name="index">requestednumber</param>
        /// <returns>the Tile-picture</returns>
        public static Bitmap getTilePic(int index)
        {
            // A negative index gets past this check and throws from the ArrayList.
            if (tilePix==null || index>=tilePixCount)
            {
                if (index>=tilePixCount)System.Console.WriteLine("Pic was not in range of this data-File: "+index);
                // Out-of-range requests get a new 1x1 placeholder instead of an exception.
                return new Bitmap(1,1);
            } else return (Bitmap) tilePix[index];
        }

        /// <summary>
        /// extracts the requested Detail-Picture from the DataSet
        /// </summary>
        /// <param name="index">requestednumber</param>
        /// <returns>the Detail-picture</returns>
        public static Bitmap getDetailPic(int index)
        {
            // Detail lookups fail silently, with no message, unlike tile lookups.
            if (detailPix==null || index>=detailPixCount)
                return new Bitmap(1,1);
            else return (Bitmap) detailPix[index];
        }

        /// <summary>
        /// sets the new dataset to look in
        /// </summary>
        /// <param name="nuDataFilePath">the new dataset</param>
        public static bool setNewPath(string nuDataFilePath)
        {
            // A missing file leaves the previous pictures and path untouched.
            if (!File.Exists(nuDataFilePath)) return false;
            else
            {
                dataFilePath=nuDataFilePath;
                tilePix.Clear();
                detailPix.Clear();
                GC.Collect();
                // If reading throws, the stream stays open and the picture lists are left partly
                // filled, because the cached lists were cleared above.
                Stream data=File.OpenRead(nuDataFilePath);
                BinaryReader reader=new BinaryReader(data);
                // File layout: two Int16 counts, then each tile as TILE_PIXELS_H*TILE_PIXELS_V
                // Int32 pixels in row order, then the detail pictures. A 20x20 tile takes 1600
                // bytes.
                tilePixCount=reader.ReadInt16();
                detailPixCount=reader.ReadInt16();
                Bitmap pic;
                int x, y;
                for (int z=0; z<tilePixCount; z++)
                {
                    pic=new Bitmap(Constants.TILE_PIXELS_H, Constants.TILE_PIXELS_V);
                    for (y=0; y<Constants.TILE_PIXELS_V; y++)//every Pixellines
                        for (x=0; x<Constants.TILE_PIXELS_H; x++)//every Pixel of line
                        {
                            int tPix=reader.ReadInt32();
                            // Only this exact value becomes transparent; every other Int32 is read
                            // as ARGB, alpha included.
                            if (tPix==0xFF00FF) pic.SetPixel(x, y, Color.Transparent);
                            else pic.SetPixel(x, y, Color.FromArgb(tPix));
                        }
                    tilePix.Add(pic);
                }
                for (int z=0; z<detailPixCount; z++)
                {
                    pic=new Bitmap(Constants.DETAIL_PIXELS_H, Constants.DETAIL_PIXELS_V);
                    for (y=0; y<Constants.DETAIL_PIXELS_V; y++)//every Pixellines
                        for (x=0; x<Constants.DETAIL_PIXELS_H; x++)//every Pixel of line
                            pic.SetPixel(x, y, Color.FromArgb(reader.ReadInt32()));
                    detailPix.Add(pic);
                }
                if (reader!=null) reader.Close();
                if (data!=null) data.Close();
                return true;
            }
        }
		
        /// <summary>
        /// closes the last dataset and clears all variables
        /// </summary>
        public static void close()
        {
            tilePix.Clear();
            detailPix.Clear();
            tilePixCount=0;
            detailPixCount=0;
            System.GC.Collect();
        }

    }
}
