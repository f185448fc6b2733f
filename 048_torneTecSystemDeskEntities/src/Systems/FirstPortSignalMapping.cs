/*
 * Keeps, for the DataElementMapping that owns it, a list of ConnectionInfo entries with at most
 * one entry per Bus. Buses are limited to those reachable from the ports of the ECU that the
 * owning software component is mapped to. Entries are added through CheckAddConnectionInfo and
 * IsBusValid and removed through CheckRemoveConnectionInfo or RemoveConnectionInfo. A handler is
 * attached to the component mapping's SoftwareComponentValues list, so that when that list
 * changes, entries whose bus is no longer reachable are dropped. Property access follows a
 * Check/TryGet/TrySet pattern, where ErrorHandlingEnum chooses between throwing (plain properties)
 * and only reporting (Gui properties and Try methods). Construction, OR-mapper loading and copying
 * all create the list, wire the handler and register the list as owned.
 */
using System;

namespace torneTec.SystemDesk.Entities.Systems
{
	using System;
	using global::Entities.Systems.Messages;

	//- PROTECTED REGION ID(usingDeclarations1131351882638) ENABLED START -//

	

	//- PROTECTED REGION END -//


	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using torneTec.Common.MessageHandler;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.HardwareSystems;
	using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
	using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
	/// <summary>
	/// DataElementMapping has no field of its own: GetDataElementMapping casts the inherited Owner,
	/// and SetDataElementMapping assigns Owner and raises a change notification under the name
	/// "DataElementMapping".
	/// </summary>
	[global::torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("DataElementMapping", "Owner")]
	[Serializable]
	public class FirstPortSignalMapping : Identifiable
	{
		#region Constants
		/// <summary>
		/// Key of the entry removed from PropertyErrorMessages when the ConnectionInfos checks run
		/// in PropertyError mode.
		/// </summary>
		private const String ConnectionInfosPropertyName = "ConnectionInfosGui";

		/// <summary>
		/// Key cleared in PropertyErrorMessages before DataElementMapping get and set checks run in
		/// PropertyError mode.
		/// </summary>
		private const String DataElementMappingPropertyName = "DataElementMappingGui";

		/// <summary>
		/// Backing field for the lazily created handler, so one delegate instance is subscribed,
		/// unsubscribed and handed to the undo/redo commands.
		/// </summary>
		private ListChangedEventHandler softwareComponentValuesListChangedEventHandler;
		#endregion
		#region Protected Methods
		/// <summary>
		/// Copies isTransmitter from the source before the base update runs, because that flag is
		/// not part of the base entity.
		/// </summary>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			InitializePrimitivesForCopy((FirstPortSignalMapping)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}
		
		private ListChangedEventHandler SoftwareComponentValuesListChangedEventHandler
		{
			get
			{
				// Created on first use only; later calls return the cached delegate.
				if (softwareComponentValuesListChangedEventHandler == null)
				{
					softwareComponentValuesListChangedEventHandler = 
						new ListChangedEventHandler(SoftwareComponentValuesListChanged);
				}
				return softwareComponentValuesListChangedEventHandler;
			}
		}
		#endregion
		#region Construtors and Finalizer
		//- PROTECTED REGION ID(Constructors1131351882638) ENABLED START -//
		public FirstPortSignalMapping(bool isTransmitter)
        {
			// Runs before isTransmitter is assigned, so during initialization, including
			// MakePersistent, the flag still holds its default false.
			InitializeByConstructor();
			this.IsTransmitter = isTransmitter;
		}
		//- PROTECTED REGION END -//
		#endregion
		#region Public methods
		public bool IsTransmitter
		{
			get
			{
				return isTransmitter;
			}
			set
			{
				isTransmitter = value;
			}
		}

		/// <summary>
		/// Uses PropertyError mode, which never throws here: a duplicate or unreachable bus only
		/// adds a message to the first container and returns false.
		/// </summary>
		public bool CheckAddConnectionInfo(Bus bus, 
			params EntityMessageContainer[] messages)
		{
			return CheckAddConnectionInfo(bus, ErrorHandlingEnum.PropertyError, messages);
		}

