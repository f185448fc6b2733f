/*
 * Enumerates four AUTOSAR version values, Autosar2_0 through Autosar3_1, for the conversion code.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
  internal enum AutosarVersion
  {
    Autosar2_0,
    Autosar2_1,
    Autosar3_0,
    Autosar3_1,
  }
}
