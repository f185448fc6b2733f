namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Dialogs.Wizard
{
  /// <summary>
  /// The class used for document key constants
  /// </summary>
  internal static class DataChangeKeys
  {
    #region Fields

    /// <summary>
    /// Data change key for gui.
    /// </summary>
    internal const string DefinitionSourcesDataKey = "DefinitionSourcesDataKey";

    /// <summary>
    /// Data change key for gui.
    /// </summary>
    internal const string SelectedDefinitionsDataKey = "SelectedDefinitionsDataKey";

    #endregion
  }
}
