/*
 * Shared solid brushes are created once and reused by the controls' painting code, so drawing does
 * not allocate a new brush on each paint.
 */
using System.Drawing;

namespace PoRoBaDLLPC
{
	/// <summary>
	/// Summary description for MyBrushes.
	/// </summary>
	public class MyBrushes
	{
		public static Brush Red = new SolidBrush(Color.Red);
		public static Brush Gray = new SolidBrush(Color.Gray);
		public static Brush Green = new SolidBrush(Color.Green);
		public static Brush Blue = new SolidBrush(Color.Blue);
		public static Brush Black = new SolidBrush(Color.Black);
		public static Brush RosyBrown = new SolidBrush(Color.RosyBrown);

		public static Brush White = new SolidBrush(Color.White);
		public static Brush DS = new SolidBrush(Color.DarkSalmon);
	}
}
