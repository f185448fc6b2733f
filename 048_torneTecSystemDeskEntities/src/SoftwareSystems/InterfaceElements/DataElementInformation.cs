using System;
using System.Collections.Generic;
using System.Drawing;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	#region DataElementInformation class

	/// <summary>
	/// Defines icons to be used by the InterfaceElement.
	/// </summary>
	[Serializable]
	internal static class DataElementInformation
	{
		#region Icons
		/// <summary>
		/// Defines default icon to be used by the InterfaceElement.
		/// </summary>
		public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.DataElementIcon", SoftwareSystemsResources.DataElementIcon);

		/// <summary>
		/// Defines all icons to be used by the InterfaceElement. 
		/// </summary>
		public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] {
			DefaultIcon
		};
		#endregion
	} // end of class DataElementInformation

	#endregion
} // end of namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
