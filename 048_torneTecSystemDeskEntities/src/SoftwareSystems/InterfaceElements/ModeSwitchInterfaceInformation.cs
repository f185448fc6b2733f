namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
  #region Using Directives

  using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
  using System;
  using System.Collections.Generic;
  using System.Drawing;

  #endregion //Using Directives

  /// <summary>
  /// This class contains the information about icons for
  /// a ModeSwitchInterface.
  /// </summary>
  [Serializable]
  static internal class ModeSwitchInterfaceInformation
  {
    #region Icon Fields

    /// <summary>
    /// The default icon for a ModeSwitchInterface.
    /// </summary>
    public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>(
      "Entities.SoftwareSystems.ModeSwitchInterfaceIcon", SoftwareSystemsResources.ModeSwitchInterfaceIcon);

    /// <summary>
    /// The provided default icon for a ModeSwitchInterface.
    /// </summary>
    public static readonly KeyValuePair<string, Image> ProvidedDefaultIcon = new KeyValuePair<string, Image>(
      "Entities.SoftwareSystems.ModeSenderInterfaceIcon", SoftwareSystemsResources.ModeSenderInterfaceIcon);

    /// <summary>
    /// The required default icon for a ModeSwitchInterface.
    /// </summary>
    public static readonly KeyValuePair<string, Image> RequiredDefaultIcon = new KeyValuePair<string, Image>(
      "Entities.SoftwareSystems.ModeReceiverInterfaceIcon", SoftwareSystemsResources.ModeReceiverInterfaceIcon);

    /// <summary>
    /// The icon list of all icons for a ModeSwitchInterface.
    /// </summary>
    public static readonly KeyValuePair<string, Image>[] AllIcons =
      new KeyValuePair<string, Image>[] {
      ProvidedDefaultIcon, RequiredDefaultIcon
     };

    #endregion //Icon Fields

  } //ModeSwitchInterfaceInformation
} //NS:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
