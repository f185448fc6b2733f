/*
 * Provides the calibration component icon as a key and image pair from SoftwareSystemsResources,
 * and an array of all icons that holds just that one.
 */
using System;
using System.Collections.Generic;
using Telerik.OpenAccess;
using System.Drawing;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using SoftwareSystemsProperties = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent {
  [Serializable]
  static class CalibrationComponentInformation {
    public static readonly KeyValuePair<string, Image> DefaultIcon = 
      new KeyValuePair<string,Image>("Entities.SoftwareSystems.CalibrationComponentIcon", SoftwareSystemsProperties.SoftwareSystemsResources.CalibrationComponentIcon);

    /// <summary>
    /// Static initializers run in textual order; moving this line above DefaultIcon would capture
    /// an empty pair.
    /// </summary>
    public static readonly KeyValuePair<string, Image>[] AllIcons = { DefaultIcon };
  }
}
