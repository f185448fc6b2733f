using System;
using System.Collections.Generic;
using System.Drawing;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// This class contains information about the CompositionPart
    /// </summary>
    [Serializable()]
    static class CompositionInformation
    {
        #region Public fields
        /// <summary>
		/// Contains the default Icon for CompositionPart
		/// </summary>
		public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.CompositionIcon", SoftwareSystemsResources.CompositionIcon);
		/// <summary>
		/// Contains all available Icons for CompositionPart
		/// </summary>
		public static readonly KeyValuePair<string, Image>[] AllIcons = { DefaultIcon };
        #endregion
    }
}
