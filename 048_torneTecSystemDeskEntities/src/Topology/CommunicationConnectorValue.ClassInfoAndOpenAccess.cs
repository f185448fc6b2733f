/*
 * Holds the debug, validation, naming, sorting and persistence-access part of a communication
 * connector value, which links a connector to a channel and to a communication controller and owns
 * six ordered port lists. After a paste, the two references are validated and the connector is
 * registered with each target that accepts it. CreateDomainClassInfo publishes every persisted
 * field by name through static getter and setter delegates, and each delegate casts the element
 * and calls the matching OpenAccessEnhanced accessor. Those accessors send reads and writes
 * through the Telerik OpenAccess state manager when one is attached and use the backing field
 * otherwise. Each accessor addresses its field by a fixed offset added to
 * OpenAccessEnhancedInheritedFieldCount.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.Topology
{
	/// <summary>
	/// Communication connector value.
	/// </summary>
	public partial class CommunicationConnectorValue : ValueElement, IAffectsTopology, IAffectsSignalMapping, IStorePlainImportData, IChildSortableEntity, PersistenceCapable
	{
		/// <summary>
		/// Gets if is browsable entity.
		/// </summary>
		[Category("Debug")]
		[PropertyChangedEvent]
		public override bool IsBrowsableEntity
		{
			get
			{
				// Returns a constant, so every connector reports itself as browsable whatever its
				// state; the Debug category only groups the property in a property grid.
				return true;
			}
		}

		/// <summary>
		/// Checks the paste.
		/// </summary>
		public override void CheckAfterPaste()
		{
			// The base checks run first, and only then are this class's own references checked
			// against the pasted position.
			base.CheckAfterPaste();
			// A pasted channel is kept only if this connector and the channel share the same first
			// TopologyValue owner and the channel accepts the connector; in either failing case
			// the reference is cleared rather than left pointing across topologies.
			if(Channel != null)
			{
				if(!ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<TopologyValue>(this, Channel))
				{
					Channel = null;
				}
				else if(!Channel.CheckAddConnector(this))
				{
					Channel = null;
				}
				else
				{
					// This is reached only after CheckAddConnector succeeded, so the channel's own
					// connector bookkeeping is updated just for references that survive the
					// checks.
					Channel.AddConnector(this);
				}
			}
			// The controller check mirrors the channel check, except that the shared owner must be
			// an EcuInstanceValue; the channel outcome has no effect on this block.
			if(CommunicationController != null)
			{
				if(!ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<EcuInstanceValue>(this, CommunicationController))
				{
					CommunicationController = null;
					// Returning here only ends the method, because the controller block is the
					// last step.
					return;
				}
				if(!CommunicationController.CheckAddConnector(this))
				{
					CommunicationController = null;
					return;
				}
				// This is reached only when the owner check and CheckAddConnector both passed for
				// the controller.
				CommunicationController.AddConnector(this);
			}
		}

		/// <summary>
		/// Builds the displayed path in three cases: an empty Pathname when the name cannot be
		/// read, the bare name when there is no usable namespace, and otherwise the owner's
		/// qualified name plus the connectors folder plus the name. For example, an owner path of
		/// A/B and a name C give A/B/&lt;connectors folder&gt;/C. The prefix comes from Owner cast
		/// to Namespace, not from the Namespace property that was tested.
		/// </summary>
		public override Pathname VisibleQualifiedName
		{
			get 
			{
				if(CheckGetName())
				{
					if(CheckGetNamespace() && Namespace != null)
					{
						return (Owner as Namespace).VisibleQualifiedName.AppendPathSegment(TopologyResources.ConnectorsFolderName).AppendPathSegment(Name);
					}
					return new Pathname(Name);
				}
				return new Pathname();
			}
		}

		/// <summary>
		/// Gets / sets the plain import data.
		/// </summary>
		/// <value>The plain import data.</value>
		/// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.IsNotWriteableError">Property or method is not accessible.
		/// When getting the value and this instance does not contain any <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.Core.IPlainImportInfo"/>.
		/// When setting the value and <see cref="P:torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.IsWriteable"/> is <see langword="false"/>.</exception>
		/// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PlainImportDataParsingException">If the plain import data does not refer to a channel.</exception>
		[UncheckedSetter]
		[UncheckedGetter]
		public string PlainImportData
		{
			get
			{
				// The getter has no access check and reads straight through the persistence
				// accessor.
				return OpenAccessEnhancedGetplainImportData(this);
			}
			set
			{
				// The write check is evaluated only when the element is not writeable, so
				// writeable elements skip building a check result; the evaluated result is what
				// surfaces as the documented exception.
				if(!IsWriteable)
				{
					BaseElement.EvaluateResultForException(CheckIsWriteable());
				}
				// The value goes through the persistence accessor, so a managed instance records
				// the change in the state manager instead of only overwriting the field.
				OpenAccessEnhancedSetplainImportData(this, value);
			}
		}
		/// <summary>
		/// Sorts sortable elements of the communication connector value.
		/// </summary>
		public virtual void SortChilds()
		{
			// Each of the six port lists is sorted in place through the base Sort; the lists are
			// independent, so their order of sorting does not matter.
			Sort(OpenAccessEnhancedGetincomingSignalPorts(this));
			Sort(OpenAccessEnhancedGetoutgoingSignalPorts(this));
			Sort(OpenAccessEnhancedGetincomingIPduPorts(this));
			Sort(OpenAccessEnhancedGetoutgoingIPduPorts(this));
			Sort(OpenAccessEnhancedGetincomingFramePorts(this));
			Sort(OpenAccessEnhancedGetoutgoingFramePorts(this));
		}

		/// <summary>
		/// Builds a not-properly-defined message labelled with the physical channel type name.
		/// </summary>
		private static torneTec.SystemDesk.Core.RawMessage NullType()
		{
			return new ElementNotProperlyDefinedMessage("General Physical Channel");
		}
		/// <summary>
		/// Wraps a fresh message with the same label in an exception, so a caller can either report
		/// or throw the same diagnosis.
		/// </summary>
		private static global::System.Exception NullTypeException()
		{
			return new ElementNotProperlyDefinedException(new ElementNotProperlyDefinedMessage("General Physical Channel"));
		}

		/// <summary>
		/// <see cref="M:torneTec.SystemDesk.Entities.EntityFoundation.Core.IExposableOverrider.CreateDomainClassInfo"/>
		/// </summary>
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			// Extends the base metadata instead of replacing it, so inherited fields stay
			// registered and this class's fields are added on top.
			DomainClassInfo info = base.CreateDomainClassInfo();
			// Each of the three port-related attribute IDs is registered as a union list together
			// with the union list that contains it.
			info.AddUnionList(EcuCommPortsAttribute.ID, EcuCommPortsAttribute.ID.ContainingUnionList);
			info.AddUnionList(IncomingPortsAttribute.ID, IncomingPortsAttribute.ID.ContainingUnionList);
			info.AddUnionList(OutgoingPortsAttribute.ID, OutgoingPortsAttribute.ID.ContainingUnionList);
			// Both element references (channel here and communicationController below) are tagged
			// with OwnedEntitiesAttribute.ID and get a getter and a setter.
			info.AddElementScalarFieldInfo("channel", new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_channel), new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_channel), OwnedEntitiesAttribute.ID);
			// List fields get only a getter, so generic code can change list contents but cannot
			// swap the list; incoming lists are grouped under IncomingPortsAttribute.ID and
			// outgoing ones under OutgoingPortsAttribute.ID.
			info.AddListFieldInfo("incomingSignalPorts", new ElementListFieldGetter<SignalPortValue>(ElementListFieldGetter_incomingSignalPorts), IncomingPortsAttribute.ID);
			info.AddListFieldInfo("outgoingSignalPorts", new ElementListFieldGetter<SignalPortValue>(ElementListFieldGetter_outgoingSignalPorts), OutgoingPortsAttribute.ID);
			info.AddListFieldInfo("incomingIPduPorts", new ElementListFieldGetter<IPduPortValue>(ElementListFieldGetter_incomingIPduPorts), IncomingPortsAttribute.ID);
			info.AddListFieldInfo("outgoingIPduPorts", new ElementListFieldGetter<IPduPortValue>(ElementListFieldGetter_outgoingIPduPorts), OutgoingPortsAttribute.ID);
			info.AddListFieldInfo("incomingFramePorts", new ElementListFieldGetter<FramePortValue>(ElementListFieldGetter_incomingFramePorts), IncomingPortsAttribute.ID);
			info.AddListFieldInfo("outgoingFramePorts", new ElementListFieldGetter<FramePortValue>(ElementListFieldGetter_outgoingFramePorts), OutgoingPortsAttribute.ID);
			info.AddElementScalarFieldInfo("communicationController", new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_communicationController), new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_communicationController), OwnedEntitiesAttribute.ID);
			// The two string fields are registered as primitive scalars with no grouping
			// attribute.
			info.AddPrimitiveScalarFieldInfo("importedName", new PrimitiveScalarFieldGetter<string>(PrimitiveScalarFieldGetter_importedName), new PrimitiveScalarFieldSetter<string>(PrimitiveScalarFieldSetter_importedName));
			info.AddPrimitiveScalarFieldInfo("plainImportData", new PrimitiveScalarFieldGetter<string>(PrimitiveScalarFieldGetter_plainImportData), new PrimitiveScalarFieldSetter<string>(PrimitiveScalarFieldSetter_plainImportData));
			return info;
		}
		/// <summary>
		/// Every delegate below casts the IBaseElement to this class before calling the static
		/// accessor, so passing an element of another type fails with an InvalidCastException.
		/// </summary>
		private static ObjectReference ElementScalarFieldGetter_channel(IBaseElement item)
		{
			return OpenAccessEnhancedGetchannel((CommunicationConnectorValue)item);
		}
		private static void ElementScalarFieldSetter_channel(IBaseElement item, ObjectReference value)
		{
			OpenAccessEnhancedSetchannel((CommunicationConnectorValue)item, value);
		}
		private static OrderedEntityList<SignalPortValue> ElementListFieldGetter_incomingSignalPorts(IBaseElement item)
		{
			return OpenAccessEnhancedGetincomingSignalPorts((CommunicationConnectorValue)item);
		}
		private static OrderedEntityList<SignalPortValue> ElementListFieldGetter_outgoingSignalPorts(IBaseElement item)
		{
			return OpenAccessEnhancedGetoutgoingSignalPorts((CommunicationConnectorValue)item);
		}
		private static OrderedEntityList<IPduPortValue> ElementListFieldGetter_incomingIPduPorts(IBaseElement item)
		{
			return OpenAccessEnhancedGetincomingIPduPorts((CommunicationConnectorValue)item);
		}
		private static OrderedEntityList<IPduPortValue> ElementListFieldGetter_outgoingIPduPorts(IBaseElement item)
		{
			return OpenAccessEnhancedGetoutgoingIPduPorts((CommunicationConnectorValue)item);
		}
		private static OrderedEntityList<FramePortValue> ElementListFieldGetter_incomingFramePorts(IBaseElement item)
		{
			return OpenAccessEnhancedGetincomingFramePorts((CommunicationConnectorValue)item);
		}
		private static OrderedEntityList<FramePortValue> ElementListFieldGetter_outgoingFramePorts(IBaseElement item)
		{
			return OpenAccessEnhancedGetoutgoingFramePorts((CommunicationConnectorValue)item);
		}
		private static ObjectReference ElementScalarFieldGetter_communicationController(IBaseElement item)
		{
			return OpenAccessEnhancedGetcommunicationController((CommunicationConnectorValue)item);
		}
		private static void ElementScalarFieldSetter_communicationController(IBaseElement item, ObjectReference value)
		{
			OpenAccessEnhancedSetcommunicationController((CommunicationConnectorValue)item, value);
		}
		private static string PrimitiveScalarFieldGetter_importedName(IBaseElement item)
		{
			return OpenAccessEnhancedGetimportedName((CommunicationConnectorValue)item);
		}
		private static void PrimitiveScalarFieldSetter_importedName(IBaseElement item, string value)
		{
			OpenAccessEnhancedSetimportedName((CommunicationConnectorValue)item, value);
		}
		private static string PrimitiveScalarFieldGetter_plainImportData(IBaseElement item)
		{
			return OpenAccessEnhancedGetplainImportData((CommunicationConnectorValue)item);
		}
		private static void PrimitiveScalarFieldSetter_plainImportData(IBaseElement item, string value)
		{
			OpenAccessEnhancedSetplainImportData((CommunicationConnectorValue)item, value);
		}

		/// <summary>
		/// With no state manager the instance is not managed, so the backing field is returned as
		/// it is. With a state manager and the field not yet loaded, the manager supplies the
		/// value, with the current field passed to it; a loaded field is read directly. The slot is
		/// offset 0 past the inherited fields, so with 10 inherited fields the index is 10.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetchannel(CommunicationConnectorValue instance) {
		    Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
		    if ((sm != null)) {
		        int index = (0 + OpenAccessEnhancedInheritedFieldCount);
		        if ((sm.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), index) == false)) {
		            return ((ObjectReference)(sm.getObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), index, instance.channel)));
		        }
		    }
		    return instance.channel;
		}
		
		/// <summary>
		/// A managed instance hands both the old and the new value to the state manager and returns
		/// without assigning the field itself; only an unmanaged instance assigns the field
		/// directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetchannel(CommunicationConnectorValue instance, ObjectReference value) {
		    Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
		    if ((sm != null)) {
		        sm.setObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (0 + OpenAccessEnhancedInheritedFieldCount), instance.channel, value);
		        return;
		    }
		    instance.channel = value;
		}
		
		/// <summary>
		/// Uses the same load-on-demand pattern as the channel reference, at offset 1 after the
		/// inherited fields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetcommunicationController(CommunicationConnectorValue instance) {
		    Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
		    if ((sm != null)) {
		        int index = (1 + OpenAccessEnhancedInheritedFieldCount);
		        if ((sm.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), index) == false)) {
		            return ((ObjectReference)(sm.getObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), index, instance.communicationController)));
		        }
		    }
		    return instance.communicationController;
		}
		
		/// <summary>
		/// Follows the same managed-or-direct write pattern at offset 1, so a change to the
		/// controller is tracked when the instance is managed.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcommunicationController(CommunicationConnectorValue instance, ObjectReference value) {
		    Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
		    if ((sm != null)) {
		        sm.setObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (1 + OpenAccessEnhancedInheritedFieldCount), instance.communicationController, value);
		        return;
		    }
		    instance.communicationController = value;
		}
		
		/// <summary>
		/// The string getter asks the state manager only when OpenAccessEnhancedFlags is greater
		/// than zero; with flags at zero or below it returns the field without looking for a
		/// manager. It uses getStringField at offset 2.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetimportedName(CommunicationConnectorValue instance) {
		    if ((instance.OpenAccessEnhancedFlags > 0)) {
		        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
		        if ((sm != null)) {
		            int index = (2 + OpenAccessEnhancedInheritedFieldCount);
		            if ((sm.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), index) == false)) {
		                return sm.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), index, instance.importedName);
		            }
		        }
		    }
		    return instance.importedName;
		}
		
		/// <summary>
		/// The string setter goes through the state manager only when OpenAccessEnhancedFlags is
		/// nonzero and a manager exists; in any other case it assigns the field directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetimportedName(CommunicationConnectorValue instance, string value) {
		    if ((instance.OpenAccessEnhancedFlags != 0)) {
		        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
		        if ((sm != null)) {
		            sm.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (2 + OpenAccessEnhancedInheritedFieldCount), instance.importedName, value);
		            return;
		        }
		    }
		    instance.importedName = value;
		}
		
		/// <summary>
		/// In the accessors shown, the offsets follow the alphabetical order of the field names:
		/// channel 0, communicationController 1, importedName 2, incomingFramePorts 3, up to
		/// outgoingIPduPorts at 7. This getter returns the loaded list or has the manager fetch it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static OrderedEntityList<FramePortValue> OpenAccessEnhancedGetincomingFramePorts(CommunicationConnectorValue instance) {
		    Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
		    if ((sm != null)) {
		        int index = (3 + OpenAccessEnhancedInheritedFieldCount);
		        if ((sm.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), index) == false)) {
		            return ((OrderedEntityList<FramePortValue>)(sm.getObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), index, instance.incomingFramePorts)));
		        }
		    }
		    return instance.incomingFramePorts;
		}
		
		/// <summary>
		/// Replaces the whole incomingFramePorts list at offset 3; when the instance is managed,
		/// the manager sees the old and new list.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetincomingFramePorts(CommunicationConnectorValue instance, OrderedEntityList<FramePortValue> value) {
		    Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
		    if ((sm != null)) {
		        sm.setObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (3 + OpenAccessEnhancedInheritedFieldCount), instance.incomingFramePorts, value);
		        return;
		    }
		    instance.incomingFramePorts = value;
		}
		
		/// <summary>
		/// Reads incomingIPduPorts at offset 4, loading through the state manager when the field is
		/// not yet loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static OrderedEntityList<IPduPortValue> OpenAccessEnhancedGetincomingIPduPorts(CommunicationConnectorValue instance) {
		    Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
		    if ((sm != null)) {
		        int index = (4 + OpenAccessEnhancedInheritedFieldCount);
		        if ((sm.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), index) == false)) {
		            return ((OrderedEntityList<IPduPortValue>)(sm.getObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), index, instance.incomingIPduPorts)));
		        }
		    }
		    return instance.incomingIPduPorts;
		}
		
		/// <summary>
		/// Writes incomingIPduPorts at offset 4, through the state manager when one is attached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetincomingIPduPorts(CommunicationConnectorValue instance, OrderedEntityList<IPduPortValue> value) {
		    Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
		    if ((sm != null)) {
		        sm.setObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (4 + OpenAccessEnhancedInheritedFieldCount), instance.incomingIPduPorts, value);
		        return;
		    }
		    instance.incomingIPduPorts = value;
		}
		
		/// <summary>
		/// Reads incomingSignalPorts at offset 5; SortChilds and the metadata getter both reach the
		/// list through this call.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static OrderedEntityList<SignalPortValue> OpenAccessEnhancedGetincomingSignalPorts(CommunicationConnectorValue instance) {
		    Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
		    if ((sm != null)) {
		        int index = (5 + OpenAccessEnhancedInheritedFieldCount);
		        if ((sm.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), index) == false)) {
		            return ((OrderedEntityList<SignalPortValue>)(sm.getObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), index, instance.incomingSignalPorts)));
		        }
		    }
		    return instance.incomingSignalPorts;
		}
		
		/// <summary>
		/// Writes incomingSignalPorts at offset 5, through the state manager when one is attached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetincomingSignalPorts(CommunicationConnectorValue instance, OrderedEntityList<SignalPortValue> value) {
		    Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
		    if ((sm != null)) {
		        sm.setObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (5 + OpenAccessEnhancedInheritedFieldCount), instance.incomingSignalPorts, value);
		        return;
		    }
		    instance.incomingSignalPorts = value;
		}
		
		/// <summary>
		/// Reads outgoingFramePorts at offset 6 with the same load-on-demand check as the other
		/// list getters.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static OrderedEntityList<FramePortValue> OpenAccessEnhancedGetoutgoingFramePorts(CommunicationConnectorValue instance) {
		    Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
		    if ((sm != null)) {
		        int index = (6 + OpenAccessEnhancedInheritedFieldCount);
		        if ((sm.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), index) == false)) {
		            return ((OrderedEntityList<FramePortValue>)(sm.getObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), index, instance.outgoingFramePorts)));
		        }
		    }
		    return instance.outgoingFramePorts;
		}
		
		/// <summary>
		/// Writes outgoingFramePorts at offset 6, through the state manager when one is attached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetoutgoingFramePorts(CommunicationConnectorValue instance, OrderedEntityList<FramePortValue> value) {
		    Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
		    if ((sm != null)) {
		        sm.setObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (6 + OpenAccessEnhancedInheritedFieldCount), instance.outgoingFramePorts, value);
		        return;
		    }
		    instance.outgoingFramePorts = value;
		}
		
		/// <summary>
		/// Reads outgoingIPduPorts at offset 7, which is the highest offset used by the accessors
		/// shown.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static OrderedEntityList<IPduPortValue> OpenAccessEnhancedGetoutgoingIPduPorts(CommunicationConnectorValue instance) {
		    Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
		    if ((sm != null)) {
		        int index = (7 + OpenAccessEnhancedInheritedFieldCount);
		        if ((sm.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), index) == false)) {
		            return ((OrderedEntityList<IPduPortValue>)(sm.getObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), index, instance.outgoingIPduPorts)));
		        }
		    }
		    return instance.outgoingIPduPorts;
		}
	}
}
