/*
 * Holds the keyed icons for sender/receiver interfaces: a neutral default, a sender icon for the
 * provided side and a receiver icon for the required side. Each pairs a string key with an image
 * from the resources, and one array gathers all three.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    /// <summary>
    /// Represents a sender/receiver interface elment.
    /// </summary>
    /// <remarks> 
    ///  <c>InterfaceElementPart</c>
    ///  <br/>
    /// <c>&#160;&#160;&#160;&#160;&#160;&#160;&#160;&#160;|&#160;-&#160;</c><see cref="SenderReceiverInterfacePart"/>
    /// </remarks>
    [Serializable]
    internal static class SenderReceiverInterfaceInformation
    {
        #region Image Dictionary

        public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>(
            "Entities.SoftwareSystems.SenderReceiverInterfaceIcon",
            Properties.SoftwareSystemsProperties.SoftwareSystemsResources.SenderReceiverInterfaceIcon);

        public static readonly KeyValuePair<string, Image> ProvidedDefaultIcon = new KeyValuePair<string, Image>(
            "Entities.SoftwareSystems.SenderInterfaceIcon",
            Properties.SoftwareSystemsProperties.SoftwareSystemsResources.SenderInterfaceIcon);

        public static readonly KeyValuePair<string, Image> RequiredDefaultIcon = new KeyValuePair<string, Image>(
            "Entities.SoftwareSystems.ReceiverInterfaceIcon",
            Properties.SoftwareSystemsProperties.SoftwareSystemsResources.ReceiverInterfaceIcon);

        /// <summary>
        /// Static fields initialize in textual order, so this array must stay below the three pairs
        /// it copies; placed above them, it would hold default entries with null keys and images.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[]
        {
            DefaultIcon,
            ProvidedDefaultIcon,
            RequiredDefaultIcon
        };
        #endregion
    }
}
