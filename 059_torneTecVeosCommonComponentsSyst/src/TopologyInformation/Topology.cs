using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using torneTec.Veos.Common.Components.SystemBuilder.Exceptions;
using torneTec.Veos.Common.Components.SystemBuilder.Properties;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Enums;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
	internal sealed class BusConnectorTopology : HierarchicalTopologyInformationItem<IBusController, VpuTopology, IVpuTopology>, IBusConnectorTopology
	{
		private BusTopologyInformationObjectCollection<ITransmittedBusMessageTopology, IBusConnectorTopology> transmittedMessages;
		private IList<IBusMessageTopology> receivedMessages;
		private IBusTopology connectedBus;
		private uint controllerId;

		public IBusTopology ConnectedBus
		{
			get
			{
				return connectedBus;
			}
			set
			{
				SetValue(value, ref connectedBus);
			}
		}

		public IBusTopologyInformationCollection<ITransmittedBusMessageTopology> TransmittedMessages
		{
			get
			{
				return transmittedMessages;
			}
		}

		public ICollection<IBusMessageTopology> ReceivedMessages
		{
			get
			{
				return receivedMessages;
			}
		}

		public uint ControllerId
		{
			get
			{
				return controllerId;
			}
			set
			{
				SetValue(value, ref controllerId);
			}
		}

		public BusTopologyProtocol Protocol { get; private set; }

		internal override ITopologyRootObject Root
		{
			get
			{
				// The owning VPU tree itself serves as the root for controllers.
				return Owner;
			}
		}

		/// <summary>
		/// Creates a new item and initializes it from its wrapped object, which is managed by the topology tree given by <paramref name="owner"/>.
		/// </summary>
		/// <param name="wrappedObject">Object the new item is wrapping.</param>
		/// <param name="owner">Parent tree this item is going to belong to.</param>
		[Obsolete("Only for internal usage", true)]
		public BusConnectorTopology(IBusController wrappedObject, VpuTopology owner)
			: this(wrappedObject, owner, BusTopologyProtocol.Unknown)
		{
		}

		/// <summary>
		/// Creates a new item and initializes it from its wrapped object, which is managed by the topology tree given by <paramref name="owner"/>.
		/// <para>
		/// Note: members referring to other items in the topology tree will not be restored and refreshed. This has to be done explicitly by "calling RefreshFromWrappedObject" manually for the corresponding items.
		/// </para>
		/// </summary>
		/// <param name="wrappedObject">Object the new item is wrapping.</param>
		/// <param name="owner">Parent tree this item is going to belong to.</param>
		/// <param name="protocol">Protocol this controller uses</param>
		public BusConnectorTopology(IBusController wrappedObject, VpuTopology owner, BusTopologyProtocol protocol = BusTopologyProtocol.Unknown)
			: base(wrappedObject, owner)
		{
			Protocol = protocol;
		}

		/// <summary>
		/// Creates a new item for a not yet existing wrapped object with the specified ID. The item belongs to the topology tree specified by <paramref name="owner"/>.
		/// </summary>
		/// <param name="name">Name of the item.</param>
		/// <param name="id">ID of the item.</param>
		/// <param name="owner">Topology the item belongs to.</param>
		/// <param name="protocol">Protocol this controller uses</param>
		public BusConnectorTopology(string name, Guid id, VpuTopology owner, BusTopologyProtocol protocol = BusTopologyProtocol.Unknown)
			: base(name, id, owner)
		{
			Protocol = protocol;
		}

		///<inheritdoc cref="IBusConnectorTopology.CreateAndSetBusConnection"/>
		public IBusTopology CreateAndSetBusConnection(string name, BusTopologyProtocol protocol)
		{
			MergeLog.Instance.LogRegular("Bus connection of controller {0} will be set to a new bus {1} using protocol {2}.", Name, name, protocol);
			// Any existing connection is torn down first, including its received messages and
			// shadow registrations, so a controller is never linked to two buses.
			ResetBusConnectionInternal();

			// The new bus is a shadow item registered in the simulation system, not a regular bus
			// item of this tree.
			var connectedBus = TopologyInformationObjectFactory.CreateShadowedBusTopology(TopologyInformationObjectFactory.GetSimulationSystem(this), this, name, protocol);
			ConnectedBus = connectedBus;

			return connectedBus;
		}

		public void ResetBusConnection()
		{
			MergeLog.Instance.LogRegular("Bus connection of controller {0} will be reset.", Name);
			ResetBusConnectionInternal();
		}

		///<inheritdoc cref="IBusConnectorTopology.UpdateBusConnectionIfNecessary"/>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Code is not too complex")]
		public void UpdateBusConnectionIfNecessary(string name, BusTopologyProtocol protocol)
		{
			// A new bus is created only when there is none, the name differs (ordinal,
			// culture-invariant comparison, so case matters) or the protocol differs. If both
			// match, nothing changes and received and transmitted messages are kept.
			var connectedBus = ConnectedBus;

			if (connectedBus == null)
			{
				MergeLog.Instance.LogRegular("Bus connection of controller {0} is not set. The bus connection will be set to a new bus.", Name);
				CreateAndSetBusConnection(name, protocol);
			}
			else if (!string.Equals(connectedBus.Name, name, StringComparison.InvariantCulture))
			{
				MergeLog.Instance.LogRegular("Bus connection of controller {0} is set to bus {1} but should be connected to {2}. The bus connection will be set to a new bus.", Name, connectedBus.Name, name);
				CreateAndSetBusConnection(name, protocol);
			}
			else if (connectedBus.Protocol != protocol)
			{
				// The format arguments are out of order on purpose: {2} is the wanted protocol and
				// {3} the current one.
				MergeLog.Instance.LogRegular("Bus connection of controller {0} is set to bus {1} using protocol {3} but should be connected to a bus using {2}. The bus connection will be set to a new bus.", Name, connectedBus.Name, protocol, connectedBus.Protocol);
				CreateAndSetBusConnection(name, protocol);
			}
		}

		protected override void RefreshFromWrappedObject()
		{
			base.RefreshFromWrappedObject();

			// Both lists are rebuilt from scratch on every refresh, so items left from an earlier
			// read never survive.
			receivedMessages.Clear();
			transmittedMessages.Clear();

			Protocol= WrappedObject.ControllerType.ToBusTopologyProtocol();

			// The bus is always cleared and, if present, replaced by a fresh shadow copy built
			// from the name and protocol of the read bus item.
			ConnectedBus = null;
			if (WrappedObject.ConnectedBus != null)
			{
				var connectedBus = TopologyInformationObjectFactory.CreateOrGetTopologyItem<BusTopology, ISimulationSystemTopology>(WrappedObject.ConnectedBus, Owner.GetObjectOwner<ISimulationSystemTopology>());
				// The bus item must be read before its name and protocol are used for the shadow
				// copy.
				connectedBus.ReadInformation();

				var connectedBusInformation = TopologyInformationObjectFactory.CreateShadowedBusTopology(TopologyInformationObjectFactory.GetSimulationSystem(this), this, connectedBus.Name, connectedBus.Protocol);

				ConnectedBus = connectedBusInformation;
			}

			foreach (IBusMessage busMessage in WrappedObject.RxMessages)
			{
				// Each received message is resolved through its owning bus, then mirrored as a
				// shadow message tied to this controller's VPU.
				var ownerBusInformation = TopologyInformationObjectFactory.CreateOrGetTopologyItem<BusTopology, ISimulationSystemTopology>(busMessage.Owner, Owner.GetObjectOwner<SimulationSystemTopology>());
				var busMessageInformation = TopologyInformationObjectFactory.CreateOrGetTopologyItem<BusMessageTopology, BusTopology>(busMessage, ownerBusInformation);
				busMessageInformation.ReadInformation();

				var shadowBusMessageInformation = TopologyInformationObjectFactory.CreateShadowedBusMessageTopology(TopologyInformationObjectFactory.GetSimulationSystem(this), ownerBusInformation, busMessageInformation.Name, busMessageInformation.Protocol, TopologyInformationObjectFactory.GetVpu(this));

				receivedMessages.Add(shadowBusMessageInformation);
			}

			foreach (ITransmittedBusMessage transmittedBusMessage in WrappedObject.TxMessages)
			{
				var shadowTransmittedBusMessageInformation = TopologyInformationObjectFactory.CreateOrGetTopologyItem<TransmittedBusMessageTopology, BusConnectorTopology>(transmittedBusMessage, this);
				shadowTransmittedBusMessageInformation.ReadInformation();

				transmittedMessages.AddItem(shadowTransmittedBusMessageInformation);
			}

			ControllerId = WrappedObject.ControllerId;

			var canBusController = WrappedObject as ICanBusController;
			// The ExtendedMode flag is stored only for extended controllers. Operation modes other than
			// Basic and Full add no OperationMode attribute.
			if (canBusController != null)
			{
				if (canBusController.IsExtended)
				{
					CustomBooleanAttributes.Add("ExtendedMode");
				}

				if (canBusController.OperationMode == CanBusOperationMode.Basic)
				{
					CustomStringAttributes.Add("OperationMode", "BASIC");
				}
				else if (CanBusOperationMode.Full == canBusController.OperationMode)
				{
					CustomStringAttributes.Add("OperationMode", "FULL");
				}
			}
		}

		protected override void UpdateWrappedObject()
		{
			base.UpdateWrappedObject();

			UpdateCommunicationTopology();

			// The connection is updated before the ID and references are written, so those steps
			// see the controller on its new bus.
			WrappedObject.ControllerId = ControllerId;

			UpdateReferences();

			// Only CAN controllers carry extended mode and operation mode. Other controller types
			// ignore those attributes.
			if (WrappedObject is ICanBusController)
			{
				UpdateCanProperties((ICanBusController)WrappedObject);
			}
		}

		protected override IBusController CreateNewWrappedObject()
		{
			// An existing target item is reused, so a controller is created only once. A new one
			// takes its bus type from Protocol.
			var busController = TopologyInformationObjectFactory.GetExistingTargetItem<IBusController>(this);

			if (busController == null)
			{
				busController = TopologyInformationObjectFactory.CreateItem<IBusController>(Owner, this, Protocol.ToBusProtocolType());
			}

			return busController;
		}

		protected override void SetDefaultValuesInternal()
		{
			base.SetDefaultValuesInternal();

			// The lists are cleared here rather than recreated, because InitializeInternal owns
			// their creation.
			receivedMessages.Clear();
			transmittedMessages.Clear();
			ControllerId = 0;
		}

		protected override void InitializeInternal()
		{
			base.InitializeInternal();

			receivedMessages = new List<IBusMessageTopology>();

			transmittedMessages = new BusTopologyInformationObjectCollection<ITransmittedBusMessageTopology, IBusConnectorTopology>(
				this,
				"TransmittedMessages",
				(name, id, owner, protocol) => new TransmittedBusMessageTopology(name, id, this, Protocol),
				true,
				false);

			ControllerId = 0;
		}

		private void ResetBusConnectionInternal()
		{
			// Shadow copies of received messages and of the bus are registered with the simulation
			// system. They are unregistered before the lists are cleared, because afterwards they
			// could no longer be reached to unregister them.
			foreach (var busMessage in ReceivedMessages.OfType<Internal.TopologyInformation.ShadowItems.ShadowBusMessageTopology>())
			{
				TopologyInformationObjectFactory.UnregisterShadowCopy<IBusMessageTopology>(busMessage.GetTarget(), busMessage, TopologyInformationObjectFactory.GetSimulationSystem(this));
			}

			if (ConnectedBus is Internal.TopologyInformation.ShadowItems.ShadowBusTopology)
			{
				var busInformation = (Internal.TopologyInformation.ShadowItems.ShadowBusTopology)ConnectedBus;
				TopologyInformationObjectFactory.UnregisterShadowCopy<IBusTopology>(busInformation.GetTarget(), busInformation, TopologyInformationObjectFactory.GetSimulationSystem(this));
			}

			// Transmitted messages are dropped too: they belong to the old bus connection.
			receivedMessages.Clear();
			transmittedMessages.Clear();

			ConnectedBus = null;
		}

		private void UpdateCanProperties(ICanBusController canBusController)
		{
			// Only the exact string BASIC selects basic mode. A missing attribute or any other
			// value falls back to full CAN.
			if (CustomStringAttributes.ContainsKey("OperationMode") && string.Equals(CustomStringAttributes["OperationMode"], "BASIC", StringComparison.InvariantCulture))
			{
				MergeLog.Instance.LogRegular("Bus controller {0} shall work in basic can mode only.", Name);
				canBusController.OperationMode = CanBusOperationMode.Basic;
			}
			else
			{
				MergeLog.Instance.LogRegular("Bus controller {0} shall work in full can mode.", Name);
				canBusController.OperationMode = CanBusOperationMode.Full;
			}

			// Extended mode is set from the mere presence of the ExtendedMode flag, matching how
			// RefreshFromWrappedObject records it.
			canBusController.IsExtended = CustomBooleanAttributes.Contains("ExtendedMode");

			// An empty string in the "{1}" slot yields "shall  be using", with a double space;
			// "not" gives the negated sentence.
			MergeLog.Instance.LogRegular("Bus controller {0} shall {1} be using extended CAN.", Name, canBusController.IsExtended ? string.Empty : "not");
		}

		private void UpdateCommunicationTopology()
		{
			MergeLog.Instance.LogRegular("Updating bus controller connections {0}", Name);
			
			// Detach the controller from whatever bus the object model currently holds, both on
			// the bus side and on the controller side, so that the reconnect below never leaves a
			// stale back-reference. When ConnectedBus is null, the controller ends up
			// disconnected.
			if (WrappedObject.ConnectedBus != null)
			{
				MergeLog.Instance.LogRegular("Bus controller {0} disconnected from bus {1}", Name, WrappedObject.ConnectedBus.Name);
				WrappedObject.ConnectedBus.RemoveBusControllerReference(WrappedObject);
			}

			WrappedObject.DisconnectFromBus();

			if (ConnectedBus != null)
			{
				// A regular bus is written first so that its wrapped object is current before it
				// is looked up. A missing target is an error here rather than being created.
				if (ConnectedBus is BusTopology)
				{
					MergeLog.Instance.LogRegular("Bus controller {0} connected to bus {1} - this is a regular link", Name, ConnectedBus.Name);

					var busTopologyItem = (BusTopology)ConnectedBus;
					busTopologyItem.WriteInformation();

					var bus = TopologyInformationObjectFactory.GetExistingTargetItem<IBus>(busTopologyItem);
					if (bus != null)
					{
						WrappedObject.ConnectToBus(bus);
						bus.AddBusControllerReference(WrappedObject);
					}
					else
					{
						throw new SystemBuilderException(string.Format(Resources.BusConnectorTopology_UpdateWrappedObject_BusReferenceNotFound, ConnectedBus.Name));
					}
				}
				else if (ConnectedBus is Internal.TopologyInformation.ShadowItems.ShadowBusTopology)
				{
					MergeLog.Instance.LogRegular("Bus controller {0} is connected to bus {1} - bus is targeted in a shadow tree.", Name, ConnectedBus.Name);

					var busTopologyItem = (Internal.TopologyInformation.ShadowItems.ShadowBusTopology)ConnectedBus;
					busTopologyItem.WriteInformation();

					// A shadowed bus may point to a bus in another tree, so its target is looked
					// up or created there with the bus's protocol, unlike a regular bus, which
					// must already exist.
					var bus = TopologyInformationObjectFactory.FindOrCreateTargetForShadowedTopologyItem<IBus>(busTopologyItem.GetTarget(), TopologyInformationObjectFactory.GetSimulationSystem(this), TopologyInformationObjectFactory.GetSimulationSystem(this).Id, busTopologyItem.Protocol.ToBusProtocolType());
					if (bus != null)
					{
						WrappedObject.ConnectToBus(bus);
						bus.AddBusControllerReference(WrappedObject);
					}
					else
					{
						throw new SystemBuilderException(string.Format(Resources.BusConnectorTopology_UpdateWrappedObject_BusReferenceNotFound, ConnectedBus.Name));
					}
				}
			}
		}

		/// <summary>
		///   Writes the message references of the controller: each received message is written to its
		///   bus and referenced as received, each transmitted message writes its own reference.
		/// </summary>
		private void UpdateReferences()
		{
			foreach (var receivedMessage in ReceivedMessages)
			{
				var shadowMessage = receivedMessage as Internal.TopologyInformation.ShadowItems.ShadowBusMessageTopology;
				var target = shadowMessage != null ? shadowMessage.GetTarget() : receivedMessage as TopologyInformationObjectBase;
				var busMessageTopology = target as BusMessageTopology;
				if (busMessageTopology != null)
				{
					busMessageTopology.WriteInformation();
				}

				var busMessage = target == null ? null : TopologyInformationObjectFactory.GetExistingTargetItem<IBusMessage>(target);
				if (busMessage != null && !WrappedObject.RxMessages.Contains(busMessage.Id))
				{
					MergeLog.Instance.LogRegular("Bus controller {0} receives message {1}.", Name, busMessage.Name);
					WrappedObject.AddRxMessageReference(busMessage);
				}
			}

			foreach (var transmittedMessage in TransmittedMessages.OfType<TransmittedBusMessageTopology>())
			{
				transmittedMessage.WriteInformation();
			}
		}

		private ITransmittedBusMessage GetTransmittedBusMessageOnServiceLayer(Guid id)
		{
			return WrappedObject.TxMessages[id];
		}

		/// <summary>
		/// Retrieve a receive bus message via service layer by object ID.
		/// </summary>
		/// <param name="id">ID of message</param>
		/// <returns>service layer instance</returns>
		private IBusMessage GetReceivedBusMessageOnServiceLayer(Guid id)
		{
			return WrappedObject.RxMessages[id];
		}
	}
	/// <summary>
	/// Mirrors a bus message: its frame identifier and length in bits. The protocol is read from
	/// the owning bus.
	/// </summary>
	internal sealed class BusMessageTopology : HierarchicalTopologyInformationItem<IBusMessage, BusTopology, IBusTopology>, IBusMessageTopology
	{
		private uint messageIdentifier;
		private uint messageLength;

		public uint MessageIdentifier
		{
			get
			{
				return messageIdentifier;
			}
			set
			{
				SetValue(value, ref messageIdentifier);
			}
		}
		public uint MessageLength
		{
			get
			{
				return messageLength;
			}
			set
			{
				SetValue(value, ref messageLength);
			}
		}

		public BusTopologyProtocol Protocol { get; private set; }

		internal override ITopologyRootObject Root
		{
			get
			{
				// The root is the simulation system above the owning bus, not the bus itself.
				return Owner.GetObjectOwner<SimulationSystemTopology>();
			}
		}

		/// <summary>
		/// Creates a new item and initializes it from its wrapped object, which is managed by the topology tree given by <paramref name="owner"/>.
		/// <para>
		/// Note: members referring to other items in the topology tree will not be restored and refreshed. This has to be done explicitly by "calling RefreshFromWrappedObject" manually for the corresponding items.
		/// </para>
		/// </summary>
		/// <param name="wrappedObject">Object the new item is wrapping.</param>
		/// <param name="owner">Parent tree this item is going to belong to.</param>
		public BusMessageTopology(IBusMessage wrappedObject, BusTopology owner)
			: this(wrappedObject, owner, BusTopologyProtocol.Unknown)
		{
		}

		/// <summary>
		/// Creates a new item and initializes it from its wrapped object, which is managed by the topology tree given by <paramref name="owner"/>.
		/// <para>
		/// Note: members referring to other items in the topology tree will not be restored and refreshed. This has to be done explicitly by "calling RefreshFromWrappedObject" manually for the corresponding items.
		/// </para>
		/// </summary>
		/// <param name="wrappedObject">Object the new item is wrapping.</param>
		/// <param name="owner">Parent tree this item is going to belong to.</param>
		/// <param name="protocol">Protocol this message uses</param>
		public BusMessageTopology(IBusMessage wrappedObject, BusTopology owner, BusTopologyProtocol protocol = BusTopologyProtocol.Unknown)
			: base(wrappedObject, owner)
		{
			Protocol = protocol;
		}

		/// <summary>
		/// Creates a new item for a not yet existing wrapped object with the specified ID. The item belongs to the topology tree specified by <paramref name="owner"/>.
		/// </summary>
		/// <param name="name">Name of the item.</param>
		/// <param name="id">ID of the item.</param>
		/// <param name="owner">Topology the item belongs to.</param>
		/// <param name="protocol">Protocol this message uses</param>
		public BusMessageTopology(string name, Guid id, BusTopology owner, BusTopologyProtocol protocol = BusTopologyProtocol.Unknown)
			: base(name, id, owner)
		{
			Protocol = protocol;
		}

		protected override void RefreshFromWrappedObject()
		{
			base.RefreshFromWrappedObject();

			MessageIdentifier = WrappedObject.FrameIdentifier;
			MessageLength = WrappedObject.LengthInBit;
			// Protocol is taken from the owning bus only when one exists. Otherwise the value
			// given at construction stays.
			if (WrappedObject.Owner != null)
			{
				Protocol = WrappedObject.Owner.ProtocolType.ToBusTopologyProtocol();
			}
		}

		protected override void UpdateWrappedObject()
		{
			base.UpdateWrappedObject();

			WrappedObject.FrameIdentifier = MessageIdentifier;
			WrappedObject.LengthInBit = MessageLength;
		}
	}
}
