namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
  using System.Collections.Generic;

  /// <summary>
  /// This class declares icons to display OperationElements.
  /// </summary>
  [System.Serializable]
  internal static class OperationArgumentInformation
  {
    /// <summary>
    /// Default Icon
    /// </summary>
    public static readonly KeyValuePair<string, System.Drawing.Image> DefaultIcon =
      new KeyValuePair<string, System.Drawing.Image>(
        "Entities.SoftwareSystems.OperationArgumentIcon",
        Properties.SoftwareSystemsProperties.SoftwareSystemsResources.OperationArgumentIcon);

    /// <summary>
    /// All icons
    /// </summary>
    public static readonly KeyValuePair<string, System.Drawing.Image>[] AllIcons =
    {
      DefaultIcon
    };
  }
}
