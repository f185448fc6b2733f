namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
  /// <summary>
  /// This enumeration contains the allowed reference types for Moduledefinitions
  /// in a XML ModuleDefinitionFile.
  /// </summary>
  enum DefinitionReferenceType
  {
    ContainerTarget,
    ModuleTarget,
    ChoiceContainerTarget,
    InstanceReferenceTarget,
    ChoiceReferenceTarget,
    ForeignReferenceTarget,
    SymbolicReferenceTarget,
    ReferenceTarget,
    BooleanParameterTarget,
    EnumerationParameterTarget,
    FloatParameterTarget,
    FunctionNameParameterTarget,
    IntegerParameterTarget,
    LinkerSymbolTarget,
    StringParameterTarget,
  }
}
