using torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter;
using torneTec.SystemDesk.Core.Scripting;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter
{
  /// <summary>
  /// Loads a conversion script, creates its conversion class instance, and runs that instance on
  /// the input, in this order.
  /// </summary>
  internal interface IScriptHandling
  {
    /// <summary>
    /// Loads a conversion file as python script.
    /// </summary>
    PythonScript LoadConversionFile(string conversionFile);

    /// <summary>
    /// Returns instance of conversion class.
    /// </summary>
    ModuleConversionBase GetConversionInstance(PythonScript script, string file);

    /// <summary>
    /// Runs the conversion instance on given input.
    /// </summary>
    ModuleConversionResult RunConversionInstance(PythonScript script, ModuleConversionBase instance, ModuleConversionInput input);
  }
}
