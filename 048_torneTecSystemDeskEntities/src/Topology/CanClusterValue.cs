using System;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Topology
{
   /// <summary>
   /// <b>CAN Cluster</b> entity to * .
   /// </summary>
   [ContextID(101, 920, 71)]
   [ElementTypeName("CAN Cluster")]
   [IsSearchable]
   [Persistent]
   [Serializable]
   [StandardIcon(typeof (TopologyResources), "_021827_16")]
   [DomainClassInfo]
   public sealed class CanClusterValue : CommunicationClusterValue
   {
      /// <summary>
      /// Maximum number of physical channels for a CAN cluster
      /// </summary>
      private const int maximumNumberOfChannelsForCan = 1;

      /// <summary>
      /// Built once on the first GetDomainClassInfo call and shared by every CAN cluster. The
      /// check-then-assign is not locked, so concurrent first calls may each build one and the last
      /// assignment wins.
      /// </summary>
      private static DomainClassInfo staticClassInfo;

      /// <inheritdoc />
      protected override ElementCheckResult IsPhysicalChannelValid(PhysicalChannelValue item)
      {
         ElementCheckResult result = base.IsPhysicalChannelValid(item);

         // Runs only when the base check passes. A channel that is not a CanPhysicalChannelValue
         // fails even if the base accepts it.
         result = result && CheckGetSubsettedProperty<CanPhysicalChannelValue>(item, "Can Channel");

         return result;
      }

      /// <inheritdoc />
      protected override int MaximumNumberOfChannels
      {
         // With a limit of one, a CAN cluster holds a single physical channel.
         // CreateNewPhysicalChannel is the hook the base uses for that channel.
         get { return maximumNumberOfChannelsForCan; }
      }

      /// <inheritdoc />
      public override PhysicalChannelValue CreateNewPhysicalChannel()
      {
         return new CanPhysicalChannelValue(this);
      }

      /// <summary>
      /// Creates a new instance of the <see cref="CanClusterValue"/> class.
      /// </summary>
      /// <param name="owner">Owner <see cref="TopologyValue"/></param>
      /// <returns>Created element instance connected to the given <see cref="TopologyValue"/> <paramref name="owner"/></returns>
      public static CanClusterValue CreateNew(TopologyValue owner)
      {
         // The constructor already assigns a default name, and here a second one is computed and
         // overwrites it. Both come from the same prefix and owner, so the two calls should agree
         // unless creating the instance changes what the owner's namespace regards as taken.
         return new CanClusterValue(owner)
         {
            Name = Namespace.CreateNewDefaultName(owner, TopologyResources.CanClusterValuePrefix, null)
         };
      }

      /// <summary>
      /// Private default constructor to support serialization
      /// </summary>
      [Obsolete("Only for ORM purposes", true)]
      private CanClusterValue()
      {
      }

      /// <summary>
      /// Initializes a new instance of the \ref CanClusterValue. Do not call this constructor.
      /// Please call the <see cref="TopologyValue.CreateCanCluster()"/> method to create
      /// new instances of <see cref="CanClusterValue"/>.
      /// </summary>
      /// <param name="name">Initial name of the <see cref="CanClusterValue"/></param>
      /// <param name="owner">Owner <see cref="TopologyValue"/> where the new <see cref="CanClusterValue"/> is contained in.</param>
      public CanClusterValue(string name, TopologyValue owner)
          : base(name, owner)
      {
      }

      /// <summary>
      /// Initializes a new instance of the \ref CanClusterValue. Do not call this constructor.
      /// Please call the <see cref="TopologyValue.CreateCanCluster()"/> method to create
      /// new instances of <see cref="CanClusterValue"/>.
      /// </summary>
      /// <param name="owner">Owner <see cref="TopologyValue"/> where the new <see cref="CanClusterValue"/> is contained in.</param>
      public CanClusterValue(TopologyValue owner)
         : this(DefaultName(owner, null), owner)
      {
      }

      /// <summary>
      /// ORM Copy Constructor. Internal methods!!!
      /// </summary>
      /// <param name="source"></param>
      /// <param name="copyProtocol"></param>
      private CanClusterValue(CanClusterValue source, ICopyProtocol copyProtocol)
         : base(source, copyProtocol)
      {

      }

      /// <summary>
      /// A null proposalName asks the owner's namespace for a fresh name built from the CAN cluster
      /// prefix.
      /// </summary>
      private static string DefaultName(TopologyValue owner, string proposalName)
      {
         return Namespace.CreateNewDefaultName(owner, TopologyResources.CanClusterValuePrefix, proposalName);
      }

      /// <inheritdoc />
      internal override object DeepCopy(ICopyProtocol copyProtocol)
      {
         // The protocol maps sources to their copies. Returning the recorded copy keeps shared or
         // cyclic references to this cluster pointing at a single new instance instead of
         // duplicating it.
         if (copyProtocol.Contains(this))
         {
            return copyProtocol[this];
         }
         var newElement = new CanClusterValue(this, copyProtocol);
         // The copy constructor bypasses the normal creation path, so ORM-side initialization must
         // run here before the copy is handed out.
         newElement.InitializeByORMapper();

         return newElement;

      }

      /// <inheritdoc />
      protected override DomainClassInfo CreateDomainClassInfo()
      {
          DomainClassInfo retVal = base.CreateDomainClassInfo();

          return retVal;
      }

      ///<exclude/>
      protected override DomainClassInfo GetDomainClassInfo()
      {
         // Cached per concrete class in a static field rather than on the instance, so the type
         // metadata is built at most once per first race.
         if (staticClassInfo == null)
         {
            staticClassInfo = CreateDomainClassInfo();
         }
         return staticClassInfo;
      }

   }
}
