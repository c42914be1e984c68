using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MiviTro {
    /// <summary>
    /// An image of one or more frames: one picture file per frame, shown at Width x Height.
    /// Only the paths are saved; the scaled frames are cached while the editor runs.
    /// Magenta (255,0,255) pixels stay as they are: painters and exporters treat them as transparent.
    /// </summary>
    [Serializable]
    public class GAPIimageSaver {
        private string[] picPaths;
        private int width, height;
        [NonSerialized] private int frame;
        [NonSerialized] private Bitmap[] frames;

        public GAPIimageSaver(int width, int height, string[] picPaths) {
            this.width = width;
            this.height = height;
            this.picPaths = (string[])picPaths.Clone();
        }

        public string[] PicPaths {
            get { return picPaths; }
        }

        public int Width {
            get { return width; }
            set { if (value != width) frames = null; width = value; }
        }

        public int Height {
            get { return height; }
            set { if (value != height) frames = null; height = value; }
        }

        /// <summary>
        /// the current frame, scaled to Width x Height
        /// </summary>
        public Bitmap getBitmap() {
            if (frames == null)
                frames = new Bitmap[picPaths.Length];
            if (frame >= frames.Length)
                frame = 0;
            if (frames[frame] == null) {
                // pixel for pixel, so the magenta key and the edges stay unblended
                frames[frame] = new Bitmap(width, height);
                using (Bitmap source = new Bitmap(picPaths[frame]))
                using (Graphics g = Graphics.FromImage(frames[frame])) {
                    g.InterpolationMode = InterpolationMode.NearestNeighbor;
                    g.PixelOffsetMode = PixelOffsetMode.Half;
                    g.DrawImage(source, 0, 0, width, height);
                }
            }
            return frames[frame];
        }

        /// <summary>
        /// steps to the next frame, after the last back to the first
        /// </summary>
        public void update() {
            frame = (frame + 1) % picPaths.Length;
        }

        public bool equals(GAPIimageSaver toCompare) {
            if (toCompare == null || width != toCompare.width || height != toCompare.height
                    || picPaths.Length != toCompare.picPaths.Length)
                return false;
            for (int i = 0; i < picPaths.Length; i++) {
                if (!picPaths[i].Equals(toCompare.picPaths[i]))
                    return false;
            }
            return true;
        }

        public GAPIimageSaver Clone() {
            return new GAPIimageSaver(width, height, picPaths);
        }

        /// <summary>
        /// a still image of the first frame, for targets that hold one picture
        /// </summary>
        public GAPIimageSaver getFirstFrame() {
            return new GAPIimageSaver(width, height, new string[] { picPaths[0] });
        }
    }
}
