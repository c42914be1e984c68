using System;
using System.Drawing;
using System.IO;
using PoRoBaDLLPC;

namespace MiviTro {
    /// <summary>
    /// The skin tab's fonts, text colour and pictures, exported as the .skn that the game's
    /// SkinLoader.loadSkin reads.
    /// </summary>
    public class SkinSaver {
        // per game skin picture (enmSkinElement order): its size and the editor picture drawn
        // into it, -1 where the editor has none
        private static readonly int[] WIDTHS = { 240, 60, 60, 60, 60, 110, 50, 170, 60, 60, 60, 40, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20 };
        private static readonly int[] HEIGHTS = { 80, 20, 20, 20, 20, 60, 60, 13, 20, 20, 20, 40, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20 };
        private static readonly int[] SOURCES = {
            (int)enmSkinImage.Background, (int)enmSkinImage.btnMove, (int)enmSkinImage.btnAct1, (int)enmSkinImage.btnAct2,
            (int)enmSkinImage.btnEndTurn, -1, -1, (int)enmSkinImage.snook, (int)enmSkinImage.btnMovePressed,
            (int)enmSkinImage.btnAct1Pressed, (int)enmSkinImage.btnAct2Pressed, (int)enmSkinImage.btnMenu, -1, -1,
            (int)enmSkinImage.glowMove, (int)enmSkinImage.glowAct1, (int)enmSkinImage.glowAct2, (int)enmSkinImage.glowBoth,
            -1, -1, -1, -1, -1, (int)enmSkinImage.glowHitZone };

        private GAPIfontSaver[] fonts = new GAPIfontSaver[3];
        private GAPIcolorSaver textColor;
        private GAPIimageSaver[] images = new GAPIimageSaver[22];

        public void setSkinFont(enmSkinFont which, GAPIfontSaver font) {
            fonts[(int)which] = font;
        }

        public void setTextColor(GAPIcolorSaver color) {
            textColor = color;
        }

        public void setSkinImage(enmSkinImage which, GAPIimageSaver image) {
            images[(int)which] = image;
        }

        /// <summary>
        /// null when everything is set, else the name of the first missing part
        /// </summary>
        public string checkForCompleteness() {
            for (int i = 0; i < fonts.Length; i++) {
                if (fonts[i] == null) {
                    return ((enmSkinFont)i).ToString();
                }
            }
            if (textColor == null) {
                return "textColor";
            }
            for (int i = 0; i < images.Length; i++) {
                if (images[i] == null) {
                    return ((enmSkinImage)i).ToString();
                }
            }
            return null;
        }

        /// <summary>
        /// The 24 game pictures, each scaled from the first frame of its editor picture; one
        /// without an editor picture is blank (transparent, the fog-of-war one black). The game
        /// reads no fonts or text colour.
        /// </summary>
        public void exportSkin(string path) {
            using (BinaryWriter writeTo = new BinaryWriter(File.Create(path))) {
                for (int i = 0; i < SOURCES.Length; i++) {
                    Bitmap pic = new Bitmap(WIDTHS[i], HEIGHTS[i]);
                    if (SOURCES[i] >= 0) {
                        GAPIimageSaver frame = images[SOURCES[i]].getFirstFrame();
                        frame.Width = WIDTHS[i];
                        frame.Height = HEIGHTS[i];
                        pic = frame.getBitmap();
                    } else if (i == (int)enmSkinElement.black) {
                        using (Graphics g = Graphics.FromImage(pic)) {
                            g.Clear(Color.Black);
                        }
                    }
                    DataHandler.writePixels(writeTo, pic, true);
                }
            }
        }
    }
}
