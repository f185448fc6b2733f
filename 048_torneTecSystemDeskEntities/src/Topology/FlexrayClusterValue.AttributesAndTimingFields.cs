/*
 * Declares the FlexRay cluster's eight timing fields, each held as an ORDouble, in a class marked
 * for .NET serialization and Telerik OpenAccess persistence; the fields are private, and no member
 * here reads or writes them.
 */
namespace torneTec.SystemDesk.Entities.Topology
{
	using System;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	
	
	/// <summary>
	/// Contains information about communication clusters using the FlexRay communication protocol.
	/// </summary>
	[Serializable()]
	[DomainClassInfo()]
	[global::Telerik.OpenAccess.Persistent()]
	[IsSearchable()]
	[ContextID(101, 920, 72)]
	[ElementTypeName("FlexRay Cluster")]
	[StandardIcon(typeof(global::torneTec.SystemDesk.Entities.Properties.TopologyProperties.TopologyResources), "_021829_16")]
	public sealed partial class FlexrayClusterValue : CommunicationClusterValue
	{
		
		/// <summary>
		/// All eight fields below share the ORDouble type, so every timing value is stored in the
		/// same form.
		/// </summary>
		private ORDouble bit;
		
		private ORDouble cycle;
		
		private ORDouble macroTickDuration;
		
		private ORDouble maxInitialisationError;
		
		private ORDouble maxPropagationDelay;
		
		private ORDouble minPropagationDelay;
		
		private ORDouble offsetCorrectionMax;
		
		private ORDouble sampleClockPeriod;
	}
}
