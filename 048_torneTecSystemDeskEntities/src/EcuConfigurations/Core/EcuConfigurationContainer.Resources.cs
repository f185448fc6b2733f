using System.Collections.Generic;
using System.Drawing;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Core
{
    public partial class EcuConfigurationContainer
    {
        /// <summary>
        /// defines the default icon for this entity
        /// </summary>
        public static readonly KeyValuePair<string, Image> DefaultIcon =
            new KeyValuePair<string, Image>("Entities.EcuConfigurations.ECUConfigContainerDefault",
                global::torneTec.SystemDesk.Entities.Properties.EcuConfigurationsProperties.EcuConfigurationsResources.ECUConfigContainerDefault);

        /// <summary>
        /// List of all icons defined by this entity
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons =
            new KeyValuePair<string , Image>[] { DefaultIcon };
    }
}
