/*
 * Holds a conversion context and a parent import, passes the parent's parser through, and turns
 * the text values KEEP and REPLACE into handle-invalid enum values.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
  public class ComponentParser
  {
    private ArConversionContext conversionContext;
    private ArBasicsImport parent;

    public ComponentParser(ArConversionContext conversionContext, ArBasicsImport parent)
    {
      if (conversionContext == null || parent == null)
      {
        return;
      }
      this.conversionContext = conversionContext;
      this.parent = parent;
    }

    /// <summary>
    /// Reads the parent's parser on each access instead of storing it.
    /// </summary>
    private Parser MainParser
    {
      get
      {
        return this.parent.MainParser;
      }
    }

    /// <summary>
    /// Matching is exact and case-sensitive, so "keep", null or any other text gives undefined.
    /// </summary>
    internal HandleInvalidTypeEnum ReadHandleInvalid(string p)
    {
      switch (p)
      {
        case "KEEP":
          return HandleInvalidTypeEnum.keep;
        case "REPLACE":
          return HandleInvalidTypeEnum.replace;
      }
      return HandleInvalidTypeEnum.undefined;
    }
  }
}
