/*
 * Keeps a signal mapping that links the data element value of its owning DataElementMapping with a
 * second DataInterfaceElementValue, held in an owned NamedObjectReference, and manages the
 * mapping's bus connection infos. A bus may be added only if it is among the buses shared by the
 * ECUs that the system's per-SWC mapping assigns to the two software components. Adding or
 * removing a connection info is repeated on the other mappings that GetCurrentMappings finds.
 * PropertyChanged handlers on each connection info's ClusterSignal and FramePart references copy a
 * changed target onto those mappings' first connection info. The code constructor wires the
 * handlers and makes the entity persistent; loaded and deep-copied objects get the same wiring
 * from InitializeByORMapper.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using torneTec;
using torneTec.Common;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

#region entities using from config
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.CommunicationSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using Entities.Systems.Messages;
#endregion

namespace torneTec.SystemDesk.Entities.Systems
{
  // Adds to FirstPortSignalMapping a second DataInterfaceElementValue reference, and bus handling
  // that checks the ECUs on both sides. Instances come from the code constructor, from the
  // ORInitialize constructor, or from DeepCopy and ShallowCopy.
  [Serializable]
  #region attributes for Meta
  public class FirstToSecondPortSignalMapping
  #region inheritance anchor
  : FirstPortSignalMapping
  #endregion inheritance anchor
  #endregion attributes for Meta
  {
    #region private members
    #region used for internal property changed handler
    /// <summary>
    /// Key under which errors for the target property are kept in PropertyErrorMessages. In
    /// Dictionary mode both CheckGet and CheckSet first remove the entry under this key, so an
    /// error from an earlier check does not outlive a new one.
    /// </summary>
    private const string TargetDataInterfaceElementValuePropertyName = "TargetDataInterfaceElementValueGui";
    /// <summary>
    /// Cached delegate for SignalPropertyChanged, built on first use by the property below. The
    /// same instance is subscribed and handed to the undo/redo event-remove command, so the command
    /// detaches exactly the handler that was attached.
    /// </summary>
    private System.ComponentModel.PropertyChangedEventHandler signalPropertyChangedEventHandler;
    private System.ComponentModel.PropertyChangedEventHandler SignalPropertyChangedEventHandler
    {
      get
      {
        if (signalPropertyChangedEventHandler == null)
        {
          signalPropertyChangedEventHandler = new System.ComponentModel.PropertyChangedEventHandler(this.SignalPropertyChanged);
        }
        return signalPropertyChangedEventHandler;
      }
    }
    /// <summary>
    /// Cached delegate for FramePartPropertyChanged, created lazily the same way. It is used for
    /// the same subscribe-and-undo pairing on each connection info's FramePart reference.
    /// </summary>
    private System.ComponentModel.PropertyChangedEventHandler framePartPropertyChangedEventHandler;
    private System.ComponentModel.PropertyChangedEventHandler FramePartPropertyChangedEventHandler
    {
      get
      {
        if (framePartPropertyChangedEventHandler == null)
        {
          framePartPropertyChangedEventHandler = new System.ComponentModel.PropertyChangedEventHandler(this.FramePartPropertyChanged);
        }
        return framePartPropertyChangedEventHandler;
      }
    }
    #endregion
    #region simple members

    private System.Guid referenceId;

    #endregion

    #region OwnedEntities

    #region targetDataInterfaceElementValue
    /// <summary>
    /// Owned reference to the second DataInterfaceElementValue. Initialize creates it typed for
    /// DataInterfaceElementValue, the code constructor fills it, and InitializeSubsettedRolls
    /// registers it as an owned entity named TargetDataInterfaceElementValue.
    /// </summary>
    private torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference targetDataInterfaceElementValue;
    #endregion

    #endregion

    #endregion

    #region constructor for creating in code
    ///<summary>
    /// constructor using in-params for objects to be set as standard associations (according to meta-data multiplicity)
    ///</summary>
    public FirstToSecondPortSignalMapping(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue interfaceElementValue, bool isTransmitter) : base(isTransmitter) 
    {
      // The null check runs before InitializeByConstructor, so a missing value throws before the
      // new object attaches handlers or calls MakePersistent.
      if (interfaceElementValue == null)
      {
        throw new System.ArgumentNullException("interfaceElementValue");
      }
      // InitializeByConstructor must come first because it creates the empty
      // targetDataInterfaceElementValue reference that the Update call below fills. For the exact
      // type it also registers owned entities and makes the entity persistent.
      InitializeByConstructor();
      IsTransmitter = isTransmitter;
      // The value is wrapped by CreateTemporaryNamedReference and passed to Update on the existing
      // owned reference. The field itself is not reassigned, so the object created by Initialize
      // stays the one that is referenced.
      this.targetDataInterfaceElementValue.Update(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference.CreateTemporaryNamedReference(interfaceElementValue));
    }
    #endregion

    #region ownership operations to modify composite property collections

    #region operations to add from composite property Me owns n References

    /// <summary>
    /// operation to check whether a connection info for the specified bus can be added.
    /// </summary>
    /// <param name="bus">the bus to connect.</param>
    internal override bool CheckAddConnectionInfo(torneTec.SystemDesk.Entities.HardwareSystems.Bus bus, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      // Starts true and is combined with &&. Once one check fails, the later removal check and
      // IsBusValid are skipped. The duplicate-bus test below still runs, and it can still throw or
      // add its message.
      bool result = true;
      // AddConnectionInfo would remove an info already held for this bus, so its removal must be
      // allowed here.
      ConnectionInfo existingConnectionInfo = this.GetConnectionInfo(bus);
      if (existingConnectionInfo != null)
      {
        result = result && this.CheckRemoveConnectionInfo(bus, errorHandling, messages);
      }

      // Mirrors AddConnectionInfo, which removes the only remaining connection info when its Bus
      // reference resolves. Example: with one info on bus A and a request for bus B, the removal
      // of A's info is checked here.
      if (this.ConnectionInfos.Count == 1 && this.ConnectionInfos[0].Bus.CheckTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.Bus>())
      {
        result = result && this.CheckRemoveConnectionInfo(this.ConnectionInfos[0].BusTarget, errorHandling, messages);
      }

      torneTec.SystemDesk.Entities.HardwareSystems.Bus currentBus = null;
      // Rejects the request when the first connection info already points to the very same Bus
      // instance, tested with ReferenceEquals. In Throw mode this raises ApplicationException.
      // Otherwise an ExistAlreadyConnInfoObjectMsg goes into the first container, if one was
      // given, and the result becomes false.
      if (this.ConnectionInfos.Count > 0 && this.ConnectionInfos[0].Bus.TryTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.Bus>(out currentBus) && currentBus != null && object.ReferenceEquals(currentBus, bus))
      {
        if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Throw)
        {
          throw new ApplicationException("there is already an object of ConnectionInfo defined with the current Bus");
        }
        if (messages != null && messages.Length > 0)
        {
          messages[0].AddMessage(new ExistAlreadyConnInfoObjectMsg());
        }
        result = false;
      }

      // Finally the bus must be one of the buses both ECUs share, as computed by GetPossibleBuses
      // inside IsBusValid.
      result = result && this.IsBusValid(bus, errorHandling, messages);
      return result;
    }

    /// <summary>
    /// operation to check whether the bus connects the ECUs of both mapped software components.
    /// </summary>
    /// <param name="bus">the bus to check.</param>
    protected internal override bool IsBusValid(torneTec.SystemDesk.Entities.HardwareSystems.Bus bus, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      // A bus is valid when it is contained in GetPossibleBuses, which is rebuilt on every call.
      // Example: if the two ECUs share only bus B, a request for bus A fails. Throw mode raises
      // ApplicationException; the other modes add BusIsNotValidMsg to messages[0] when a container
      // exists and return false. An empty possible list, as with no DataElementMapping, rejects
      // every bus.
      bool result = true;
      EntityList<torneTec.SystemDesk.Entities.HardwareSystems.Bus> possibleBuses = this.GetPossibleBuses();
      if (!possibleBuses.Contains(bus))
      {
        if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Throw)
        {
          throw new ApplicationException("bus is not valid");
        }
        if (messages != null && messages.Length > 0)
        {
          messages[0].AddMessage(new BusIsNotValidMsg());
        }
        result = false;
      }
      return result;
    }

    /// <summary>
    /// operation to create a connection info for the specified bus.
    /// the connection info will be deleted if a lost connection occurs. (FirstPortSignalMapping and FirstToSecondPortSignalMapping only)
    /// </summary>
    /// <param name="bus">the connected bus.</param>
    /// <remarks>                          
    /// the connection info will be added to the connection info list of the mapping if the check for add was successfully.
    /// if the target data interface element value is not set, the an exception will be generated.
    /// if bus is not set or invalid, then an exception will be generated.
    /// </remarks>
    public override void AddConnectionInfo(torneTec.SystemDesk.Entities.HardwareSystems.Bus bus)
    {
      // The checks run in Throw mode with an empty container array. The failures raised by the
      // checks in this class therefore throw instead of returning false, and the body runs only
      // after the checks pass.
      if (this.CheckAddConnectionInfo(bus, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Throw, new torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[0]))
      {
        // Any info already held for this bus is replaced rather than duplicated.
        ConnectionInfo existingConnectionInfo = this.GetConnectionInfo(bus);
        if (existingConnectionInfo != null)
        {
          this.RemoveConnectionInfo(bus);
        }
        
        // If exactly one info remains and its Bus resolves, that info is removed too. This matches
        // the removal check in CheckAddConnectionInfo.
        if ((this != null) && (this.ConnectionInfos.Count == 1) && this.ConnectionInfos[0].Bus.CheckTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.Bus>())
        {
          RemoveConnectionInfo(this.ConnectionInfos[0].BusTarget);
        }
        
        // The new info takes over the transmitter flag of this mapping.
        ConnectionInfo newConnectionInfo = new ConnectionInfo(bus, false, this.IsTransmitter);
        newConnectionInfo.SignalMapping = this;
        // Subscribes the cached handlers to the new info's ClusterSignal and FramePart references.
        // An undo/redo event-remove command is recorded for each under
        // internalPropertyChangedHandlers. The cached delegates make the recorded handler and the
        // subscribed handler the same instance.
        newConnectionInfo.ClusterSignal.PropertyChanged += this.SignalPropertyChangedEventHandler;
        torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "internalPropertyChangedHandlers", this.SignalPropertyChangedEventHandler);
        newConnectionInfo.FramePart.PropertyChanged += this.FramePartPropertyChangedEventHandler;
        torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "internalPropertyChangedHandlers", this.FramePartPropertyChangedEventHandler);
        // Paired with DisconnectSwcMappingEvent in RemoveConnectionInfo.
        this.SetSwcMappingEvent();
        
        // The info joins ConnectionInfos only after all the wiring above, so a step that throws
        // leaves it out of the list.
        this.ConnectionInfos.Add(newConnectionInfo);
        
        //going through all mappings that have the same target value as this mapping
        EntityList<FirstToSecondPortSignalMapping> currentMappings = this.GetCurrentMappings();
        // Each other mapping found by GetCurrentMappings also gets an info for the same bus when
        // its own check passes. Each nested AddConnectionInfo repeats this propagation from that
        // mapping's side.
        foreach (FirstToSecondPortSignalMapping mapping in currentMappings)
        {
          if (mapping.CheckAddConnectionInfo(bus))
          {
            mapping.AddConnectionInfo(bus);
          }
        }
      }
    }

    /// <summary>
    /// operation to remove the connection info from the list of connection infos.
    /// </summary>
    /// <param name="bus">the bus of the connection info to delete.</param>
    /// <remarks>
    /// the connection info will be removed if it was existed in the mapping.   
    /// </remarks>      	                                                               
    public override void RemoveConnectionInfo(torneTec.SystemDesk.Entities.HardwareSystems.Bus bus)
    {
      // Deletes by position. First the first connection info of every mapping from
      // GetCurrentMappings is deleted; then, after DisconnectSwcMappingEvent, this mapping's own
      // first info is deleted. Lists without infos are skipped by the Count checks.
      EntityList<FirstToSecondPortSignalMapping> currentMappings = this.GetCurrentMappings();
      foreach (FirstToSecondPortSignalMapping mapping in currentMappings)
      {
        if (mapping.ConnectionInfos.Count > 0)
        {
          mapping.ConnectionInfos[0].Delete();
        }
      }
      this.DisconnectSwcMappingEvent();
      if (this.ConnectionInfos.Count > 0)
      {
        this.ConnectionInfos[0].Delete();
      }
    }
    private void FramePartPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Reacts only to a Target change raised by a NamedObjectReference, such as a connection
      // info's FramePart reference that the handler was attached to.
      if (e.PropertyName == "Target")
      {
        torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference namedReference = sender as torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference;
        if (namedReference != null)
        {
          // The handler is detached from the sender while the other mappings are updated and
          // attached again afterwards. A Target change on this same reference during the loop
          // therefore does not re-enter it. A freshly built delegate removes the cached one
          // because delegates with the same target and method compare equal.
          namedReference.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.FramePartPropertyChanged);
          EntityList<FirstToSecondPortSignalMapping> currentMappings = this.GetCurrentMappings();
          foreach (FirstToSecondPortSignalMapping mapping in currentMappings)
          {
            if (mapping.ConnectionInfos.Count > 0)
            {
              ConnectionInfo connInfo = mapping.ConnectionInfos[0];
              
              if (connInfo != null)
              {
                // Only the first info of each current mapping is touched. A reference resolving to
                // a FramePart copies that part. A resolving reference whose GetTargetAs yields
                // null changes nothing. Any other state clears the frame part. Each set runs only
                // when CheckSetFramePart allows it.
                if (namedReference.CheckTargetAs<torneTec.SystemDesk.Entities.CommunicationSystems.FramePart>())
                {
                  torneTec.SystemDesk.Entities.CommunicationSystems.FramePart frpTarget = namedReference.GetTargetAs<torneTec.SystemDesk.Entities.CommunicationSystems.FramePart>();
                      
                  if (frpTarget != null)
                  {
                    if (connInfo.CheckSetFramePart(frpTarget))
                    {
                      connInfo.SetFramePart(frpTarget);
                    }
                  }
                }
                else
                {
                  if (connInfo.CheckSetFramePart((torneTec.SystemDesk.Entities.CommunicationSystems.FramePart)null))
                  {
                    connInfo.SetFramePart(null);
                  }
                }
              }
            }
          }
          // Reattached in every case once the loop ends, including when no mapping had an info to
          // update.
          namedReference.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.FramePartPropertyChanged);
        }
      }
    }
    private void SignalPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Same scheme as FramePartPropertyChanged, applied to the ClusterSignal reference. The
      // handler detaches from the sender and copies a resolving ClusterSignal to the first info of
      // each current mapping, each copy guarded by CheckSetSignal. It then reattaches.
      if (e.PropertyName == "Target")
      {
        torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference namedReference = sender as torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference;
        if (namedReference != null)
        {
          namedReference.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.SignalPropertyChanged);
          EntityList<FirstToSecondPortSignalMapping> currentMappings = this.GetCurrentMappings();
          foreach (FirstToSecondPortSignalMapping mapping in currentMappings)
          {
            if (mapping.ConnectionInfos.Count > 0)
            {
              ConnectionInfo connInfo = mapping.ConnectionInfos[0];

              if (connInfo != null)
              {
                if (namedReference.CheckTargetAs<torneTec.SystemDesk.Entities.CommunicationSystems.ClusterSignal>())
                {
                  torneTec.SystemDesk.Entities.CommunicationSystems.ClusterSignal clsTarget = namedReference.GetTargetAs<torneTec.SystemDesk.Entities.CommunicationSystems.ClusterSignal>();
                      
                  if (clsTarget != null)
                  {
                    if (connInfo.CheckSetSignal(clsTarget))
                    {
                      connInfo.SetSignal(clsTarget);
                    }
                  }
                }
                else
                {
                  // An unresolved reference clears the signal, but only when CheckSetSignal(null)
                  // allows it.
                  if (connInfo.CheckSetSignal(null))
                  {
                    connInfo.SetSignal(null);
                  }
                }
              }
            }
          }
          namedReference.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.SignalPropertyChanged);
        }
      }
    }

    #endregion

    /// <summary>
    /// Attaches the cached handlers, with their undo commands, for every connection info already
    /// present, which covers loaded and deep-copied objects. It then calls SetSwcMappingEvent once.
    /// It is called from both InitializeByConstructor and InitializeByORMapper.
    /// </summary>
    private void InternalInitialize()
    {
      foreach (ConnectionInfo connectionInfo in this.ConnectionInfos)
      {
        connectionInfo.ClusterSignal.PropertyChanged += this.SignalPropertyChangedEventHandler;
        torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "internalPropertyChangedHandlers", this.SignalPropertyChangedEventHandler);
        connectionInfo.FramePart.PropertyChanged += this.FramePartPropertyChangedEventHandler;
        torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "internalPropertyChangedHandlers", this.FramePartPropertyChangedEventHandler);
      }
      this.SetSwcMappingEvent();
    }
    private void InterfaceElementValueNotifyDeleted(object sender, EventArgs e)
    {
      
    }

    /// <summary>
    /// Returns, in a fresh list, the buses that both ECUs are attached to. The DataElementMapping's
    /// value is resolved into connectedObject and this mapping's target into primObject. The SWC of
    /// connectedObject becomes primSwcValue, and that of primObject becomes connectedSwcValue. The
    /// list stays empty when DataElementMapping is null, a reference does not resolve, a port
    /// parent or SWC is missing, or either ECU is not found.
    /// </summary>
    public override EntityList<torneTec.SystemDesk.Entities.HardwareSystems.Bus> GetPossibleBuses()
    {
      EntityList<torneTec.SystemDesk.Entities.HardwareSystems.Bus> retVal = new EntityList<torneTec.SystemDesk.Entities.HardwareSystems.Bus>(false);
      torneTec.SystemDesk.Entities.HardwareSystems.Ecu targetEcu = null;
      torneTec.SystemDesk.Entities.HardwareSystems.Ecu primEcu = null;
      torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue connectedSwcValue = null;
      torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue primSwcValue = null;
      torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue connectedObject = null;
      torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue primObject = null;
      if (this.DataElementMapping != null)
      {
        if (this.DataElementMapping.DataInterfaceElementValue.CheckTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue>() && this.TargetDataInterfaceElementValue.CheckTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue>())
        {
          connectedObject = this.DataElementMapping.DataInterfaceElementValueTarget;
          primObject = this.TargetDataInterfaceElementValueTarget;
        }
          // Still inside the DataElementMapping null check. Each SWC value is the parent of the
          // value's port parent, taken only when both CheckGet calls succeed.
          if (connectedObject != null && connectedObject.CheckGetParentValue() && connectedObject.PortParentValue.CheckGetPortParentValue())
          {
            primSwcValue = connectedObject.PortParentValue.PortParentValue;
          }
          if (primObject != null && primObject.CheckGetParentValue() && primObject.PortParentValue.CheckGetPortParentValue())
          {
            connectedSwcValue = primObject.PortParentValue.PortParentValue;
          }
          
          // connectedSwcValue is passed as connectedSwc and primSwcValue as primSwcVal. As a
          // result primEcu is the ECU of the DataElementMapping's SWC, and targetEcu is the ECU of
          // this mapping's target SWC.
          this.GetEcus(ref targetEcu, ref primEcu, connectedSwcValue, primSwcValue);
          if ((targetEcu != null) && (primEcu != null))
          {
            this.GetBuses(targetEcu, primEcu, retVal);
          }
      }
      return retVal;
    }
    /// <summary>
    /// Fills both ECUs from the system's MappingPerSwc only when both SWCs are non-null and both
    /// are keys; otherwise the ref arguments keep their values, which are null in GetPossibleBuses.
    /// When both SWCs are mapped but either Ecu reference does not resolve, it throws
    /// InvalidOperationException. That exception passes through GetPossibleBuses and IsBusValid.
    /// </summary>
    internal void GetEcus(ref torneTec.SystemDesk.Entities.HardwareSystems.Ecu targetEcu, ref torneTec.SystemDesk.Entities.HardwareSystems.Ecu primEcu, torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue connectedSwc, torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue primSwcVal)
    {
      if ((connectedSwc != null) && (primSwcVal != null) && this.DataElementMapping != null && this.DataElementMapping.ARSystem.MappingPerSwc.ContainsKey(primSwcVal) && this.DataElementMapping.ARSystem.MappingPerSwc.ContainsKey(connectedSwc))
      {
        if (this.DataElementMapping.ARSystem.MappingPerSwc[primSwcVal].Ecu.CheckTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.Ecu>() && this.DataElementMapping.ARSystem.MappingPerSwc[connectedSwc].Ecu.CheckTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.Ecu>())
        {
          primEcu = this.DataElementMapping.ARSystem.MappingPerSwc[primSwcVal].EcuTarget;
          targetEcu = this.DataElementMapping.ARSystem.MappingPerSwc[connectedSwc].EcuTarget;
        }
        else
        {
          throw new InvalidOperationException("ECUs are not available");
        }
      }
    }
    /// <summary>
    /// Appends each bus that sits on a port of primEcu and also on a port of targetEcu, compared
    /// with ==, and skips buses the list already holds. The list is not cleared first. Example:
    /// primEcu ports on buses A and B and targetEcu ports on B and C add only B. Ports whose Bus
    /// reference does not resolve are ignored on both sides.
    /// </summary>
    internal void GetBuses(torneTec.SystemDesk.Entities.HardwareSystems.Ecu targetEcu, torneTec.SystemDesk.Entities.HardwareSystems.Ecu primEcu, torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<torneTec.SystemDesk.Entities.HardwareSystems.Bus> buses)
    {
      foreach (torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort ecuComPort in primEcu.EcuComPorts)
      {
        if (ecuComPort.Bus.CheckTargetAs< torneTec.SystemDesk.Entities.HardwareSystems.Bus>())
        {
          foreach (torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort comPort in targetEcu.EcuComPorts)
          {
            if ((comPort.Bus.CheckTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.Bus>()) && (comPort.BusTarget == ecuComPort.BusTarget) && (!buses.Contains(comPort.BusTarget)))
            {
              buses.Add(comPort.BusTarget);
            }
          }
        }
      }
    }
    /// <summary>
    /// Collects every other FirstToSecondPortSignalMapping in the system, across all
    /// DataElementMappings, whose target resolves and Equals the value of this mapping's
    /// DataElementMapping. This mapping itself is excluded. The list is empty when that value
    /// cannot be resolved. Connection info adds and removals and signal or frame part changes are
    /// spread through this list.
    /// </summary>
    public EntityList<FirstToSecondPortSignalMapping> GetCurrentMappings()
    {
      EntityList<FirstToSecondPortSignalMapping> retVal = new EntityList<FirstToSecondPortSignalMapping>(false);
      if (this.DataElementMapping != null && this.DataElementMapping.CheckGetDataInterfaceElementValue() && this.DataElementMapping.DataInterfaceElementValue.CheckGetTarget() && this.DataElementMapping.DataInterfaceElementValue.Target != null)
      {
        torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue targetVal = this.DataElementMapping.DataInterfaceElementValueTarget;
        foreach (DataElementMapping dataElementMapping in this.DataElementMapping.ARSystem.DataElementMappings)
        {
          foreach (FirstPortSignalMapping mapping in dataElementMapping.SignalMappings)
          {
            FirstToSecondPortSignalMapping firstToSecondPortSignalMapping = mapping as FirstToSecondPortSignalMapping;
            if(firstToSecondPortSignalMapping != null && firstToSecondPortSignalMapping.TargetDataInterfaceElementValue.CheckGetTarget() && firstToSecondPortSignalMapping.TargetDataInterfaceElementValue.Target != null && firstToSecondPortSignalMapping != this && targetVal.Equals(firstToSecondPortSignalMapping.TargetDataInterfaceElementValueTarget))
            {
              retVal.Add(firstToSecondPortSignalMapping);
            }
          }
        }
      }
      return retVal;
    }
    /// <summary>
    /// Like GetCurrentMappings, but it matches on two values. The first pass takes other mappings
    /// whose target equals this DataElementMapping's value. The second pass takes those whose
    /// target equals this mapping's own target, skipping mappings already collected. A candidate
    /// counts only when its target reference resolves through CheckTargetAs.
    /// </summary>
    internal EntityList<FirstToSecondPortSignalMapping> GetCurrentMappingsToCheckMappedSignals()
    {
      EntityList<FirstToSecondPortSignalMapping> retVal = new EntityList<FirstToSecondPortSignalMapping>(false);
      if (this.DataElementMapping != null)
      {
        torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue fistDataInterface = this.DataElementMapping.DataInterfaceElementValueTarget;
        foreach (DataElementMapping dataElementMapping in this.DataElementMapping.ARSystem.DataElementMappings)
        {
          foreach (FirstPortSignalMapping mapping in dataElementMapping.SignalMappings)
          {
            if (mapping is FirstToSecondPortSignalMapping && ((mapping as FirstToSecondPortSignalMapping).TargetDataInterfaceElementValue.CheckTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue>() && (mapping as FirstToSecondPortSignalMapping) != this &&
              (fistDataInterface != null && fistDataInterface.Equals((mapping as FirstToSecondPortSignalMapping).TargetDataInterfaceElementValueTarget))))
            {
              retVal.Add(mapping as FirstToSecondPortSignalMapping);
            }
          }
        }
        {
          torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue secondDataInterface = this.TargetDataInterfaceElementValueTarget;
          foreach (DataElementMapping dataElementMapping in this.DataElementMapping.ARSystem.DataElementMappings)
          {
            foreach (FirstPortSignalMapping mapping in dataElementMapping.SignalMappings)
            {
              if (mapping is FirstToSecondPortSignalMapping && ((mapping as FirstToSecondPortSignalMapping).TargetDataInterfaceElementValue.CheckTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue>() && (mapping as FirstToSecondPortSignalMapping) != this &&
                secondDataInterface.Equals((mapping as FirstToSecondPortSignalMapping).TargetDataInterfaceElementValueTarget) && !retVal.Contains(mapping as FirstToSecondPortSignalMapping)))
              {
                retVal.Add(mapping as FirstToSecondPortSignalMapping);
              }
            }
          }
        }
      }
      return retVal;
    }

    #region constructor for O/R-Mapping
    /// <summary>
    ///	constructor for loading an object from database
    ///</summary>
    public FirstToSecondPortSignalMapping(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) 
      : base(init) 
    {
      // Only the empty owned reference is created here. Attaching handlers and registering owned
      // entities happen in InitializeByORMapper, not in this constructor.
      this.Initialize();
      // do not use InitializeSubsettedRolls() here
      // Initialize() method must not be overwritten!
      
    }
    #endregion

    #region constructor for copy
    protected FirstToSecondPortSignalMapping(FirstToSecondPortSignalMapping source, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) 
      : base(source, copyKind, copyProtocol) 
    {
      // A deep copy clones the owned reference through copyProtocol, and a shallow copy uses
      // ShallowCopy. Any other CopyKind throws ArgumentException. UpdateOwnerAfterCopy then runs
      // on the copied reference in both valid cases.
      switch(copyKind)
      {
        case CopyKind.DeepCopy:
          this.targetDataInterfaceElementValue = source.targetDataInterfaceElementValue.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference;
          InitializeForDeepCopy(source, copyProtocol);
          break;
        case CopyKind.ShallowCopy:
          this.targetDataInterfaceElementValue = source.targetDataInterfaceElementValue.ShallowCopy() as torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference;
          InitializeForShallowCopy(source);
          break;
        default:
          string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(message);
      }
      UpdateOwnerAfterCopy(targetDataInterfaceElementValue);
    }
    #endregion

    #region check operations for 'Sink' properties targetDataInterfaceElementValue
    /// <summary>
    ///	operation for checking operation of the 'TargetDataInterfaceElementValue' property
    ///	the result of the operation indicates whether the property can be applied with a
    /// NamedObjectReference with a torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue.
    /// if the check reports false, then the LastCheckResult property provides the
    /// relevant message container.
    /// </summary>
    /// <param name="messages">Message Container</param>
    public bool CheckGetTargetDataInterfaceElementValue(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      // The public form runs in Ignore mode, so failures show only in the return value and the
      // given containers.
      return this.CheckGetTargetDataInterfaceElementValue(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Ignore, messages);
    }
    internal bool CheckGetTargetDataInterfaceElementValue(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      // Dictionary mode clears the earlier error entry for this property before the checks run, so
      // only the new outcome is kept. The general check runs first, and the get-specific check
      // runs only if it passed. Both Internal checks in this class return true.
      if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Dictionary)
      {
        this.PropertyErrorMessages.Remove(TargetDataInterfaceElementValuePropertyName);
      }
      bool result = this.CheckTargetDataInterfaceElementValue(errorHandling, messages);
      result = result && this.InternalCheckGetTargetDataInterfaceElementValue(errorHandling, messages);
      return result;
    }
    /// <summary>
    ///	operation for checking operation of the 'TargetDataInterfaceElementValue' property
    ///	the result of the operation indicates whether the property with the value could be applied.
    /// if the check reports false, then the LastCheckResult property provides the
    /// relevant message container.
    /// </summary>
    /// <param name="messages">Message Container</param>
    /// <param name="value">NamedObjectReference with a torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue, the value shall be set to the property.</param>
    public bool CheckSetTargetDataInterfaceElementValue(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return this.CheckSetTargetDataInterfaceElementValue(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Ignore, messages);
    }
    internal bool CheckSetTargetDataInterfaceElementValue(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Dictionary)
      {
        this.PropertyErrorMessages.Remove(TargetDataInterfaceElementValuePropertyName);
      }
      // Write access is checked first. The general and set-specific checks run only when the
      // entity is writeable, because each step is short-circuited through &&.
      bool result = this.CheckIsWriteable(errorHandling, messages);
      result = result && this.CheckTargetDataInterfaceElementValue(errorHandling, messages);
      result = result && this.InternalCheckSetTargetDataInterfaceElementValue(value, errorHandling, messages);
      return result;
    }
    private bool CheckTargetDataInterfaceElementValue(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && this.InternalCheckTargetDataInterfaceElementValue(errorHandling, messages);
      return result;
    }

    #region DeepCopy/ShallowCopy Helpers
    internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      // copyProtocol maps each source to its copy. An object reached twice during one deep copy
      // therefore yields a single copy, and cycles end here.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      FirstToSecondPortSignalMapping copy = new FirstToSecondPortSignalMapping(this, CopyKind.DeepCopy, copyProtocol);
      // The copy is set up like a loaded entity: InitializeByORMapper attaches handlers for its
      // connection infos and registers its owned entities.
      copy.InitializeByORMapper();
      return copy;
    }

    #endregion
    #endregion

    #region accessors for 'Sink' properties targetDataInterfaceElementValue
    private torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference GetTargetDataInterfaceElementValue()
    {
      return this.targetDataInterfaceElementValue;
    }

    #endregion

   #region constructor for initialization of OwnedEntities and simple members
    private void Initialize()
    {
      // Built with null and the DataInterfaceElementValue type. The code constructor later fills
      // it through Update, and the copy constructor replaces it with a copied reference.
      this.targetDataInterfaceElementValue = new torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference(null, typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue));
    }
    #endregion

    private void InitializeByConstructor()
    {
      this.Initialize();      
      this.InternalInitialize();
      // create SubsettedRolls here to have always a well-defined object status
      // (when this(...) is called the object status is inconsistent).
      // In subclasses use the ORMapping constructor (do not call this(...) constructor).
      if (this.GetType().Equals(typeof(FirstToSecondPortSignalMapping)))
      {
        this.InitializeSubsettedRolls();
      }
      // MakePersistent() makes it transient entity persistent
      if (this.GetType().Equals(typeof(FirstToSecondPortSignalMapping)))
      {
        this.MakePersistent();
      }
    }
    public override void InitializeByORMapper()
    {
      // The base setup runs first. Handlers are then attached for the connection infos already
      // present, and owned entities are registered for the exact type only.
      base.InitializeByORMapper();

      this.InternalInitialize();

      // create SubsettedRolls here to have always a well-defined object status
      // (when this(...) is called the object status is inconsistent).
      // In subclasses use the ORMapping constructor (do not call this(...) constructor).
      if (this.GetType().Equals(typeof(FirstToSecondPortSignalMapping)))
      {
        this.InitializeSubsettedRolls();
      }
    }
    private void InitializeForDeepCopy(FirstToSecondPortSignalMapping source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
    }

    private void InitializeForShallowCopy(FirstToSecondPortSignalMapping source)
    {
    }

    protected override void InitializeSubsettedRolls()
    {
      // Registers the owned reference under the property name before the base class registers its
      // own entities.
      this.OwnedEntities.RegisterEntity(this.targetDataInterfaceElementValue, this, "TargetDataInterfaceElementValue");

      base.InitializeSubsettedRolls();
    }

    internal bool InternalCheckGetTargetDataInterfaceElementValue(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return true;
    }
    internal bool InternalCheckSetTargetDataInterfaceElementValue(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return true;
    }
    private bool InternalCheckTargetDataInterfaceElementValue(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return true;
    }

    internal void SetTargetDataInterfaceElementValue(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value)
    {
      // The value is assigned, and TargetDataInterfaceElementValue change notification raised,
      // only when a different reference object is given, compared with !=.
      if (targetDataInterfaceElementValue != value)
      {
        this.targetDataInterfaceElementValue = value;
        this.NotifyPropertyChanged("TargetDataInterfaceElementValue");
      }
    }
    public override object ShallowCopy()
    {
      // No copy protocol is passed, because the shallow branch of the copy constructor does not
      // use one. InitializeShallowCopy then runs on the new copy.
      FirstToSecondPortSignalMapping copy = new FirstToSecondPortSignalMapping(this, CopyKind.ShallowCopy, null);
      copy.InitializeShallowCopy(this);
      return copy;
    }

    /// <summary>
    ///	accessor method with write access, read access is via Get... operation provide the property value is not null.
    ///	the set operation is only be able to set the value if the set of checks reports no error
    /// </summary>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference TargetDataInterfaceElementValue
    {
      get
      {
        // The getter runs the checks in Throw mode, so a failing check throws instead of returning
        // null.
        torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference dummy;
        TryGetTargetDataInterfaceElementValue(out dummy, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Throw);
        return dummy;
      }
      set
      {
        // The setter also uses Throw mode, and the value is assigned only when every check passes.
        TrySetTargetDataInterfaceElementValue(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Throw);
      }
    }

    public torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue TargetDataInterfaceElementValueTarget
    {
      get
      {
        torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference targetDataInterfaceElementValueDummy;
        TryGetTargetDataInterfaceElementValue(out targetDataInterfaceElementValueDummy, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Throw);
        // NamedTarget is cast with as, so an unresolved reference or a target of another type
        // yields null rather than an exception.
        return targetDataInterfaceElementValueDummy.NamedTarget as torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue;
      }
    }
    
    /// <summary>
    /// On failure the out value is null and the method returns false. On success the field is
    /// returned as it is.
    /// </summary>
    private bool TryGetTargetDataInterfaceElementValue(out torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      bool result = true;
      if (this.CheckGetTargetDataInterfaceElementValue(errorHandling, messages))
      {
        value = this.GetTargetDataInterfaceElementValue();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    /// <summary>
    ///	accessor method (try get) for 'Try to Read' properties with support for error handling
    ///	the result of the operation indicates whether the value could be got or not.
    /// if the operation reports false, then the LastCheckResult property provides the
    /// relevant message container.
    /// if the value could not be got the "value" param gets the default (null) value.
    /// </summary>
    /// <param name="value">NamedObjectReference with a torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue.</param>
    public bool TryGetTargetDataInterfaceElementValue(out torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      // Ignore mode: a failure returns false with a null value instead of throwing.
      return this.TryGetTargetDataInterfaceElementValue(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Ignore, messages);
    }

    private bool TrySetTargetDataInterfaceElementValue(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      // The value is stored only when CheckSet passes. SetTargetDataInterfaceElementValue then
      // decides whether a change notification is raised.
      bool result = true;
      if(this.CheckSetTargetDataInterfaceElementValue(value, errorHandling, messages))
      {
        this.SetTargetDataInterfaceElementValue(value);
      }
      else
      {
        result = false;
      }
      return result ;
    }

    /// <summary>
    ///	accessor method (try set) for 'writeable' properties with support for error handling
    ///	the result of the operation indicates whether the property could be set or not.
    /// if the operation reports false, then the LastCheckResult property provides the
    /// relevant message container.
    /// if the new value of the property is not valid the 'set' will not be executed.
    /// </summary>
    /// <param name="value">NamedObjectReference with a torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue, the value shall be set to the property.</param>

    public bool TrySetTargetDataInterfaceElementValue(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      // Ignore mode: a rejected value leaves the property unchanged and returns false.
      return this.TrySetTargetDataInterfaceElementValue(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Ignore, messages);
    }

    #endregion
  }
}