		/// <summary>
		/// Scans every entry without stopping early, so each entry on the same bus sets result to
		/// false and adds one message. Only when no duplicate is found does IsBusValid run.
		/// Example: entries on buses A and B, argument A gives false and IsBusValid is skipped;
		/// argument C runs IsBusValid.
		/// </summary>
		internal virtual bool CheckAddConnectionInfo(Bus bus, 
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Bus busT;
			bool result = true;
			foreach (ConnectionInfo connectionInfoT in this.ConnectionInfos)
			{
				busT = null;
				// An entry counts only when TryTargetAs succeeds, yields a non-null Bus, and that
				// Bus is the same reference as the argument (==).
				if( connectionInfoT.Bus.TryTargetAs<Bus>( out busT) == true &&
					busT != null &&
					busT == bus)
				{
					switch(errorHandling)
					{
						case ErrorHandlingEnum.Exception:
							// In Exception mode the first duplicate ends the check with an
							// ApplicationException, so no message is added.
							throw new ApplicationException("there is already an object of ConnectionInfo defined with the current Bus");

						case ErrorHandlingEnum.PropertyError:
							// do nothing
							break;

						case ErrorHandlingEnum.ReturnedPropertyError:
							// do nothing
							break;
					}

					// Messages go only to the first container; further containers and a null or
					// empty array are ignored.
					if(messages != null && messages.Length > 0)
					{
						messages[0].AddMessage(new ExistAlreadyConnInfoObjectMsg());
					}
					result = false;
				}
			}

			// The && short-circuits, so bus validity is checked and reported only when no
			// duplicate was found.
			result = result && this.IsBusValid(bus, errorHandling, messages);
			return result;
		}

