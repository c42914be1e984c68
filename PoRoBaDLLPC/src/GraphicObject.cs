using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace PoRoBaDLLPC
{
    /// <summary>
    /// This class is only a container for standard-Game-Motion-Pictures...
    /// </summary>
    public class GraphicObject
    {
        private Bitmap pic;
        /// <summary>
        /// Holds the bitmap by reference; it is not copied.
        /// </summary>
        public GraphicObject(Bitmap pic)
        {
            this.pic=pic;
        }
        public Bitmap getPic() {return this.pic;}
    }
}
