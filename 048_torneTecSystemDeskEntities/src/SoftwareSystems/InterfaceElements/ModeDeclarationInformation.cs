namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
    using torneTec.SystemDesk.Entities.Properties;

    /// <summary>
    /// information class for mode declarations.
    /// </summary>
    [Serializable]
    internal static class ModeDeclarationInformation
    {
        /// <exclude/>
        public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.ModeDeclarationIcon", Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.ModeDeclarationIcon);

        /// <exclude/>
        public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] { DefaultIcon };
    }
}