		protected internal virtual bool IsBusValid(Bus bus, 
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			// Rebuilt from the ECU ports on each call, so validity reflects the current mapping.
			// An unresolved chain gives an empty list, which makes every bus invalid.
			EntityList<Bus> possibleBuses = GetPossibleBuses();
			bool result = true;

			if(possibleBuses.Contains( bus) == false)
			{
				switch (errorHandling)
				{
					case ErrorHandlingEnum.Exception:
						throw new ApplicationException("Bus is not vaild");

					case ErrorHandlingEnum.PropertyError:
						// do nothing
						break;

					case ErrorHandlingEnum.ReturnedPropertyError:
						// do nothing
						break;
				}

				if (messages != null && messages.Length > 0)
				{
					messages[0].AddMessage(new BusIsNotValidMsg());
				}
				result = false;
			}
			return result;
		}
		//- PROTECTED REGION ID(FirstPortSignalMapping1131352102400) ENABLED START -//
		/// <summary>
		/// Returns the ConnectionInfo
		/// </summary>
		/// <returns>ConnectionInfo with the given bus or null, if no such object exists</returns>
		public ConnectionInfo GetConnectionInfo(Bus bus)
		{
			// Stays null when no entry matches; otherwise the first matching entry is returned at
			// once.
			ConnectionInfo returnValue = null;
			Bus busT;
            
			foreach (ConnectionInfo connectionInfoT in this.ConnectionInfos)
			{
				busT = null;
				if (connectionInfoT.Bus.TryTargetAs<Bus>(out busT) == true &&
					busT != null && busT == bus)
				{
					return connectionInfoT;
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Adds new ConnectionInfo object with the passed bus
		/// if a second ConnectionInfo object with the passed bus would be added, an exception will be thrown
		/// </summary>
		public virtual void AddConnectionInfo(Bus bus)
		{
			// Exception mode means a duplicate or unreachable bus raises ApplicationException
			// instead of returning false, so a caller never gets a silent failure.
			if (CheckAddConnectionInfo(bus, ErrorHandlingEnum.Exception))
			{
				ConnectionInfo connectionInfo = 
					new ConnectionInfo(bus, true, IsTransmitter);
				// Back-reference from the new entry to this mapping, set before the entry joins
				// the list.
				connectionInfo.SignalMapping = this;
				// Attaches the ListChanged handler to the current component mapping before the new
				// entry is stored.
				this.SetSwcMappingEvent();
				this.connectionInfos.Add(connectionInfo);
			}
		}

		/// <summary>
		/// Connect Event
		/// </summary>
		protected void SetSwcMappingEvent()
		{
			// Walks from this mapping to its software component, then to the system and its
			// MappingPerSwc entry. If any link is missing, no handler is attached and nothing is
			// reported.
			SoftwareComponentValue swValue = this.GetSwc();

			// Software Component attached
			if (swValue != null)
			{
				ARSystem arSystem = this.GetARSystem();
				if (arSystem != null)
				{
					if (arSystem.MappingPerSwc.ContainsKey(swValue))
					{
						SwCompToEcuMapping swMapping = arSystem.MappingPerSwc[swValue];
						if (swMapping != null)
						{
							// From here on, any change to that component mapping's
							// SoftwareComponentValues list runs
							// SoftwareComponentValuesListChanged.
							swMapping.SoftwareComponentValues.ListChanged += 
								this.SoftwareComponentValuesListChangedEventHandler;

							// Records with UndoRedoWrapper an event-remove command for the same
							// handler, the inverse of the subscription just made.
							UndoRedoWrapper.CreateEventRemoveCommand(this, 
								"ListChanged", this.SoftwareComponentValuesListChangedEventHandler);
						}
					}
				}
			}

		}

		/// <summary>
		/// Disconnect Event
		/// </summary>
		protected void DisconnectSwcMappingEvent()
		{
			// Mirror of SetSwcMappingEvent: the same lookup chain, with the handler detached
			// instead of attached.
			SoftwareComponentValue swValue = this.GetSwc();

			// Software Component attached
			if (swValue != null)
			{
				ARSystem arSystem = this.GetARSystem();
				if (arSystem != null)
				{
					if (arSystem.MappingPerSwc.ContainsKey(swValue))
					{
						SwCompToEcuMapping swMapping = arSystem.MappingPerSwc[swValue];
						if (swMapping != null)
						{
							swMapping.SoftwareComponentValues.ListChanged -= 
								this.SoftwareComponentValuesListChangedEventHandler;

							// Records the inverse event-add command, so undoing can reattach the
							// handler.
							UndoRedoWrapper.CreateEventAddCommand(this, 
								"ListChanged", this.SoftwareComponentValuesListChangedEventHandler);
						}
					}

				}
			}
		}

		/// <summary>
		/// Climbs three ParentValue levels above the DataInterfaceElementValueTarget. Each step is
		/// guarded by its Check call and a null test, so any broken link, or a third ancestor that
		/// is not a SoftwareComponentValue, yields null instead of throwing.
		/// </summary>
		private SoftwareComponentValue GetSwc()
		{
			if ( CheckGetDataElementMapping() == true && 
				this.DataElementMapping != null &&
				this.DataElementMapping.CheckGetDataInterfaceElementValue() == true &&
				this.DataElementMapping.DataInterfaceElementValue != null &&
				this.DataElementMapping.DataInterfaceElementValue.CheckTargetAs<DataInterfaceElementValue>() == true &&
				this.DataElementMapping.DataInterfaceElementValueTarget.CheckGetParentValue() == true &&
				this.DataElementMapping.DataInterfaceElementValueTarget.ParentValue != null &&
				this.DataElementMapping.DataInterfaceElementValueTarget.ParentValue.CheckGetParentValue() == true &&
				this.DataElementMapping.DataInterfaceElementValueTarget.ParentValue.ParentValue != null &&
				this.DataElementMapping.DataInterfaceElementValueTarget.ParentValue.ParentValue.CheckGetParentValue() == true &&
				this.DataElementMapping.DataInterfaceElementValueTarget.ParentValue.ParentValue.ParentValue != null &&
				this.DataElementMapping.DataInterfaceElementValueTarget.ParentValue.ParentValue.ParentValue is SoftwareComponentValue)
			{
				return this.DataElementMapping.DataInterfaceElementValueTarget.ParentValue.ParentValue.ParentValue as SoftwareComponentValue;
			}
			return null;
		}

		/// <summary>
		/// Null when either the DataElementMapping check or its ARSystem check fails.
		/// </summary>
		private ARSystem GetARSystem()
		{
			if (this.CheckGetDataElementMapping() == true &&
				this.DataElementMapping.CheckGetARSystem() == true)
			{
				return this.DataElementMapping.ARSystem;
			}
			return null;
		}

		/// <summary>
		/// Works in two passes because RemoveConnectionInfo changes connectionInfos, which cannot
		/// be modified while it is being enumerated. Example: entries on buses A, B and C with only
		/// A still reachable; B and C are collected, then removed one by one. Entries whose Bus
		/// reference does not resolve are kept.
		/// </summary>
		private void SoftwareComponentValuesListChanged(object sender, ListChangedEventArgs e)
		{
			EntityList<Bus> possibleBuses = this.GetPossibleBuses();
			List<ConnectionInfo> possibleDeletions = new List<ConnectionInfo>();

			foreach (ConnectionInfo ci in this.connectionInfos)
			{
				if (ci.Bus.CheckTargetAs<Bus>() == true && !possibleBuses.Contains(ci.BusTarget))
				{
					possibleDeletions.Add(ci);
				}
			}

			foreach (ConnectionInfo info in possibleDeletions)
			{
				// Checked again before removal, since RemoveConnectionInfo needs the resolved
				// BusTarget.
				if (info.Bus.CheckTargetAs<Bus>())
				{
					this.RemoveConnectionInfo(info.BusTarget);
				}
			}
		}
		#region RemoveConnectionInfo
		/// <summary>
		/// PropertyError wrapper: a missing entry is reported through messages and false, never by
		/// an exception.
		/// </summary>
		public bool CheckRemoveConnectionInfo(Bus bus, 
			params EntityMessageContainer[] messages)
		{
			return CheckRemoveConnectionInfo(bus, 
				ErrorHandlingEnum.PropertyError, 
				messages);
		}

		/// <summary>
		/// Matches with Equals and returns true at the first hit. Otherwise Exception mode throws,
		/// and every other mode, including unknown values, adds NoConnInfoObjectMsg to the first
		/// container and returns false.
		/// </summary>
		internal virtual bool CheckRemoveConnectionInfo(Bus bus, 
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			bool result;
			Bus connInfoBus;
			foreach (ConnectionInfo connectionInfoT in this.ConnectionInfos)
			{
				connInfoBus = null;
				if( connectionInfoT.Bus.TryTargetAs<Bus>( out connInfoBus) == true &&
					connInfoBus != null && 
					connInfoBus.Equals(bus) == true)
				{
					result = true;
					return result;
				}
			}
            
			switch(errorHandling)
			{
				case ErrorHandlingEnum.Exception:
					throw new ApplicationException("there is no ConnectionInfo object with the current bus");

				case ErrorHandlingEnum.PropertyError:
				case ErrorHandlingEnum.ReturnedPropertyError:
				default:
					// do nothing
					break;
			}

			if(messages != null && messages.Length > 0)
			{
				messages[0].AddMessage(new NoConnInfoObjectMsg());
			}
			result = false;
			return result;
		}

		/// <summary>
		/// Removes ConnectionInfo from list
		/// </summary>
		/// <param name="bus">Connection Info with the specified bus is removed</param>
		public virtual void RemoveConnectionInfo(Bus bus)
		{
			// Unlike CheckRemoveConnectionInfo, no error is raised for an unknown bus; the list
			// simply stays unchanged.
			ConnectionInfo connectionInfo = null;
			Bus connInfoBus;
            
			foreach (ConnectionInfo connectionInfoT in this.ConnectionInfos)
			{
				connInfoBus = null;
				if(connectionInfoT.Bus.TryTargetAs<Bus>( out connInfoBus) == true &&
					connInfoBus != null &&
					connInfoBus.Equals(bus) == true)
				{
					// The entry that is actually removed is the one GetConnectionInfo returns for
					// the same bus.
					connectionInfo = this.GetConnectionInfo(bus);
					break;
				}
			}
			// Runs on every call, whether or not an entry was found.
			this.DisconnectSwcMappingEvent();
			if (connectionInfo != null)
			{
				this.connectionInfos.Remove(connectionInfo);
			}
		}
		#endregion
		#region InternalInitialize of Signals
		/// <summary>
		/// Shared by InitializeByConstructor and InitializeByORMapper, so new and loaded instances
		/// both get the ListChanged handler.
		/// </summary>
		private void InternalInitialize()
		{
			this.SetSwcMappingEvent();
		}

		/// <summary>
		/// Retrieves all possible buses from the connected ECU if the ECU is compatible.
		/// </summary>
		/// <returns>Returns all matching buses of the ECU</returns>
		public virtual EntityList<Bus> GetPossibleBuses()
		{
			// Path: DataElementMapping, then its DataInterfaceElementValueTarget, then
			// PortParentValue twice to reach the component, then GetEcu, then the bus of each ECU
			// communication port. Ports whose Bus reference does not resolve are skipped. Without
			// an owner or an ECU the result is empty.
			EntityList<Bus> returnValue = new EntityList<Bus>(false);

			Ecu ecu = null;
			EntityList<EcuCommunicationPort> comPorts = new EntityList<EcuCommunicationPort>(false);
			SoftwareComponentValue swComponentValue= null;
			DataInterfaceElementValue dataInterfaceElementValue = null;

			if (this.DataElementMapping != null)
			{
				if (this.DataElementMapping.DataInterfaceElementValue.CheckTargetAs<DataInterfaceElementValue>())
				{
					dataInterfaceElementValue = this.DataElementMapping.DataInterfaceElementValueTarget;
				}

				if (dataInterfaceElementValue != null)
				{
					swComponentValue = dataInterfaceElementValue.PortParentValue.PortParentValue;
					ecu = this.GetEcu(swComponentValue);
				}

				if (ecu != null)
				{
					foreach (EcuCommunicationPort port in ecu.EcuComPorts)
					{
						if (port.Bus.CheckTargetAs<Bus>())
						{
							returnValue.Add(port.BusTarget);
						}
					}
				}
			}

			return returnValue;
		}

		/// <summary>
		/// No MappingPerSwc entry for the component gives null, and so no possible buses. An entry
		/// whose Ecu reference does not resolve throws InvalidOperationException, which passes out
		/// through GetPossibleBuses to IsBusValid and the ListChanged handler.
		/// </summary>
		private Ecu GetEcu(SoftwareComponentValue swcVal)
		{
			Ecu ecu = null;
			if (this.DataElementMapping != null && 
				this.DataElementMapping.ARSystem.MappingPerSwc.ContainsKey(swcVal))
			{
				if (this.DataElementMapping.ARSystem.MappingPerSwc[swcVal].Ecu.CheckTargetAs<Ecu>())
				{
					ecu = this.DataElementMapping.ARSystem.MappingPerSwc[swcVal].EcuTarget;
				}
				else
				{
					throw new InvalidOperationException("ECU is not available");
				}
			}
			return ecu;
		}
		#endregion
		#endregion

		#region Protected methods
		#region Generic
		/// <summary>
		/// Used when loading: only the empty list is created here; handler wiring and list
		/// registration wait for InitializeByORMapper.
		/// </summary>
		public FirstPortSignalMapping( ORInitialize init):base( init)
		{
			this.Initialize();
		}
		
		#region Copy constructor
		/// <summary>
		/// Both copy kinds copy connectionInfos and isTransmitter. Deep copy copies the entries
		/// through copyProtocol, while shallow copy takes the list's ShallowCopy. Any other
		/// CopyKind throws ArgumentException.
		/// </summary>
		protected FirstPortSignalMapping(FirstPortSignalMapping source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base( source, copyKind, copyProtocol)
		{
			switch(copyKind)
			{
				case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
					this.connectionInfos = 
						 source.connectionInfos.DeepCopy(copyProtocol) 
								as EntityList<ConnectionInfo>;
					
					this.InitializePrimitivesForCopy(source);

					this.InitializeForDeepCopy(source, copyProtocol);
					break;

				case CopyKind.ShallowCopy:
					this.connectionInfos = 
						 source.connectionInfos.ShallowCopy() 
								as EntityList<ConnectionInfo>;
					
					InitializePrimitivesForCopy(source);

					InitializeForShallowCopy(source);
					break;

				default:
					string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
			}
		}
		#endregion
		#region CheckXXX 
		/// <summary>
		/// Hook for validating the list itself; its result decides whether the get-specific check
		/// runs.
		/// </summary>
		private bool CheckConnectionInfos(ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			returnValue = returnValue && this.InternalCheckConnectionInfos(errorHandling, messages);
			return returnValue;
		}

		/// <summary>
		/// Hook for validating DataElementMapping, shared by the get and set checks.
		/// </summary>
		private bool CheckDataElementMapping(ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			returnValue = returnValue && this.InternalCheckDataElementMapping(errorHandling, messages);
			return returnValue;
		}
		#endregion
		
		#region Check Properties
		/// <summary>
		/// ReturnedPropertyError wrapper for callers that want a bool result and messages.
		/// </summary>
		public bool CheckGetConnectionInfos(params EntityMessageContainer[] messages)
		{
			return CheckGetConnectionInfos( ErrorHandlingEnum.ReturnedPropertyError, messages);
		}

		internal bool CheckGetConnectionInfos(ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			// Only PropertyError mode clears the stored error first, so a check that now passes
			// leaves no stale entry behind.
			if (errorHandling == ErrorHandlingEnum.PropertyError)
			{
				this.PropertyErrorMessages.Remove(ConnectionInfosPropertyName);
			}

			bool returnValue = CheckConnectionInfos(errorHandling, messages);
			returnValue = returnValue && this.InternalCheckGetConnectionInfos(errorHandling, messages);
			return returnValue;
		}

		public bool CheckGetDataElementMapping( params EntityMessageContainer[] messages)
		{
			return CheckGetDataElementMapping(ErrorHandlingEnum.ReturnedPropertyError, messages);
		}

		internal bool CheckGetDataElementMapping(ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.PropertyError)
			{
				this.PropertyErrorMessages.Remove(DataElementMappingPropertyName);
			}

			bool returnValue = CheckDataElementMapping(errorHandling, messages);
			// The owner check from the base class runs between the general check and the
			// subsetted-property check, each one only if the previous passed.
			returnValue = returnValue && CheckGetOwner(errorHandling, messages);
			returnValue = returnValue && this.InternalCheckGetDataElementMapping(errorHandling, messages);
			return returnValue;
		}

		public bool CheckSetDataElementMapping(DataElementMapping value, 
			params EntityMessageContainer[] messages)
		{
			return CheckSetDataElementMapping(value, ErrorHandlingEnum.ReturnedPropertyError, messages);
		}

		internal bool CheckSetDataElementMapping(DataElementMapping value, 
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.PropertyError)
			{
				this.PropertyErrorMessages.Remove(DataElementMappingPropertyName);
			}

			// Writeability is checked first; CheckSetOwner receives the value as
			// HierarchicallyEntity, which is null for a null value.
			bool returnValue = CheckIsWriteable(errorHandling, messages);
			returnValue = returnValue && CheckDataElementMapping(errorHandling, messages);
			returnValue = returnValue && CheckSetOwner(value as HierarchicallyEntity, errorHandling, messages);
			returnValue = returnValue && this.InternalCheckSetDataElementMapping(value, errorHandling, messages);
			return returnValue;
		}
		#endregion
		#region PropertyRegion
		#region ConnectionInfos
		/// <summary>
		/// Returns the list with all <see cref="ConnectionInfo"/> objects.
		/// </summary>
		public IEntityList<ConnectionInfo> ConnectionInfos
		{
			get
			{
				IEntityList<ConnectionInfo> returnValue;
				
				
				// Exception mode; the bool result is ignored, so if the check returns false
				// without throwing, the property yields null.
				this.TryGetConnectionInfos(out returnValue, ErrorHandlingEnum.Exception);
				return returnValue;
			}
		}
		private IEntityList<ConnectionInfo> GetConnectionInfos()
		{
			return this.connectionInfos;
		}
		#endregion
		#region DataElementMapping
		/// <summary>
		///  Not for UI-Display.
		/// </summary>
		[global::System.ComponentModel.Category("Debug")]
		public DataElementMapping DataElementMapping
		{
			get
			{
				DataElementMapping returnValue;
				
				
				// Exception mode, so a failing check is meant to surface as an exception to code
				// callers.
				this.TryGetDataElementMapping(out returnValue, ErrorHandlingEnum.Exception);
				return returnValue;
			}

			set
			{
				this.TrySetDataElementMapping(value, ErrorHandlingEnum.Exception);
			}
		}

		/// <summary>
		///  Only for UI-Display.
		/// </summary>
		[global::System.ComponentModel.Category("Content")]
		public DataElementMapping DataElementMappingGui
		{
			get
			{
				DataElementMapping returnValue;
				
				
				// PropertyError mode, so UI binding gets failures recorded under
				// DataElementMappingGui instead of exceptions.
				this.TryGetDataElementMapping(out returnValue, ErrorHandlingEnum.PropertyError);
				return returnValue;
			}

			set
			{
				this.TrySetDataElementMapping(value, ErrorHandlingEnum.PropertyError);
			}
		}

		/// <summary>
		/// Returns the <see cref="DataElementMapping"/> object this instance belongs to.
		/// </summary>
		private DataElementMapping GetDataElementMapping()
		{
			// Direct cast: an Owner of another type raises InvalidCastException, and a null Owner
			// returns null.
			return (DataElementMapping)this.Owner;
		}

		internal void SetDataElementMapping(DataElementMapping value)
		{
		
			// Skips assignment and notification when the owner is unchanged, so listeners see no
			// spurious change.
			if (this.Owner != value)
			{
				this.Owner = value;
				NotifyPropertyChanged( "DataElementMapping");
			}
		}
		#endregion
		#endregion
		#region Copies
		#region Shallow Copy
		/// <summary>
		/// Performs a shallow copy of this instance.
		/// </summary>
		public override object ShallowCopy()
		{
			// A null protocol is enough here because the shallow path of the copy constructor
			// never uses it.
			FirstPortSignalMapping instance = new FirstPortSignalMapping( this, CopyKind.ShallowCopy, null);
			instance.InitializeShallowCopy( this);
			return instance;
		}
		#endregion
		#region Deep Copy
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// An entity reached twice during one deep copy returns the copy already recorded in
			// the protocol.
			if (copyProtocol.Contains( this))
			{
				return copyProtocol[this];
			}

			FirstPortSignalMapping instance = 
				new FirstPortSignalMapping( this, CopyKind.DeepCopy, copyProtocol);
			// Gives the copy the same post-load setup as a loaded instance: handler wiring and
			// list registration.
			instance.InitializeByORMapper();
			return instance;
		}
		#endregion
		#endregion
		#region Initialization
		private void Initialize()
		{
			// A fresh empty list on every construction path except copying, which assigns its own
			// list.
			this.connectionInfos = new EntityList<ConnectionInfo>();
//- PROTECTED REGION ID(FirstPortSignalMapping.Initialize) ENABLED START -//

//- PROTECTED REGION END -//
		}

		private void InitializeByConstructor()
		{
			
			this.Initialize();
//- PROTECTED REGION ID(After_DoInitializeByConstructor) ENABLED START -//

			this.InternalInitialize();
//- PROTECTED REGION END -//

#region InitializeCodeSection
			if (this.GetType() == typeof(FirstPortSignalMapping))
			{
				// Only for the exact type; a subclass has to perform this step itself.
				this.InitializeSubsettedRolls();
			}
#endregion
			if (this.GetType() == typeof (FirstPortSignalMapping))
			{
				// Persistence comes last, after the list exists, the handler is wired and roles
				// are registered.
				this.MakePersistent();
			}
		}

		public override void InitializeByORMapper()
		{
//- PROTECTED REGION ID(After_DoInitialize) ENABLED START -//
			base.InitializeByORMapper();
			// Base initialization runs before the handler is attached.
			this.InternalInitialize();
//- PROTECTED REGION END -//

#region InitializeCodeSection
			if (this.GetType() == typeof(FirstPortSignalMapping))
			{
				this.InitializeSubsettedRolls();
			}
#endregion
		}

		private void InitializeForDeepCopy(FirstPortSignalMapping source, ICopyProtocol copyProtocol)
		{
//- PROTECTED REGION ID(FirstPortSignalMapping.InitializeCopyForDeepCopy) ENABLED START -//

//- PROTECTED REGION END -//
		}

		private void InitializeForShallowCopy(FirstPortSignalMapping source)
		{
//- PROTECTED REGION ID(FirstPortSignalMapping.InitializeCopyForShallowCopy) ENABLED START -//

//- PROTECTED REGION END -//
		}

		private void InitializePrimitivesForCopy(FirstPortSignalMapping source)
		{
			// The only primitive field; it is shared by both copy constructors and
			// ShallowEntityUpdate.
			this.isTransmitter = source.isTransmitter;
		}

		/// <summary>
		/// Initializes the subsetted rolls of role parents.
		/// </summary>
		/// <remarks>
		/// This method should be called at end of constructors and after ORMapping. Reason: The references must be
		/// initialized after creation of all affected objects.
		/// </remarks>
		protected override void InitializeSubsettedRolls()
		{
			// Registers connectionInfos among the owned entities before the base registers its
			// own.
			this.OwnedEntities.RegisterEntityList((IEntityList)this.connectionInfos);
			base.InitializeSubsettedRolls();
		}

		#endregion
		/// <summary>
		/// Always passes.
		/// </summary>
		private bool InternalCheckConnectionInfos(ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
//- PROTECTED REGION ID(global::Entities.Systems.FirstPortSignalMapping.CheckConnectionInfos) ENABLED START -//

			return true;
//- PROTECTED REGION END -//
		}

		/// <summary>
		/// Always passes.
		/// </summary>
		private bool InternalCheckDataElementMapping(ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
//- PROTECTED REGION ID(global::Entities.Systems.FirstPortSignalMapping.CheckDataElementMapping) ENABLED START -//

			return true;
//- PROTECTED REGION END -//
		}

		/// <summary>
		/// Always passes.
		/// </summary>
		internal bool InternalCheckGetConnectionInfos(ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
//- PROTECTED REGION ID(global::Entities.Systems.FirstPortSignalMapping.CheckGetConnectionInfos) ENABLED START -//

			return true;
//- PROTECTED REGION END -//
		}

		internal bool InternalCheckGetDataElementMapping(ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
//- PROTECTED REGION ID(InternalGetDataElementMapping) ENABLED START -//
			return CheckGetSubsettedProperty<DataElementMapping>( Owner, "Owner", 
				"DataElementMapping", this, errorHandling, 
				messages);
//- PROTECTED REGION END -//
		}

		/// <summary>
		/// Always passes.
		/// </summary>
		internal bool InternalCheckSetDataElementMapping(DataElementMapping value, 
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
//- PROTECTED REGION ID(InternalSetDataElementMapping) ENABLED START -//
			return true;
//- PROTECTED REGION END -//
		}
		
		/// <summary>
		/// On a failed check the out value is null and false is returned.
		/// </summary>
		private bool TryGetConnectionInfos(out IEntityList<ConnectionInfo> value, 
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetConnectionInfos(errorHandling, messages))
			{
				value = GetConnectionInfos();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}

		public bool TryGetConnectionInfos(out IEntityList<ConnectionInfo> value, 
			params EntityMessageContainer[] messages)
		{
			return TryGetConnectionInfos(out value, ErrorHandlingEnum.ReturnedPropertyError, messages);
		}
		
		private bool TryGetDataElementMapping(out DataElementMapping value, 
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetDataElementMapping(errorHandling, messages))
			{
				value = GetDataElementMapping();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}

		public bool TryGetDataElementMapping(out DataElementMapping value, 
			params EntityMessageContainer[] messages)
		{
			return TryGetDataElementMapping(out value, ErrorHandlingEnum.ReturnedPropertyError, messages);
		}
		
		/// <summary>
		/// The owner is changed only when every set check passes; otherwise false is returned and
		/// nothing changes.
		/// </summary>
		private bool TrySetDataElementMapping(DataElementMapping value, 
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckSetDataElementMapping(value, errorHandling, messages))
			{
				this.SetDataElementMapping(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		public bool TrySetDataElementMapping(DataElementMapping value, 
			params EntityMessageContainer[] messages)
		{
			return TrySetDataElementMapping(value, ErrorHandlingEnum.ReturnedPropertyError, messages);
		}
		#endregion
		#endregion

		#region Private methods
//- PROTECTED REGION ID(OtherPrivateMethods1131351882638) ENABLED START -//

//- PROTECTED REGION END -//

		#region Fields
		private EntityList<ConnectionInfo> connectionInfos;

		/// <summary>
		/// Stored and copied with the entity, and passed to each ConnectionInfo that
		/// AddConnectionInfo creates.
		/// </summary>
		private Boolean isTransmitter;
		#endregion
		#endregion
	}
}
//- PROTECTED REGION ID(Epilog1131351882638) ENABLED START -//

//- PROTECTED REGION END -//
