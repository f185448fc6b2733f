/*
 * Holds, as static read-only data, the icon key and image for internal behaviour entities, plus an
 * array listing that single icon.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

    [Serializable]
    internal static class InternalBehaviourInformation
    {
        // Constants

        public static readonly KeyValuePair<string, Image> DefaultIcon =
           new KeyValuePair<string, Image>(
           "Entities.SoftwareSystems.InternalBehaviourIcon",
           SoftwareSystemsResources.InternalBehaviourIcon);

        /// <summary>
        /// Contains only DefaultIcon.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] { InternalBehaviourInformation.DefaultIcon };
    }
}
