using System;
using System.Drawing;

namespace MiviTro {
    /// <summary>
    /// A colour of one or more frames (an animated colour), kept in the game's 16-bit RGB 555 form.
    /// </summary>
    [Serializable]
    public class GAPIcolorSaver {
        private ushort[] raws;
        [NonSerialized] private int frame;

        public GAPIcolorSaver(Color[] colors) {
            raws = new ushort[colors.Length];
            for (int i = 0; i < colors.Length; i++)
                raws[i] = colorToRaw(colors[i]);
        }

        /// <summary>
        /// the frames as the game shows them
        /// </summary>
        public Color[] getColors() {
            Color[] colors = new Color[raws.Length];
            for (int i = 0; i < raws.Length; i++)
                colors[i] = rawToColor(raws[i]);
            return colors;
        }

        /// <summary>
        /// the colour of the current frame
        /// </summary>
        public Color getColor() {
            return rawToColor(raws[frame % raws.Length]);
        }

        /// <summary>
        /// steps to the next frame, after the last back to the first
        /// </summary>
        public void update() {
            frame = (frame + 1) % raws.Length;
        }

        public bool equals(GAPIcolorSaver toCompare) {
            if (toCompare == null || raws.Length != toCompare.raws.Length)
                return false;
            for (int i = 0; i < raws.Length; i++) {
                if (raws[i] != toCompare.raws[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// keeps the top 5 bits of each channel
        /// </summary>
        public static ushort colorToRaw(Color c) {
            return PoRoBaDLLPC.NuPainter.ColorToPixel555(c);
        }

        /// <summary>
        /// each 5-bit channel shifted back to 0..248
        /// </summary>
        public static Color rawToColor(ushort raw) {
            return Color.FromArgb(((raw >> 10) & 0x1F) << 3, ((raw >> 5) & 0x1F) << 3, (raw & 0x1F) << 3);
        }
    }
}
