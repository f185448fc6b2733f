/*
 * Holds icon data for operations: DefaultIcon pairs a resource key with the operation image, and
 * AllIcons lists that pair as its one entry.
 */
using System.Drawing;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	[System.Serializable]
	static class OperationInformation
	{
		/// <summary>
		/// Default Icon
		/// </summary>
		public static readonly System.Collections.Generic.KeyValuePair<string, Image> DefaultIcon = new System.Collections.Generic.KeyValuePair<string, Image>("Entities.SoftwareSystems.OperationIcon", Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.OperationIcon);

		public static readonly System.Collections.Generic.KeyValuePair<string, Image>[] AllIcons = new System.Collections.Generic.KeyValuePair<string, Image>[]
		{ DefaultIcon
		};
	}
}
