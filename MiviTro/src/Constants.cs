/*
 * Extends the inherited library constants with the editor's own tile, undo and item picture sizes.
 */
namespace MiviTro {
    public class Constants : PoRoBaDLLPC.Constants {
        public static short TILE_SIZE = 20;
        public static int MAX_UNDOS = 10;
        public static int ITEM_IMAGE_SIZE_H = 20, ITEM_IMAGE_SIZE_V = 20;
    }
}
