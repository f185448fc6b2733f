/*
 * Pairs a resource key with an image for the general, provided and required variants of a
 * client-server interface icon. AllIcons collects the three pairs in that fixed order, so code
 * that walks it sees the general icon first, then the provided one, then the required one.
 */
using System;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using System.Collections.Generic;
using System.Drawing;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
  [Serializable]
  internal static class ClientServerInformation
  {
    public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>( @"Entities.SoftwareSystems.ClientServerInterfaceIcon", SoftwareSystemsResources.ClientServerInterfaceIcon );
    public static readonly KeyValuePair<string, Image> ProvidedDefaultIcon = new KeyValuePair<string, Image>( @"Entities.SoftwareSystems.ServerInterfaceIcon", SoftwareSystemsResources.ServerInterfaceIcon );
    public static readonly KeyValuePair<string, Image> RequiredDefaultIcon = new KeyValuePair<string, Image>( @"Entities.SoftwareSystems.ClientInterfaceIcon", SoftwareSystemsResources.ClientInterfaceIcon );
    /// <summary>
    /// Holds the same pair values as the three fields above, not separate entries.
    /// </summary>
    public static readonly KeyValuePair<string, Image>[] AllIcons = { DefaultIcon, ProvidedDefaultIcon, RequiredDefaultIcon };
  }
}
