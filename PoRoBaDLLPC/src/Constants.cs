using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace PoRoBaDLLPC
{
    /// <summary>
    /// This class contains several constant objects and simple variables
    /// wich one will need over and over again...
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// One shared ImageAttributes object is used by every picture load, so any change made to
        /// it affects all of them.
        /// </summary>
        public static ImageAttributes ia=new ImageAttributes();//used to load pictures

        /// <summary>
        ///describes actual versionnumber of this game (1..255)
        /// </summary>
        public static byte VERSION_NUMBER=1;
        /// <summary>
        /// for calculation how much damage a Hero does to an enemy who was surprised
        /// in the backside (enemy loses X times more HP than normal)
        /// </summary>
        public static float BACKSTAB_FACTOR=0.4F;
        /// <summary>
        /// for calculation how much damage a Hero does to an enemy who was surprised
        /// on the side (enemy loses X times more HP than normal)
        /// </summary>
        public static float SIDEATTACK_FACTOR=0.2F;
		
        /// <summary>
        /// This object calculates visibilities and campaign-movements
        /// and reach-calculations after they have been calced once...
        /// </summary>
        public static ReachTree reachTree=new ReachTree();

        /// <summary>
        /// if you want to know GREAT and USELESS messages put this to true...
        /// </summary>
        public static bool showMessageAfterTurn=false;
        /// <summary>
        /// want it faster? set it lower...
        /// </summary>
        public static short ANIMATION_DELAY=75;
        /// <summary>
        /// How many Tiles shall be displayed horizontal at game-start
        /// (odd numbers recommended)
        /// </summary>
        public static byte DISPLAYED_TILES_H=12;
        /// <summary>
        /// How many Tiles shall be displayed vertical at game-start
        /// (odd numbers recommended)
        /// </summary>
        public static byte DISPLAYED_TILES_V=12;
        /// <summary>
        /// How much pixels a tile has horizontal
        /// </summary>
        public static byte TILE_PIXELS_H=20;
        /// <summary>
        /// How much pixels a tile has vertical
        /// </summary>
        public static byte TILE_PIXELS_V=20;
        /// <summary>
        /// How much pixels a Detail has horizontal
        /// </summary>
        public static byte DETAIL_PIXELS_H=30;
        /// <summary>
        /// How much pixels a Detail has vertical
        /// </summary>
        public static byte DETAIL_PIXELS_V=30;

        /// <summary>
        /// Built from the game root when the class is first used, so the root must be resolvable at
        /// that point.
        /// </summary>
        public static string imgPath = Loader.getGameRootDirectory()+"\\images\\";

        /// <summary>
        /// Each button path joins the root directory straight to ".images.", with no separator, so
        /// the result only resolves where that root and the separator style match.
        /// </summary>
        public static string PICPATH_BTN_MOVE = Loader.getGameRootDirectory()+".images.btn_move.jpg";
        public static string PICPATH_BTN_MOVE_X = Loader.getGameRootDirectory()+".images.btn_move_pressed.jpg";
        public static string PICPATH_BTN_EXIT = Loader.getGameRootDirectory()+".images.btn_exit.jpg";
        public static string PICPATH_BTN_EXIT_X = Loader.getGameRootDirectory()+".images.btn_exit_pressed.jpg";
        public static string PICPATH_BTN_ACTION_1 = Loader.getGameRootDirectory()+".images.btn_act1.jpg";
        public static string PICPATH_BTN_ACTION_1_X = Loader.getGameRootDirectory()+".images.btn_act1_pressed.jpg";
        public static string PICPATH_BTN_ACTION_2 = Loader.getGameRootDirectory()+".images.btn_act2.jpg";
        public static string PICPATH_BTN_ACTION_2_X = Loader.getGameRootDirectory()+".images.btn_act2_pressed.jpg";
        public static string PICPATH_BTN_END_TURN	= Loader.getGameRootDirectory()+".images.btn_endTurn.jpg";
        public static string PICPATH_BTN_END_TURN_X = Loader.getGameRootDirectory()+".images.btn_endTurn_pressed.jpg";

		/// <summary>
		/// The static fonts and brushes here are shared by every control and are never disposed in
		/// the code shown.
		/// </summary>
		public static Font BTN_TXT_FONT = new Font(FontFamily.GenericSansSerif, 6.5F, FontStyle.Regular);
		public static Brush BTN_TXT_BRUSH = MyBrushes.Black;
		public static Brush BTN_TXT_BRUSH_PRESSED = MyBrushes.RosyBrown;
		
		public static Font MSG_TXT_FONT = new Font(FontFamily.GenericSansSerif, 6F, FontStyle.Regular);//for Styler
		public static Brush MSG_TXT_BRUSH = MyBrushes.Black;
		
		public static Brush INTERFACE_BACK_BRUSH = MyBrushes.Gray;
		

        public static Font ButtonFont = new Font(FontFamily.GenericSansSerif, 6.5F, FontStyle.Regular);
        public static Brush ButtonFontBrush = MyBrushes.White;


        /// <summary>
        /// The skin shipped in the folder Skins beside the game's library.
        /// </summary>
        public static string DEFAULT_SKIN_PATH = System.IO.Path.Combine(Loader.getGameRootDirectory().TrimEnd('\\'), "Skins", "default.skn");
    }
}
