/*
 * Keeps a software component value's port collection in step with its component part's assembly
 * ports, passes structural add and remove notices upward, and answers port, connection and diagram
 * queries. InternalInitialize and the update overrides call InternalUpdateEntityPart, which either
 * rebuilds the port values or only reattaches the change handler to the part's ports. Any port
 * list change then calls DataConnectionsRelevantDataChanged. A structural notice goes to a
 * subscribed handler if there is one, otherwise to the parent composition value. Connection
 * queries read the parent composition's assembly and delegation connections and resolve the port
 * at the other end.
 */
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent {

	[Serializable]
	[NotificationDelegation("SoftwareComponentEntityPart", "SoftwareComponentsEntityPart")]
	[NotificationDelegation("SoftwareComponentParentValue", "ParentValue")]
	public partial class SoftwareComponentValue : SoftwareSystemEntityValue, ISoftwareComponentValue {
	
		#region Event
		/// <summary>
		/// Key for PortValues availability errors in PropertyErrorMessages; a check in Return mode
		/// removes it first.
		/// </summary>
		private const string PortValuesPropertyName = "PortValuesGui";

		/// <summary>
		/// Key for ComponentTypeDiagram availability errors; StorePropertyErrorOutput mode appends
		/// under it and Return mode removes it.
		/// </summary>
		private const string ComponentTypeDiagramPropertyName = "ComponentTypeDiagramGui";

		#endregion

		/// <summary>
		/// Sorting flag that outlives the port collection: InternalInitialize pushes it into the
		/// collection, and InitializePrimitivesForCopy copies it from a source value.
		/// </summary>
		bool arePortSorted = false;

		#region Internal Structure Change
		/// <summary>
		/// A subscriber to InternalElementAdded takes the notice on its own, and the method
		/// returns. Only without a subscriber does the call climb to the parent composition value,
		/// and only if that parent is available and non-null. Both arguments must be non-null.
		/// </summary>
		internal virtual void InternalStucturalElementAdded(Identifiable parent, Identifiable changedElement) {

			DoAssert.IfArgumentNull(parent, "parent");
			DoAssert.IfArgumentNull(changedElement, "changedElement");

			if (this.internalElementAdded != null) {
				this.internalElementAdded(this, parent, changedElement);
				return;
			}

			if (this.CheckGetSoftwareComponentParentValue() && this.SoftwareComponentParentValue != null) {
				this.SoftwareComponentParentValue.InternalStucturalElementAdded(parent, changedElement);
			}
		}

		/// <summary>
		/// Mirrors InternalStucturalElementAdded for removals: a local subscriber stops the upward
		/// forwarding.
		/// </summary>
		internal virtual void InternalStucturalElementRemoved(Identifiable parent, Identifiable changedElement) {

			DoAssert.IfArgumentNull(parent, "parent");
			DoAssert.IfArgumentNull(changedElement, "changedElement");

			if (this.internalElementRemoved != null) {
				this.internalElementRemoved(this, parent, changedElement);
				return;
			}

			if (this.CheckGetSoftwareComponentParentValue() && this.SoftwareComponentParentValue != null) {
				this.SoftwareComponentParentValue.InternalStucturalElementRemoved(parent, changedElement);
			}
		}
		#endregion

		#region Methods to Override
		
		/// <summary>
		/// Runs on construction and on ORM initialization. The part is resolved as a
		/// SoftwareComponentPart when possible. Because createNewListContent is false, existing
		/// port values are kept and only the change handler is rewired, or the collection is
		/// cleared when no part or ports are available.
		/// </summary>
		private void InternalInitialize() {
			SoftwareComponentPart swcPart = null;
			if (this.CheckGetSoftwareComponentEntityPart()) {
				this.SoftwareComponentEntityPart.TryTargetAs(out swcPart);
			}
			this.InternalUpdateEntityPart(swcPart, false);

			// Initialize creates a new collection, so the stored flag must be applied again here
			// or sorting would be lost.
			this.portValuesInternal.EnsureDefaultSorting = this.arePortSorted;


		}

		/// <summary>
		/// Fills the port values from the part's assembly ports at construction; nothing is created
		/// if those ports are not available.
		/// </summary>
		private void InitializeChildCollections(SoftwareComponentPart entityPart) {
			if (entityPart.CheckGetAssemblyPorts()) {
				this.portValuesInternal.CreateValueList(entityPart.AssemblyPorts);
			}
		}

		private void UpdateInternalStructureChangedListeners() {

			// Every port list change counts as relevant to data connections.
			this.portValuesInternal.ListChanged += delegate(object sender, ListChangedEventArgs e) {
				DataConnectionsRelevantDataChanged();
			};

		}

		/// <summary>
		/// With createNewListContent true, the collection contents are rebuilt from the new part's
		/// assembly ports. With false, the current values stay and only the listened-to list
		/// changes. A null part, or one without available ports, clears the collection. Example:
		/// UpdateEntityType with entityTypeEnabled false keeps the port values but follows the new
		/// part.
		/// </summary>
		private void InternalUpdateEntityPart(SoftwareComponentPart newSwcPart, bool createNewListContent) {
			if (newSwcPart != null && newSwcPart.CheckGetAssemblyPorts()) {
				if (createNewListContent) {
					this.portValuesInternal.UpdateReflectedCollection(newSwcPart.AssemblyPorts);
				} else {
					this.portValuesInternal.SetListChangedEventHandler(newSwcPart.AssemblyPorts);
				}
			} else {
				this.portValuesInternal.Clear();
			}
		}

		/// <summary>
		/// After the base update, ports are rebuilt from the current target. IsFaulty change is
		/// then raised without marking the entity dirty.
		/// </summary>
		protected override void UpdateEntityTypeCollections() {
			base.UpdateEntityTypeCollections();
			if (this.CheckGetEntityPart() && this.EntityPart != null && this.EntityPart.CheckGetTarget()) {
				// The cast throws if the target is not a SoftwareComponentPart.
				this.InternalUpdateEntityPart((SoftwareComponentPart)this.EntityPartTarget, true);
			}
			NotifyPropertyChanged("IsFaulty", EntityBase.NotifyPropertyChangedSetsIsDirty.no);
		}

		protected override void UpdateEntityType(EntityPart newEntityPart, bool entityTypeEnabled) {
			// A part of another type becomes null here and clears the ports before the base class
			// sees it.
			this.InternalUpdateEntityPart(newEntityPart as SoftwareComponentPart, entityTypeEnabled);
			base.UpdateEntityType(newEntityPart, entityTypeEnabled);
		}

		/// <summary>
		/// Turns an entity list event into one removal or addition notice per element, then flags
		/// data connections. e is expected to be an EntityListChangedEventArgs, since the as cast
		/// gives null otherwise. Change types not listed fall to default and do nothing.
		/// </summary>
		protected void InternalStructureChanged(object sender, ListChangedEventArgs e) {
			EntityListChangedEventArgs ea = e as EntityListChangedEventArgs;

			switch (ea.EntityListChangedType) {
				default:
					break;

				// Clear and moves to outside are treated like removals, so each element in
				// RemovedEntityList is reported.
				case EntityListChangedType.Clear:
				case EntityListChangedType.EntitiesRemoved:
				case EntityListChangedType.EntityRemoved:
				case EntityListChangedType.EntitiesMovedOutside:
				case EntityListChangedType.EntityMovedOutside:

					foreach (Identifiable changedElement in ea.RemovedEntityList) {
						this.InternalStucturalElementRemoved(this, changedElement);
					}

					this.DataConnectionsRelevantDataChanged();

					break;

				case EntityListChangedType.EntityAdded:
				case EntityListChangedType.EntitiesAdded:
				case EntityListChangedType.EntityInserted:

					foreach (Identifiable changedElement in ea.NewEntityList) {
						this.InternalStucturalElementAdded(this, changedElement);
					}

					this.DataConnectionsRelevantDataChanged();

					break;

				case EntityListChangedType.EntityReplaced:
				case EntityListChangedType.EntitiesReplaced:

					// A replacement reports all removals before any additions.
					foreach (Identifiable changedElement in ea.RemovedEntityList) {
						this.InternalStucturalElementRemoved(this, changedElement);
					}

					foreach (Identifiable changedElement in ea.NewEntityList) {
						this.InternalStucturalElementAdded(this, changedElement);
					}

					this.DataConnectionsRelevantDataChanged();

					break;
			}

		}

		/// <summary>
		/// Both the user constructor, through InitializeByConstructor, and the ORM constructor call
		/// this. portValuesInternal therefore exists before InternalInitialize uses it.
		/// </summary>
		private void Initialize()
		{
			// Init collection
			this.portValuesInternal = new SoftwareComponentValue.PortValueCollection(this);

			
		}

		#endregion

		#region IChildSortableEntity Members


		/// <summary>
		///  True, if the specified type of child collection can be sorted
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public virtual bool AreChildsSortable(Type type) {
			// A null type means any child collection; ports are the only sortable children.
			if (type == null || type.Equals(typeof(PortValue))) {
				return true;
			}

			return false;
		}

		/// <summary>
		///  True, if the specified type of child collection is sorted
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public virtual bool AreChildsSorted(Type type) {


			if (type == null || type.Equals(typeof(PortValue))) {
				// Reads the collection's live flag; SetChildsSorted keeps it equal to
				// arePortSorted.
				return this.portValuesInternal.EnsureDefaultSorting;
			}


			return false;
		}

		/// <summary>
		///  Sorts the specified type of child collection
		/// </summary>
		/// <param name="type"></param>
		/// <param name="value"></param>
		public virtual void SetChildsSorted(Type type, bool value) {
			
			if (type == null || type.Equals(typeof(PortValue))) {
				// Setting both keeps the choice after a later InternalInitialize, which copies
				// arePortSorted into the collection.
				this.arePortSorted = value;
				this.portValuesInternal.EnsureDefaultSorting = value;
			}
		}

		#endregion

		/// <summary>
		/// Returns a new list. A kind not handled by InternalGetAllPorts gives an empty list.
		/// </summary>
		public IList<PortValue> GetAllPorts(PortUsageKind kind) {

			List<PortValue> ports = new List<PortValue>();
			this.InternalGetAllPorts(kind, ports);

			return ports;
		}


		private void InternalGetAllUnusedPorts(List<PortValue> ports) {

			foreach (PortValue port in this.PortValues) {
				if (port.IsUnused) {
					ports.Add(port);
				}
			}
		}

		private void InternalGetAllUnconnectedPortsWithReqInterface(List<PortValue> ports) {

			foreach (PortValue port in this.PortValues) {
				if ((port.IncludesRequiredInterface) && (!port.IsConnected)) {
					ports.Add(port);
				}
			}
		}
		/// <summary>
		/// Unused ports are excluded, so each result is in use and has no connection.
		/// </summary>
		private void InternalGetAllUnconnectedPorts(List<PortValue> ports) {

			foreach (PortValue port in this.PortValues) {
				if ((!port.IsUnused) && (!port.IsConnected)) {
					ports.Add(port);
				}
			}
		}

		/// <summary>
		/// Appends to the caller's list instead of creating one. An unlisted kind adds nothing.
		/// </summary>
		internal virtual void InternalGetAllPorts(PortUsageKind kind, List<PortValue> ports) {

			switch (kind) {
				default:
					return;

				case PortUsageKind.Unused:
					this.InternalGetAllUnusedPorts(ports);
					break;

				case PortUsageKind.Unconnected:
					this.InternalGetAllUnconnectedPorts(ports);
					break;

				case PortUsageKind.UnconnectedWithRequiredInterfaces:
					this.InternalGetAllUnconnectedPortsWithReqInterface(ports);
					break;
			}
		}

		internal override void FindAllInterfaceOfType(InterfaceType interfaceType, IList<InterfaceValue> resultList) {

			foreach (PortValue port in this.PortValues) {
				port.FindAllInterfaceOfType(interfaceType, resultList);
			}
		}

		/// <summary>
		/// The collection's reference indexer also matches a virtual delegation port when no direct
		/// match exists.
		/// </summary>
		public PortValue GetPort(NamedObjectReference port) {
			return this.PortValues[port];
		}

		/// <summary>
		/// Returns a new empty list here; overrides may supply internal connections.
		/// </summary>
		public virtual List<InterfaceElementValue> GetNextInternalConnectedInterfaceElements(InterfaceElementValue ownInterfaceElement) {
			var result = new List<InterfaceElementValue>();
			return result;
		}

		/// <summary>
		/// Starts at the port that owns ownInterfaceElement. For each assembly or delegation
		/// connection of that port in the parent composition, it adds the partner port's element
		/// that is compatible with ownInterfaceElement. Without a parent composition the list is
		/// empty. A partner component or port that cannot be resolved is skipped, unlike
		/// GetExternalConnectedPorts, which asserts.
		/// </summary>
		public virtual List<InterfaceElementValue> GetNextExternalConnectedInterfaceElements(InterfaceElementValue ownInterfaceElement) {
			List<InterfaceElementValue>  connectedElements = new List<InterfaceElementValue>();
			
			PortValue ownPort = ownInterfaceElement.PortParentValue;

			if (this.SoftwareComponentParentValue != null) {
				CompositionPart composition = this.SoftwareComponentParentValue.CompositionEntityPartTarget;

				List<AssemblyConnection> assemblyConnections = composition.GetAssemblyConnections(ownPort.PortEntityPart, this.SoftwareComponentEntityPart, false);
				foreach (AssemblyConnection conn in assemblyConnections) {

					NamedObjectReference connComp;
					NamedObjectReference connPort;
					// The partner is the end that does not match this component and port. Example:
					// SecondEnd equals (this, ownPort) and FirstEnd is set, so FirstEnd supplies
					// the partner. A connection that matches neither way throws.
					if (conn.FirstEnd.Equals(this.SoftwareComponentEntityPart, ownPort.PortEntityPart) && conn.SecondEnd.IsEndSet) {
						connComp = conn.SecondEnd.SoftwareComponent;
						connPort = conn.SecondEnd.Port;
					} else if (conn.SecondEnd.Equals(this.SoftwareComponentEntityPart, ownPort.PortEntityPart) && conn.FirstEnd.IsEndSet) {
						connComp = conn.FirstEnd.SoftwareComponent;
						connPort = conn.FirstEnd.Port;
					} else {
						throw new ApplicationException("Port is not connected");
					}

					SoftwareComponentValue connectedComponent = this.SoftwareComponentParentValue.GetComponent(connComp);
					if (connectedComponent != null) {
						PortValue connectedPort = connectedComponent.GetPort(connPort);
						if (connectedPort != null) {

							connectedElements.Add(connectedPort.GetCompatibleInterfaceElement(ownInterfaceElement));
						}
					}
				}

				List<DelegationConnection> delegationConnections = composition.GetDelegationConnections(ownPort.PortEntityPart, this.SoftwareComponentEntityPart, false);
				foreach (DelegationConnection conn in delegationConnections) {

					NamedObjectReference connPort;
					if (conn.FirstDelegationEnd.IsEndSet) {
						connPort = conn.FirstDelegationEnd.Port;
					} else {
						throw new ApplicationException("Port is not connected");
					}

					// The partner of a delegation is a port of the parent composition itself, not
					// of a sibling component.
					PortValue connectedPort = this.SoftwareComponentParentValue.GetPort(connPort);
					if (connectedPort != null) {

						connectedElements.Add(connectedPort.GetCompatibleInterfaceElement(ownInterfaceElement));
					}
				}
			}

			return connectedElements;
		}

		public virtual List<InterfaceElementValue> GetNextConnectedInterfaceElements(InterfaceElementValue ownInterfaceElement, InterfaceElementValue lastInterfaceElement) {
			List<InterfaceElementValue> connectedElements = new List<InterfaceElementValue>();

			return connectedElements;
		}

		/// <summary>
		/// Walks the same connections as GetNextExternalConnectedInterfaceElements but returns the
		/// partner ports, and fails an assertion when a partner component or port cannot be
		/// resolved.
		/// </summary>
		public List<PortValue> GetExternalConnectedPorts(PortValue port) {

			List<PortValue> connectedValues = new List<PortValue>();

			if (this.SoftwareComponentParentValue != null) {
				CompositionPart composition = this.SoftwareComponentParentValue.CompositionEntityPartTarget;

				List<AssemblyConnection> assemblyConnections = composition.GetAssemblyConnections(port.PortEntityPart, this.SoftwareComponentEntityPart, false);
				foreach (AssemblyConnection connection in assemblyConnections) {

					NamedObjectReference connectedComponentRef;
					NamedObjectReference connectedPortRef;
					if (connection.FirstEnd.Equals(this.SoftwareComponentEntityPart, port.PortEntityPart) && connection.SecondEnd.IsEndSet) {
						connectedComponentRef = connection.SecondEnd.SoftwareComponent;
						connectedPortRef = connection.SecondEnd.Port;
					} else if (connection.SecondEnd.Equals(this.SoftwareComponentEntityPart, port.PortEntityPart) && connection.FirstEnd.IsEndSet) {
						connectedComponentRef = connection.FirstEnd.SoftwareComponent;
						connectedPortRef = connection.FirstEnd.Port;
					} else {
						throw new System.ApplicationException("Port is not connected");
					}

					SoftwareComponentValue connectedComponentValue = this.SoftwareComponentParentValue.GetComponent(connectedComponentRef);
					DoAssert.IfArgumentNull(connectedComponentValue, "componentValue (Port is not connected)");

					PortValue connectedValue = connectedComponentValue.GetPort(connectedPortRef);
					DoAssert.IfArgumentNull(connectedValue, "portValue (Port is not connected)");

					connectedValues.Add(connectedValue);
				}

				List<DelegationConnection> delegationConnections = composition.GetDelegationConnections(port.PortEntityPart, this.SoftwareComponentEntityPart, false);
				foreach (DelegationConnection delegationConnection in delegationConnections) {
					// The delegation partner is looked up as a port of the parent composition.
					PortValue connectedValue = this.SoftwareComponentParentValue.GetPort(delegationConnection.FirstEnd.Port);
					DoAssert.IfArgumentNull(connectedValue, "portValue (Port is not connected)");

					connectedValues.Add(connectedValue);
				}
			}

			return connectedValues;
		}		


		/// <summary>
		/// Returns null when the component part has no target, and an empty list when there is no
		/// parent. Otherwise it returns the parent's value diagrams and type diagram references
		/// that show this part, each group included only if its flag is set.
		/// </summary>
		public List<IGraphicalCompositionDiagram> GetAllCompositionDiagrams(bool includeCompositionValueDiagrams, bool includeCompositionTypeDiagrams) {

			List<IGraphicalCompositionDiagram> graphicalDiagrams = null;

			if (this.SoftwareComponentEntityPart.CheckGetTarget() && this.SoftwareComponentEntityPartTarget != null) {

				var swcPart = this.SoftwareComponentEntityPartTarget;
				// Reads the parent without an availability check; a component with no parent
				// composition has no diagrams.
				var compositionValue = this.SoftwareComponentParentValue;
				if (compositionValue == null) {
					return new List<IGraphicalCompositionDiagram>();
				}

				// The count only sizes the list's starting capacity.
				graphicalDiagrams = new List<IGraphicalCompositionDiagram>(compositionValue.CompositionDiagrams.Count);

				if (includeCompositionValueDiagrams) {
					foreach (GraphicalCompositionValueDiagram compositionValueDiagram in compositionValue.CompositionValueDiagrams) {
						if (compositionValueDiagram.SoftwareComponents.ShowsSoftwareComponent(swcPart)) {
							graphicalDiagrams.Add(compositionValueDiagram);
						}
					}
				}

				if (includeCompositionTypeDiagrams) {
					foreach (GraphicalCompositionTypeDiagramReference graphicalTypeDiagram in compositionValue.GraphicalCompositionTypeDiagramReferences) {
						if (graphicalTypeDiagram.SoftwareComponents.ShowsSoftwareComponent(swcPart)) {
							graphicalDiagrams.Add(graphicalTypeDiagram);
						}
					}
				}
			}

			return graphicalDiagrams;
		}

		public bool IsShownInCompositionDiagram(bool includeCompositionValueDiagrams, bool includeCompositionTypeDiagrams) {
			var gd = this.GetAllCompositionDiagrams(includeCompositionValueDiagrams, includeCompositionTypeDiagrams);
			// A null result, which means the part has no target, counts as not shown.
			return gd != null && this.GetAllCompositionDiagrams(includeCompositionValueDiagrams, includeCompositionTypeDiagrams).Count > 0;
		}

		public virtual List<PortValue> GetInternalDelegatedPorts(PortValue port, InterfaceElementValue interfaceElement) {

			// Returns a new empty list here.
			return new List<PortValue>();

		}


	}

}
