namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleDefinitionAutoAssignment
{
  /// <summary>
  /// Reasons for a service reload.
  /// </summary>
  internal enum ReloadReason
  {
    /// <summary>
    /// Reasons a service reload was started, from first load to file system or project changes.
    /// </summary>
    Initial,
    XmlFileCreatedOrDeleted,
    XmlFileWriteTimeChanged,
    ProjectFileChanged,
  }
} 
