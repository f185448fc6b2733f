namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.ScriptGeneration
{
  /// <summary>
  /// Defines all parameter types.
  /// </summary>
  internal static class ParameterTypes
  {
    /// <summary>
    /// ECUC-ADD-INFO-PARAM-DEF
    /// </summary>
    public const string AddInfo = "ECUC-ADD-INFO-PARAM-DEF";
    /// <summary>
    /// ECUC-BOOLEAN-PARAM-DEF
    /// </summary>
    public const string Boolean = "ECUC-BOOLEAN-PARAM-DEF";
    /// <summary>
    /// ECUC-FLOAT-PARAM-DEF
    /// </summary>
    public const string Float = "ECUC-FLOAT-PARAM-DEF";
    /// <summary>
    /// ECUC-FUNCTION-NAME-DEF
    /// </summary>
    public const string FunctionName = "ECUC-FUNCTION-NAME-DEF";
    /// <summary>
    /// ECUC-INTEGER-PARAM-DEF
    /// </summary>
    public const string Integer = "ECUC-INTEGER-PARAM-DEF";
    /// <summary>
    /// ECUC-LINKER-SYMBOL-DEF
    /// </summary>
    public const string LinkerSymbol = "ECUC-LINKER-SYMBOL-DEF";
    /// <summary>
    /// ECUC-MULTILINE-STRING-PARAM-DEF
    /// </summary>
    public const string MultilineString = "ECUC-MULTILINE-STRING-PARAM-DEF";
    /// <summary>
    /// ECUC-STRING-PARAM-DEF
    /// </summary>
    public const string String = "ECUC-STRING-PARAM-DEF";
    /// <summary>
    /// ECUC-ENUMERATION-PARAM-DEF
    /// </summary>
    public const string Enumeration = "ECUC-ENUMERATION-PARAM-DEF";
  }
}
