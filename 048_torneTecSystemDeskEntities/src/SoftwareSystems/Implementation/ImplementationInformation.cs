/*
 * Holds the icon table for implementation entities. A single default entry pairs a resource key
 * with the implementation image from SoftwareSystemsResources, and AllIcons is an array holding
 * only that entry.
 */
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using System;
using System.Collections.Generic;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
	[Serializable]
	internal static class ImplementationInformation
	{
		// Fields
		public static readonly KeyValuePair<string, System.Drawing.Image> DefaultIcon = new KeyValuePair<string, System.Drawing.Image>("Entities.SoftwareSystems.ImplementationIcon", SoftwareSystemsResources.ImplementationIcon);
		public static readonly KeyValuePair<string, System.Drawing.Image>[] AllIcons = new[] { DefaultIcon };
	}
}
