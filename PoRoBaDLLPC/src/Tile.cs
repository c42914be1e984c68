/*
 * One map cell: its type ID, picture, optional graphic object and occupying character, plus a
 * four-entry visited flag array and a four-entry seen counter array.
 */
using System.Drawing;

namespace PoRoBaDLLPC
{
    public class Tile
    {
        public Bitmap pic;
        public Charakter charakter;
        public short tileTypeID;
        public GraphicObject graphicObject;
        public bool[] visited;
        public byte[] seen;

        public Tile(short tileTypeID, Bitmap pic, GraphicObject graphicObject)
        {
            this.tileTypeID = tileTypeID;
            this.pic = pic;
            this.graphicObject = graphicObject;
            // Four entries, all starting false, matching the four seen counters.
            this.visited = new bool[4];
            visited[0] = false;
            visited[1] = false;
            visited[2] = false;
            visited[3] = false;
            this.seen = new byte[] { 0, 0, 0, 0 };
        }

        /// <summary>
        /// The passed array is stored as is, not copied, so the caller shares it; its length is not
        /// checked.
        /// </summary>
        public Tile(short tileTypeID, Bitmap pic, GraphicObject graphicObject, bool[] visited)
        {
            this.tileTypeID = tileTypeID;
            this.pic = pic;
            this.graphicObject = graphicObject;
            this.visited = visited;
            this.seen = new byte[] { 0, 0, 0, 0 };
        }
    }
}
