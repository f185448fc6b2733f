using System;
using System.Collections.Generic;
using System.Drawing;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// Represents information about an AtomicSoftwareComponent.
    /// </summary>
    [Serializable]
    internal static class AtomicSoftwareComponentInformation
    {
        /// <summary>
        /// Default icon.
        /// </summary>
        public static readonly KeyValuePair<string, Image> DefaultIcon =
                new KeyValuePair<string, Image>("Entities.SoftwareSystems.AtomicSoftwareComponentIcon",
                    SoftwareSystemsResources.AtomicSoftwareComponentIcon);

        /// <summary>
        /// All icons.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons =
                    new KeyValuePair<string, Image>[] { DefaultIcon };
    } // AtomicSoftwareComponentInformation ------------------------------------------
}
