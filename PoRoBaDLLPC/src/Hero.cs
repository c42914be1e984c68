/*
 * Declares a class with only an empty parameterless constructor.
 */
namespace PoRoBaDLLPC
{
	public class Hero
	{
		public Hero()
		{
		}
	}
}
