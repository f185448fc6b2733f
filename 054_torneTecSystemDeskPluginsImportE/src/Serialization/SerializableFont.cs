/*
 * Holds a font's settings as plain get/set properties so a Font can become a serializable object
 * and be rebuilt later. FromFont copies the font's properties, and ToFont builds a new Font from
 * family, size, style, unit, character set and vertical flag. The family is kept as a FontFamily
 * but exposed as its name string. Name is stored but not passed to the Font constructor.
 */
using System.Drawing;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
  public class SerializableFont
  {
    private FontFamily fontFamily;
    private byte gdiCharSet;
    private bool gdiVerticalFont;
    private string mame;
    private float size;
    private FontStyle style;
    private GraphicsUnit unit;

    public string FontFamily
    {
      get { return fontFamily.Name; }
      // Setting the property creates a FontFamily by that name, which throws if no such family is
      // installed.
      set { fontFamily = new FontFamily(value); }
    }

    public byte GdiCharSet
    {
      get { return gdiCharSet; }
      set { gdiCharSet = value; }
    }

    public bool GdiVerticalFont
    {
      get { return gdiVerticalFont; }
      set { gdiVerticalFont = value; }
    }

    public string Name
    {
      get { return mame; }
      set { mame = value; }
    }

    public float Size
    {
      get { return size; }
      set { size = value; }
    }

    public FontStyle Style
    {
      get { return style; }
      set { style = value; }
    }

    public GraphicsUnit Unit
    {
      get { return unit; }
      set { unit = value; }
    }

    public static SerializableFont FromFont(Font font)
    {
      var serializableFont = new SerializableFont();
      serializableFont.fontFamily = font.FontFamily;
      serializableFont.Name = font.Name;
      serializableFont.Size = font.Size;
      serializableFont.Style = font.Style;
      serializableFont.Unit = font.Unit;
      serializableFont.GdiVerticalFont = font.GdiVerticalFont;
      serializableFont.GdiCharSet = font.GdiCharSet;

      return serializableFont;
    }

    public Font ToFont()
    {
      return ToFont(this);
    }

    public static Font ToFont(SerializableFont SerializableFont)
    {
      // The returned Font is a new disposable object owned by the caller.
      var font = new Font(SerializableFont.fontFamily, SerializableFont.Size, SerializableFont.Style, SerializableFont.Unit,
                          SerializableFont.gdiCharSet, SerializableFont.gdiVerticalFont);

      return font;
    }
  }
}
