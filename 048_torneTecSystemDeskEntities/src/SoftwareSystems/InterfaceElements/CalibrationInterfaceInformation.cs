/*
 * Holds the calibration interface icons as static read-only pairs of a string key and an image
 * from the software-systems resources: one default icon plus provided and required variants, with
 * the latter two also gathered in one array.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

using System;
using System.Collections.Generic;
using System.Drawing;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    [Serializable]
    internal static class CalibrationInterfaceInformation
    {
        public static readonly KeyValuePair<String, Image> DefaultIcon
            = new KeyValuePair<String, Image>("Entities.SoftwareSystems.CalibrationInterfaceIcon", SoftwareSystemsResources.CalibrationInterfaceIcon);
        public static readonly KeyValuePair<String, Image> ProvidedDefaultIcon
            = new KeyValuePair<String, Image>("Entities.SoftwareSystems.CalibrationSenderInterfaceIcon", SoftwareSystemsResources.CalibrationSenderInterfaceIcon);
        public static readonly KeyValuePair<String, Image> RequiredDefaultIcon
            = new KeyValuePair<String, Image>("Entities.SoftwareSystems.CalibrationReceiverInterfaceIcon", SoftwareSystemsResources.CalibrationReceiverInterfaceIcon);
        /// <summary>
        /// The array holds only the provided and required icons, in that order, and does not
        /// include DefaultIcon.
        /// </summary>
        public static readonly KeyValuePair<String, Image>[] AllIcons
            = { ProvidedDefaultIcon, RequiredDefaultIcon };
    }
}
