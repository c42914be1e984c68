/*
 * Loads skin bitmaps from a raw binary file into a static table and hands them out by enum value.
 * loadSkin rebuilds the table of fixed element sizes, then reads one 32-bit integer per pixel, row
 * by row, for each element in table order; getPic returns the bitmap at the enum's integer value,
 * so loadSkin must run before any getPic call and the enum order must match the table.
 */
using System.Drawing;
using System.IO;

namespace PoRoBaDLLPC
{
  public class Skin
  {
    //--Fields-----------------------------
    public Bitmap interfaceBackground, btnMove, btnAction1, btnAction2, btnEndTurn;
    public string nuNameHealing, nuNameBlunt, nuNameSharp, nuNameArmorPiercing, nuNameElemental, nuNameMagic;
  }
  public class SkinLoader
  {
    //--Fields-----------------------------
    static SkinElement[] se;

    public static void loadSkin(string path)
    {
      // The file must hold at least width × height integers per element, in this order; a shorter
      // file makes ReadInt32 throw EndOfStreamException.
      se = new SkinElement[]
      {
       new SkinElement(240,80),new SkinElement(60,20),new SkinElement(60,20),new SkinElement(60,20),new SkinElement(60,20), new SkinElement(110,60),new SkinElement(50,60),new SkinElement(170,13), new SkinElement(60, 20), new SkinElement(60, 20), new SkinElement(60, 20),
       new SkinElement(40,40),new SkinElement(20,20),new SkinElement(20,20),new SkinElement(20,20),new SkinElement(20,20),new SkinElement(20,20),new SkinElement(20,20),
       new SkinElement(20,20),new SkinElement(20,20),new SkinElement(20,20),new SkinElement(20,20),new SkinElement(20,20),new SkinElement(20,20)
      };
      Stream stream = File.OpenRead(path);
      using (BinaryReader inFile = new BinaryReader(stream))
      {
        for (int index = 0; index < se.Length; index++)
        {
          Bitmap pic = new Bitmap(se[index].Width, se[index].Height);
          int y, x, color;
          for (y = 0; y < se[index].Height; y++)
          {
            for (x = 0; x < se[index].Width; x++)
            {
              color = inFile.ReadInt32();
              // The value 16711935 becomes transparent; any other is passed to Color.FromArgb,
              // whose top byte is alpha.
              if (color == 16711935) pic.SetPixel(x, y, Color.Transparent);
              else pic.SetPixel(x, y, Color.FromArgb(color));
            }
          }
          se[index].pic = pic;
        }
      }
    }
    public static Bitmap getPic(enmSkinElement skinElement)
    {
      return se[(int)skinElement].pic;
    }
    #region --SkinElement-----------------------------
    class SkinElement
    {
      short width, height;
      public Bitmap pic;
      public SkinElement(short width, short height)
      {
        this.height = height;
        this.width = width;
      }

      public short Width
      {
        get { return width; }
        set { width = value; }
      }
      public short Height
      {
        get { return height; }
        set { height = value; }
      }
    }
    #endregion
  }
}
