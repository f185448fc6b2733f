namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.ScriptGeneration
{
  /// <summary>
  /// Defines all reference types.
  /// </summary>
  internal static class ReferenceTypes
  {
    /// <summary>
    /// ECUC-CHOICE-REFERENCE-DEF
    /// </summary>
    public const string ChoiceRef = "ECUC-CHOICE-REFERENCE-DEF";
    /// <summary>
    /// ECUC-REFERENCE-DEF
    /// </summary>
    public const string Ref = "ECUC-REFERENCE-DEF";
    /// <summary>
    /// ECUC-SYMBOLIC-NAME-REFERENCE-DEF
    /// </summary>
    public const string SymbolicNameRef = "ECUC-SYMBOLIC-NAME-REFERENCE-DEF";
    /// <summary>
    /// ECUC-FOREIGN-REFERENCE-DEF
    /// </summary>
    public const string ForeignRef = "ECUC-FOREIGN-REFERENCE-DEF";
    /// <summary>
    /// ECUC-INSTANCE-REFERENCE-DEF
    /// </summary>
    public const string InstanceRef = "ECUC-INSTANCE-REFERENCE-DEF";
    /// <summary>
    /// ECUC-URI-REFERENCE-DEF
    /// </summary>
    public const string UriRef = "ECUC-URI-REFERENCE-DEF";
  }
}
