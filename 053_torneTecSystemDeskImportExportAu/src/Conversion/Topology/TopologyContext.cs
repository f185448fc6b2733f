/*
 * Builds the communication connectors of ECU instances after parsing, and links connectors to
 * physical channels and communication controllers. While parsing, AddNewCommConnector and
 * AddNewFlexrayCommConnector queue a CommunicationConnectorStruct that the parser fills with
 * references, ports and names. LinkSimpleReferences later turns each queued struct into a typed
 * connector value on its ECU. Clear empties the queue. LinkConnectorToChannel and
 * LinkConnectorToController resolve single delayed references. When the channel turns out to be
 * CAN or LIN, LinkConnectorToChannel swaps a generic connector for a typed one.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using torneTec.SystemDesk.Entities.Communication;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology
{
	public class TopologyContext
	{
		#region Fields

		/// <summary>
		/// Conversion context whose SearchAndHandle resolves delayed references and whose Parent
		/// chain reports exceptions and messages.
		/// </summary>
		private ArConversionContext parent;
		private ArBasicsImport converter;
		/// <summary>
		/// Connector data collected during parsing, in parse order; it is consumed by
		/// DelayedConnectorCreation and emptied by Clear.
		/// </summary>
		private List<CommunicationConnectorStruct> delayedCommunicationConnectors = new List<CommunicationConnectorStruct>();

		#endregion Fields

		#region Construction

		public TopologyContext(ArConversionContext parent, ArBasicsImport basics)
		{
			this.parent = parent;
			this.converter = basics;
		}

		#endregion Construction

		#region Methods

		internal void Clear()
		{
			this.delayedCommunicationConnectors.Clear();
		}

		/// <summary>
		/// Does nothing unless the license check allows system elements. Otherwise it first creates
		/// all queued connectors, then links the frame, IPdu and ISignal triggering port
		/// references.
		/// </summary>
		internal void LinkSimpleReferences()
		{
			if (!ArBasicsImport.CheckLicenseMayCreateSystemElements())
			{
				return;
			}
			DelayedConnectorCreation();
			this.converter.MainParser.LinkFrameTriggeringframePortRef();
			this.converter.MainParser.LinkIPduTriggeringiPduPortRef();
			this.converter.MainParser.LinkISignalTriggeringiSignalPortRef();
		}

		/// <summary>
		/// Each queued connector is processed on its own. A failure is reported and the loop goes
		/// on with the next one, so one bad connector does not stop the rest.
		/// </summary>
		private void DelayedConnectorCreation()
		{
			foreach (CommunicationConnectorStruct element in this.delayedCommunicationConnectors)
			{
				try
				{
					ProcessCommunicationConnector(element);
				}
				catch (Exception e)
				{
					// The error position comes from the channel reference when one is present.
					parent.Parent.ReportException(e, element.channelRef != null ? element.channelRef.GetFilePosition() : null,
						element.resultNode.FileName, element.resultNode.ArPath, "COMMUNICATION-CONNECTOR", element.resultNode.Name);
				}
			}
		}

		/// <summary>
		/// Picks the connector type in this order: a fixed FlexRay flag first, then the resolved
		/// channel's type, then the controller's type, else the generic type. When the channel
		/// decides the type, a controller of another bus is still resolved but not attached. For
		/// example, a CAN channel with a LIN controller gives a CanCommunicationConnectorValue with
		/// the channel set, no controller, and a ControllerNotConnectableToConnectorMessage.
		/// </summary>
		private void ProcessCommunicationConnector(CommunicationConnectorStruct data)
		{
			PackageEntityNode connectorResultNode = data.resultNode;
			// Cleared only when the channel's bus type and the controller's bus type disagree.
			bool mayBeConnected = true;
			// Stays empty when the parsed name is null or empty.
			string connectorName = string.Empty;
			if (!string.IsNullOrEmpty(data.identifiable.name))
			{
				connectorName = data.identifiable.name;
			}
			// The owning ECU is the entity of the result node the struct was queued with; the new
			// connector is added to it at the end.
			EcuInstanceValue ownerElement = connectorResultNode.Entity as EcuInstanceValue;
			PhysicalChannelValue channel = null;
			CommunicationControllerValue controller = null;
			if (data.channelRef != null && !data.channelRef.IsEmpty())
			{
				channel = parent.SearchAndHandle(data.channelRef, typeof(PhysicalChannelValue),
					"COMMUNICATION-CONNECTOR", "PHYSICAL-CHANNEL") as PhysicalChannelValue;
			}
			if (data.commControllerRef != null && !data.commControllerRef.IsEmpty())
			{
				controller = parent.SearchAndHandle(data.commControllerRef, typeof(CommunicationControllerValue),
					"COMMUNICATION-CONNECTOR", "COMMUNICATION-CONTROLLER") as CommunicationControllerValue;
			}

			CommunicationConnectorValue connectorValue = null;
			// Set by AddNewFlexrayCommConnector; the channel and controller types are then not
			// checked.
			if (data.isFlexrayTypeFixed)
			{
				connectorValue = new FlexrayCommunicationConnectorValue(connectorName, ownerElement);
			}
			else if (channel != null)
			{
				if (channel is CanPhysicalChannelValue)
				{
					if (controller is LinCommunicationControllerValue || controller is FlexrayCommunicationControllerValue)
					{
						mayBeConnected = false;
					}

					connectorValue = new CanCommunicationConnectorValue(connectorName, ownerElement);
				}
				else if (channel is LinPhysicalChannelValue)
				{

					if (controller is CanCommunicationControllerValue || controller is FlexrayCommunicationControllerValue)
					{
						mayBeConnected = false;
					}

					connectorValue = new LinCommunicationConnectorValue(connectorName, ownerElement);
				}
				else if (channel is FlexrayPhysicalChannelValue)
				{

					if (controller is CanCommunicationControllerValue || controller is LinCommunicationControllerValue)
					{
						mayBeConnected = false;
					}

					connectorValue = new FlexrayCommunicationConnectorValue(connectorName, ownerElement);
					(connectorValue as FlexrayCommunicationConnectorValue).WakeUpChannel = data.WakeUpChannel;
				}
				else
				{
					connectorValue = new CommunicationConnectorValue(connectorName, ownerElement);
				}
			}
			else if (controller != null)
			{
				if (controller is CanCommunicationControllerValue)
				{
					connectorValue = new CanCommunicationConnectorValue(connectorName, ownerElement);
				}
				else
				if (controller is LinCommunicationControllerValue)
				{
					connectorValue = new LinCommunicationConnectorValue(connectorName, ownerElement);
				}
				else
				if (controller is FlexrayCommunicationControllerValue)
				{
					connectorValue = new FlexrayCommunicationConnectorValue(connectorName, ownerElement);
				}
				else
				{
					connectorValue = new CommunicationConnectorValue(connectorName, ownerElement);
				}
			}
			else
			{
				connectorValue = new CommunicationConnectorValue(connectorName, ownerElement);
			}

			// Copies the parsed identifiable data onto the new connector before channel,
			// controller and ports are set.
			parent.Parent.ExtractNamedEntity(connectorValue, data.identifiable);

			if (channel != null)
			{
				connectorValue.Channel = channel;
			}

			if (controller != null)
			{
				if (mayBeConnected)
				{
					connectorValue.CommunicationController = controller;
				}
				else
				{
					parent.Parent.Parent.SubmitMessage(new ControllerNotConnectableToConnectorMessage(
						controller.Name, connectorValue.Name));
				}
			}

			// Ports parsed before the real connector existed were collected on the placeholder
			// connector and are moved over here with the TryAdd methods.
			if (data.tempPortConnector != null)
			{
				foreach (FramePortValue item in data.tempPortConnector.IncomingFramePorts)
				{
					connectorValue.TryAddIncomingFramePort(item);
				}
				foreach (FramePortValue item in data.tempPortConnector.OutgoingFramePorts)
				{
					connectorValue.TryAddOutgoingFramePort(item);
				}

				foreach (IPduPortValue item in data.tempPortConnector.IncomingIPduPorts)
				{
					connectorValue.TryAddIncomingIPduPort(item);
				}
				foreach (IPduPortValue item in data.tempPortConnector.OutgoingIPduPorts)
				{
					connectorValue.TryAddOutgoingIPduPort(item);
				}

				foreach (SignalPortValue item in data.tempPortConnector.IncomingSignalPorts)
				{
					connectorValue.TryAddIncomingSignalPort(item);
				}
				foreach (SignalPortValue item in data.tempPortConnector.OutgoingSignalPorts)
				{
					connectorValue.TryAddOutgoingSignalPort(item);
				}
			}
			// An empty string leaves the connector's own plain import data as it is.
			if (data.PlainImportData != string.Empty)
			{
				connectorValue.PlainImportData = data.PlainImportData;
			}
			ownerElement.AddConnector(connectorValue);
		}

		internal void LinkReferencesToSwcValues(bool prelinkOnly)
		{
			if (prelinkOnly)
			{
				return;
			}
		}

		/// <summary>
		/// The identifiable data and the owner node are not used; the channel is created by the
		/// cluster itself.
		/// </summary>
		internal PhysicalChannelValue AddNewPhysicalChannel(ArBasicsImport.IdentifiableData data, CommunicationClusterValue ownerElement, TopologyResultNode ownerNode)
		{
			return ownerElement.AddNewPhysicalChannel();
		}

		/// <summary>
		/// Queues a struct whose connector will always be created as FlexRay. The caller fills in
		/// the rest of the struct before LinkSimpleReferences runs.
		/// </summary>
		internal CommunicationConnectorStruct AddNewFlexrayCommConnector(ArBasicsImport.IdentifiableData data, EcuInstanceValue ownerElement, EcuInstanceValueResultNode ownerNode)
		{
			CommunicationConnectorStruct data1 = new CommunicationConnectorStruct();
			data1.resultNode = ownerNode;
			data1.isFlexrayTypeFixed = true;
			delayedCommunicationConnectors.Add(data1);
			return data1;
		}

		/// <summary>
		/// A resolved FlexRay channel is set on the connector directly. For CAN and LIN, the
		/// generic connector is replaced by a typed one that copies its data and gets the channel.
		/// The new connector goes into the owner only if the old one could be removed.
		/// reference.entity is pointed at it, so later links use the replacement.
		/// </summary>
		internal void LinkConnectorToChannel(DelayedReference reference)
		{
			PhysicalChannelValue entity = this.parent.SearchAndHandle(reference, typeof(PhysicalChannelValue), "COMMUNICATION-CONNECTOR", "PHYSICAL-CHANNEL") as PhysicalChannelValue;
			if (entity != null)
			{
				if (entity is FlexrayPhysicalChannelValue)
				{
					(reference.entity as FlexrayCommunicationConnectorValue).Channel = entity;
					return;
				}
				if (entity is CanPhysicalChannelValue)
				{
					CommunicationConnectorValue val = reference.entity as CommunicationConnectorValue;
					if (val != null)
					{
						CanCommunicationConnectorValue specialConnector = new CanCommunicationConnectorValue(val.Name, val.Owner as EcuInstanceValue);
						CopyConnectorDataToSpecialConnector(val, specialConnector);
						specialConnector.Channel = entity;
						EcuInstanceValue owner = val.Owner as EcuInstanceValue;
						if (owner != null && owner.TryRemoveConnector(val))
						{
							owner.TryAddConnector(specialConnector);
						}
						reference.entity = specialConnector;
						return;
					}
				}
				else if (entity is LinPhysicalChannelValue)
				{
					CommunicationConnectorValue val2 = reference.entity as CommunicationConnectorValue;
					if (val2 != null)
					{
						LinCommunicationConnectorValue specialConnector = new LinCommunicationConnectorValue(val2.Name, val2.Owner as EcuInstanceValue);
						CopyConnectorDataToSpecialConnector(val2, specialConnector);
						specialConnector.Channel = entity;
						EcuInstanceValue owner = val2.Owner as EcuInstanceValue;
						if (owner != null && owner.TryRemoveConnector(val2))
						{
							owner.TryAddConnector(specialConnector);
						}
						reference.entity = specialConnector;
						return;
					}
				}
				else
				{
					(reference.entity as CommunicationConnectorValue).Channel = entity;
				}
			}
		}

		internal FlexrayCommunicationControllerValue AddNewFlexrayCommController(ArBasicsImport.IdentifiableData data, EcuInstanceValue ownerElement, EcuInstanceValueResultNode ownerNode)
		{
			return ownerElement.AddNewCommunicationController<FlexrayCommunicationControllerValue>();
		}

		/// <summary>
		/// Tries the controller types one after another: FlexRay, CAN, LIN master, LIN slave, then
		/// any communication controller. It stops at the first one found, and each try passes its
		/// own element names to SearchAndHandle. If nothing is found, the connector keeps its
		/// current controller.
		/// </summary>
		internal void LinkConnectorToController(DelayedReference reference)
		{
			FlexrayCommunicationControllerValue ctrl =
				this.parent.SearchAndHandle(reference, typeof(FlexrayCommunicationControllerValue), "FLEXRAY-COMMUNICATION-CONNECTOR", "FLEXRAY-COMMUNICATION-CONTROLLER") as FlexrayCommunicationControllerValue;
			if (ctrl != null)
			{
				(reference.entity as CommunicationConnectorValue).CommunicationController = ctrl;
			}
			else
			{
				CanCommunicationControllerValue canContoller =
					this.parent.SearchAndHandle(reference, typeof(CanCommunicationControllerValue), "CAN-COMMUNICATION-CONNECTOR", "CAN-COMMUNICATION-CONTROLLER") as CanCommunicationControllerValue;
				if (canContoller != null)
				{
					(reference.entity as CommunicationConnectorValue).CommunicationController = canContoller;
				}
				else
				{
					LinMasterValue linMaster = this.parent.SearchAndHandle(reference, typeof(LinMasterValue), "LIN-COMMUNICATION-CONNECTOR", "LIN-MASTER") as LinMasterValue;
					if (linMaster != null)
					{
						(reference.entity as CommunicationConnectorValue).CommunicationController = linMaster;
					}
					else
					{
						LinSlaveValue linSlave = this.parent.SearchAndHandle(reference, typeof(LinSlaveValue), "LIN-COMMUNICATION-CONNECTOR", "LIN-SLAVE") as LinSlaveValue;
						if (linSlave != null)
						{
							(reference.entity as CommunicationConnectorValue).CommunicationController = linSlave;
						}
						else
						{
							//Nonetheless try to find the given communication controller generic.
							CommunicationControllerValue communicationController =
								this.parent.SearchAndHandle(reference, typeof(CommunicationControllerValue), "COMMUNICATION-CONNECTOR", "COMMUNICATION-CONTROLLER") as CommunicationControllerValue;
							if (communicationController != null)
							{
								(reference.entity as CommunicationConnectorValue).CommunicationController = communicationController;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Like the other AddNew…Controller methods, the controller is created by the ECU instance;
		/// the identifiable data and node are unused here.
		/// </summary>
		internal CanCommunicationControllerValue AddNewCanCommController(ArBasicsImport.IdentifiableData data, EcuInstanceValue ownerElement, EcuInstanceValueResultNode ownerNode)
		{
			return ownerElement.AddNewCommunicationController<CanCommunicationControllerValue>();
		}

		internal CommunicationControllerValue AddNewCommController(ArBasicsImport.IdentifiableData data, EcuInstanceValue ownerElement, EcuInstanceValueResultNode ownerNode)
		{
			return ownerElement.AddNewCommunicationController<CommunicationControllerValue>();
		}


		internal LinMasterValue AddNewLinMasterController(ArBasicsImport.IdentifiableData data, EcuInstanceValue ownerElement, EcuInstanceValueResultNode ownerNode)
		{
			return ownerElement.AddNewCommunicationController<LinMasterValue>();
		}

		internal LinSlaveValue AddNewLinSlaveController(ArBasicsImport.IdentifiableData data, EcuInstanceValue ownerElement, EcuInstanceValueResultNode ownerNode)
		{
			return ownerElement.AddNewCommunicationController<LinSlaveValue>();
		}

		/// <summary>
		/// Queues a struct for a connector whose type is chosen later, in
		/// ProcessCommunicationConnector, from the resolved channel or controller.
		/// </summary>
		internal CommunicationConnectorStruct AddNewCommConnector(ArBasicsImport.IdentifiableData data, EcuInstanceValue ownerElement, EcuInstanceValueResultNode ownerNode)
		{
			CommunicationConnectorStruct val = new CommunicationConnectorStruct();
			val.resultNode = ownerNode;
			delayedCommunicationConnectors.Add(val);
			return val;
		}

		/// <summary>
		/// Moves name, channel, controller, custom attributes, description, ports and owner system
		/// from a generic connector onto a typed replacement. Channel and controller are copied
		/// only when set, so values already on the target are not overwritten with null.
		/// </summary>
		internal static void CopyConnectorDataToSpecialConnector(CommunicationConnectorValue fromConnector,
			CommunicationConnectorValue toConnector)
		{
			toConnector.Name = fromConnector.Name;

			if (fromConnector.Channel != null)
			{
				toConnector.Channel = fromConnector.Channel;
			}

			if (fromConnector.CommunicationController != null)
			{
				toConnector.CommunicationController = fromConnector.CommunicationController;
			}

			if (fromConnector.CustomStringAttributes != null)
			{
				foreach (var item in fromConnector.CustomStringAttributes)
				{
					toConnector.AddCustomStringAttribute(item);
				}
			}

			if (fromConnector.CustomFileAttributes!=null)
			{
				foreach (var item in fromConnector.CustomFileAttributes)
				{
					toConnector.AddCustomFileAttribute(item);
				}
			}

			toConnector.Description = fromConnector.Description;

			// Ports are sorted by direction and concrete type. Any direction other than In is
			// added as outgoing, and a port that is not a frame, IPdu or signal port is skipped.
			foreach (CommConnectorPortValue item in fromConnector.EcuCommPorts)
			{
				if (item.CommunicationDirection == CommunicationDirectionType.In)
				{
					if (item is FramePortValue)
					{
						toConnector.AddIncomingFramePort(item as FramePortValue);
					}
					else
					if (item is IPduPortValue)
					{
						toConnector.AddIncomingIPduPort(item as IPduPortValue);
					}
					else
					if (item is SignalPortValue)
					{
						toConnector.AddIncomingSignalPort(item as SignalPortValue);
					}
				}
				else
				{
					if (item is FramePortValue)
					{
						toConnector.AddOutgoingFramePort(item as FramePortValue);
					}
					else
					if (item is IPduPortValue)
					{
						toConnector.AddOutgoingIPduPort(item as IPduPortValue);
					}
					else
					if (item is SignalPortValue)
					{
						toConnector.AddOutgoingSignalPort(item as SignalPortValue);
					}
				}
			}

			toConnector.OwnerSystemValue = fromConnector.OwnerSystemValue;
		}

		#endregion Methods

		#region Types

		/// <summary>
		/// Parse-time data for one connector. The references are resolved and the ports are moved
		/// when the real connector is built.
		/// </summary>
		internal class CommunicationConnectorStruct : IStorePlainImportData
		{
			public CommunicationConnectorStruct()
			{
			}

			internal DelayedReference commControllerRef;
			internal DelayedReference channelRef;

			internal PackageEntityNode resultNode;

			internal ArBasicsImport.IdentifiableData identifiable;

			string plainImportData;
			[UncheckedGetter]
			[UncheckedSetter]
			public string PlainImportData
			{
				get
				{
					return this.plainImportData;
				}
				set
				{
					plainImportData = value;
				}
			}

			internal FlexrayChannelName WakeUpChannel;
			/// <summary>
			/// Ownerless placeholder that only gathers ports during parsing; every struct gets its
			/// own.
			/// </summary>
			internal CommunicationConnectorValue tempPortConnector = new CommunicationConnectorValue("PortDummy", null);
			internal bool isFlexrayTypeFixed;
		}

		#endregion Types
	}
}
