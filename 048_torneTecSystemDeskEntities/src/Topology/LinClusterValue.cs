using System;

using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;

namespace torneTec.SystemDesk.Entities.Topology
{
	///<summary>
	/// <b>LIN Cluster</b> entity to * .
	///</summary>
   [ContextID(101, 920, 73)]
	[ElementTypeName("LIN Cluster")]
	[IsSearchable]
	[Persistent]
	[Serializable]
	[StandardIcon(typeof(TopologyResources), "_021828_16")]
	[DomainClassInfo]
	public class LinClusterValue : CommunicationClusterValue
	{
      /// <summary>
      /// Maximum number of physical channels for a LIN cluster
      /// </summary>
      private const int maximumNumberOfChannelsForLin = 1;

      /// <summary>
      /// Separate from the CAN cache because static fields are per declaring class. A subclass
      /// shares this field unless it overrides GetDomainClassInfo.
      /// </summary>
      private static DomainClassInfo staticClassInfo;

      /// <inheritdoc />
      protected override ElementCheckResult IsPhysicalChannelValid(PhysicalChannelValue item)
      {
         ElementCheckResult result = base.IsPhysicalChannelValid(item);

         // Only evaluated when the base validation succeeds. Any channel that is not a
         // LinPhysicalChannelValue is rejected here.
         result = result && CheckGetSubsettedProperty<LinPhysicalChannelValue>(item, "Lin Channel");

         return result;
      }

      /// <inheritdoc />
      protected override int MaximumNumberOfChannels
      {
         // A LIN cluster holds at most one physical channel.
         get { return maximumNumberOfChannelsForLin; }
      }

      /// <inheritdoc />
      public override PhysicalChannelValue CreateNewPhysicalChannel()
      {
         return new LinPhysicalChannelValue(this);
      }

      /// <summary>
      /// Creates a new instance of the <see cref="LinClusterValue"/> class.
      /// </summary>
      /// <param name="owner">Owner <see cref="TopologyValue"/></param>
      /// <returns>Created element instance connected to the given <see cref="TopologyValue"/> <paramref name="owner"/></returns>
      public static LinClusterValue CreateNew(TopologyValue owner)
      {
         // The name set by the initializer replaces the default already given by the constructor.
         // Both use the LIN prefix, so keep the two in step if the prefix source changes.
         return new LinClusterValue(owner)
         {
            Name = Namespace.CreateNewDefaultName(owner, TopologyResources.LinClusterValuePrefix, null)
         };
      }

		///<summary> Only ORM purposes
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected LinClusterValue()
		{
			
		}


		/// <summary>
		/// Initializes a new instance of the \ref LinClusterValue. Do not call this constructor.
		/// Please call the <see cref="TopologyValue.CreateLinCluster()"/> method to create
		/// new instances of <see cref="LinClusterValue"/>.
		/// </summary>
		/// <param name="name">Initial name of the <see cref="LinClusterValue"/></param>
		/// <param name="owner">Owner <see cref="TopologyValue"/> where the new <see cref="LinClusterValue"/> is contained in.</param>
      public LinClusterValue(string name, TopologyValue owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the \ref LinClusterValue. Do not call this constructor.
		/// Please call the <see cref="TopologyValue.CreateLinCluster()"/> method to create
		/// new instances of <see cref="LinClusterValue"/>.
		/// </summary>
		/// <param name="owner">Owner <see cref="TopologyValue"/> where the new <see cref="LinClusterValue"/> is contained in.</param>
		public LinClusterValue(TopologyValue owner)
			: this(DefaultName(owner, null), owner)
		{
		}

		///<summary> Copy constructor
		/// </summary>
		protected LinClusterValue(LinClusterValue source, ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
		{
            
		}

		/// <summary>
		/// Passing null as proposalName lets the namespace derive a unique name from the LIN
		/// cluster prefix alone.
		/// </summary>
		private static string DefaultName(TopologyValue owner, string proposalName)
		{
         return Namespace.CreateNewDefaultName(owner, TopologyResources.LinClusterValuePrefix, proposalName);
		}


		/// <summary>
		/// A cluster already copied in this protocol returns its existing copy, so repeated or
		/// circular references resolve to one instance.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			if(copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			// Always constructs a LinClusterValue, so a subclass that needs its own copy must
			// override DeepCopy as well.
			var newElement = new LinClusterValue(this, copyProtocol);
			// The copy constructor does not go through the ORM's own creation path, so
			// initialization is completed here.
			newElement.InitializeByORMapper();

			return newElement;

		}


		/// <inheritdoc />
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			base.ShallowEntityUpdate(sourceEntity);
		}

		/// <inheritdoc />
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			DomainClassInfo retVal = base.CreateDomainClassInfo();
			return retVal;
		}

	}
}
