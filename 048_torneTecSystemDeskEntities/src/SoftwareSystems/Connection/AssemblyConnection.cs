using System;
using System.ComponentModel;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
  /// <summary>
  /// This is a connection between ports of two components inside one composition. It owns its two
  /// ends and five detail lists, and it deletes itself when either connected port is deleted.
  /// </summary>
  [Serializable]
  public class AssemblyConnection : Connection<AssemblyPortPart, SoftwareComponentPart, AssemblyPortPart, SoftwareComponentPart>, IAssemblyConnection, IConnection, IIdentifiable, IEntityBase, ICloneableEntity, IContainsIcons, IEntityBaseExternal, IEntityId, IPossibleORefTarget, IContainsManagementInformation, IContainsCustomAttributes, IPropertyDialogElement
  {
    /// <summary>
    /// Name of the property 'Encryption' for WPF bindings.
    /// </summary>
    private const string EncryptionPropertyName = "EncryptionGui";

    /// <summary>
    /// Name of the property 'FirstAssemblyEnd' for WPF bindings.
    /// </summary>
    private const string FirstAssemblyEndPropertyName = "FirstAssemblyEndGui";

    /// <summary>
    /// Name of the property 'IntegrityCheck' for WPF bindings.
    /// </summary>
    private const string IntegrityCheckPropertyName = "IntegrityCheckGui";

    /// <summary>
    /// Name of the property 'MaxJitter' for WPF bindings.
    /// </summary>
    internal const string MaxJitterPropertyName = "MaxJitterGui";

    /// <summary>
    /// Name of the property 'MaxTransferTime' for WPF bindings.
    /// </summary>
    internal const string MaxTransferTimePropertyName = "MaxTransferTimeGui";

    /// <summary>
    /// Name of the property 'Reliability' for WPF bindings.
    /// </summary>
    private const string ReliabilityPropertyName = "ReliabilityGui";

    /// <summary>
    /// Name of the property 'SecondAssemblyEnd' for WPF bindings.
    /// </summary>
    private const string SecondAssemblyEndPropertyName = "SecondAssemblyEndGui";

    #region Entity implementation

    #region private fields

    /// <summary>
    /// These fields are set by Initialize or by copying. The getters return them as they are.
    /// </summary>
    private EncrytionDetailList encryption;

    private AssemblyConnectionEnd firstAssemblyEnd;

    private Guid firstAssemblyEndId;

    private IntegrityCheckDetailList integrityCheck;

    private MaxJitterDetailList maxJitter;

    private MaxTransferTimeDetailList maxTransferTime;

    private ReliabilityDetailList reliability;

    private AssemblyConnectionEnd secondAssemblyEnd;

    private Guid secondAssemblyEndId;

    #endregion private fields
    /// <summary>
    /// <inheritDoc/>
    /// </summary>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      base.ShallowEntityUpdate(sourceEntity);
    }

    /// <summary>
    /// Creates the root message describing the state of the checked assembly connection.
    /// </summary>
    private static void CreateRootMessageForAssemblyConnectionState( AssemblyPortPart firstPort, SoftwareComponentPart firstSoftwareComponent, AssemblyPortPart secondPort, SoftwareComponentPart secondSoftwareComponent, CheckConnectionResult checkConnectionResult, CheckConnectionWarningMessage checkConnectionMessage )
    {
      // Each end is named as component/port. For example, component Ctrl with port Out gives
      // "Ctrl/Out".
      string firstEndename = firstSoftwareComponent.Name + "/" + firstPort.Name;
      string secondEndename = secondSoftwareComponent.Name + "/" + secondPort.Name;

      CreateRootMessageForConnectionState( firstEndename, secondEndename, checkConnectionResult, checkConnectionMessage );
    }

    /// <summary>
    /// Checks the connectivity of the two ports in the context of the given owner (a compositoin).
    /// </summary>
    /// <param name="owner">the owner of the software components for which the ports should be checked</param>
    /// <param name="firstPort">the first port to check</param>
    /// <param name="firstSoftwareComponent">the software component the first port belongs to</param>
    /// <param name="secondPort">the second port to check</param>
    /// <param name="secondSoftwareComponent">the software component the second port belongs to</param>
    /// <param name="messages">a list of optional EntityMessageContainers that store the result of the check</param>
    /// <returns>a <see cref="CheckConnectionResult"/> which tells more about the possibility of a connection
    /// and about the reason why a connection is not possible</returns>
    public static CheckConnectionResult CheckAssemblyConnection( CompositionValue owner, PortValue firstPort, SoftwareComponentValue firstSoftwareComponent, PortValue secondPort, SoftwareComponentValue secondSoftwareComponent, params EntityMessageContainer[] messages )
    {
      // This default result is what comes back when a reference cannot be resolved in the guarded
      // call below.
      CheckConnectionResult checkConnectionResult = new CheckConnectionResult();

      // All four parent links must hold. Each port must belong to its component, and both
      // components must belong to the given composition, or the check stops with
      // PortHasWrongParent.
      if ( firstPort.Owner != firstSoftwareComponent ||
           firstSoftwareComponent.Owner != owner ||
           secondPort.Owner != secondSoftwareComponent ||
           secondSoftwareComponent.Owner != owner )
      {
        checkConnectionResult.PortConnectivity = PortConnectivity.PortHasWrongParent;
        return checkConnectionResult;
      }

      // An externally defined port on either side blocks the connection before any targets are
      // resolved.
      if ( firstPort.ExternalDefined )
      {
        checkConnectionResult.PortConnectivity = PortConnectivity.PortIsExternalDefined;
        return checkConnectionResult;
      }

      if ( secondPort.ExternalDefined )
      {
        checkConnectionResult.PortConnectivity = PortConnectivity.PortIsExternalDefined;
        return checkConnectionResult;
      }

      // Every reference is resolved and null-checked before the typed check runs. If any target is
      // missing, the default result from the first line is returned unchanged.
      if ( owner.CompositionEntityPart.CheckGetTarget()
        && ( owner.CompositionEntityPartTarget != null )
        && ( owner.CompositionEntityPartTarget.CompositionEntityType != null )
        && firstPort.PortEntityPart.CheckGetTarget()
        && ( firstPort.PortEntityPartTarget != null )
        && firstSoftwareComponent.SoftwareComponentEntityPart.CheckGetTarget()
        && ( firstSoftwareComponent.SoftwareComponentEntityPartTarget != null )
        && secondPort.PortEntityPart.CheckGetTarget()
        && ( secondPort.PortEntityPartTarget != null )
        && secondSoftwareComponent.SoftwareComponentEntityPart.CheckGetTarget()
        && ( secondSoftwareComponent.SoftwareComponentEntityPartTarget != null ) )
      {
        checkConnectionResult = CheckAssemblyConnection( owner.CompositionEntityPartTarget.CompositionEntityType,
          firstPort.PortEntityPartTarget,
          firstSoftwareComponent.SoftwareComponentEntityPartTarget,
          secondPort.PortEntityPartTarget,
          secondSoftwareComponent.SoftwareComponentEntityPartTarget,
          messages );
      }

      return checkConnectionResult;
    }

    /// <summary>
    /// Checks the connectivity of the two ports in the context of the given owner (a compositoin).
    /// </summary>
    /// <param name="owner">the owner of the software components for which the ports should be checked</param>
    /// <param name="firstPort">the first port to check</param>
    /// <param name="firstSoftwareComponent">the software component the first port belongs to</param>
    /// <param name="secondPort">the second port to check</param>
    /// <param name="secondSoftwareComponent">the software component the second port belongs to</param>
    /// <param name="messages">a list of optional EntityMessageContainers that store the result of the check</param>
    /// <returns>a <see cref="CheckConnectionResult"/> which tells more about the possibility of a connection 
    /// and about the reason why a connection is not possible</returns>
    public static CheckConnectionResult CheckAssemblyConnection( CompositionType owner, AssemblyPortPart firstPort, SoftwareComponentPart firstSoftwareComponent, AssemblyPortPart secondPort, SoftwareComponentPart secondSoftwareComponent, params EntityMessageContainer[] messages )
    {
      CheckConnectionResult checkConnectionResult = new CheckConnectionResult();
      CheckConnectionWarningMessage checkConnectionMessage = null;
      // A warning message is built only when at least one container was passed. The tests below
      // treat a null message as "fail fast and report nothing".
      if ( ( messages != null ) && ( messages.Length > 0 ) )
      {
        checkConnectionMessage = new CheckConnectionWarningMessage();
      }

      // assembly connection is not allowed between partners of the same swc in case of selector
      if ( firstSoftwareComponent is SelectorSoftwareComponentPart && firstSoftwareComponent == secondSoftwareComponent )
      {
        checkConnectionResult.PortConnectivity = PortConnectivity.PortsBelongToSameSelector;
        return checkConnectionResult;
      }

      // The general connection check is given the three assembly-specific tests as delegates: the
      // interface count test, the full compatibility test, and the test used when a selector is
      // involved.
      checkConnectionResult = CheckConnection( owner, 
        firstPort, 
        firstSoftwareComponent,
        secondPort, 
        secondSoftwareComponent,
        new PortInterfacesCountTestMethod( AreAssemblyConnectionPartnersWithEqualInterfacesCount ),
        new PortCompatibilityTestMethod( CheckInterfacesCompatibility ),
        new PortCompatibilityWithSelectorTestMethod( CheckInterfacesCompatibilityWithSelector ),
        checkConnectionMessage );

      // The root message is built after the check so that it can describe the final result. It is
      // added only to the first container; any other containers passed stay untouched.
      if ( ( messages != null ) && ( messages.Length > 0 ) )
      {
        CreateRootMessageForAssemblyConnectionState( firstPort, firstSoftwareComponent, secondPort, secondSoftwareComponent, checkConnectionResult, checkConnectionMessage );
        messages[0].AddMessage( checkConnectionMessage );
      }


      return checkConnectionResult;
    }

    /// <summary>
    /// Checks whether the number of interfaces of each kind on the first port matches
    /// the number of counterpart interfaces on the second one and vice versa
    /// </summary>
    /// <param name="firstPort">The first port to check</param>
    /// <param name="secondPort">The second port to check</param>
    /// <returns><value>true</value> if both ports contain the same number of interfaces</returns>
    public static bool AreAssemblyConnectionPartnersWithEqualInterfacesCount( PortPart firstPort, PortPart secondPort, CheckConnectionWarningMessage checkConnectionMessage )
    {
      // All three kinds are always checked, even after one fails. With a message container, every
      // count mismatch therefore gets its own sub-message. The result is false if any one kind
      // differs.
      bool areAssemblyConnectionPartnersWithEqualInterfacesCount = true;

      // Client and server counts are compared crosswise because one port's clients must pair with
      // the other port's servers. For example, 2 clients and 1 server on the first port need 2
      // servers and 1 client on the second.
      if ( ( firstPort.Clients.Count != secondPort.Server.Count ) ||
        ( firstPort.Server.Count != secondPort.Clients.Count ) )
      {
        areAssemblyConnectionPartnersWithEqualInterfacesCount = false;

        if ( null != checkConnectionMessage )
        {
          checkConnectionMessage.AddChild( new CheckConnectionWarningSubMessage( SoftwareSystemsResources.UnableToConnectPortsWithDifferentNumberOfClientServerInterfacesErrorProviderString ) );
        }

      }

      if ( ( firstPort.Sender.Count != secondPort.Receiver.Count ) ||
        ( firstPort.Receiver.Count != secondPort.Sender.Count ) )
      {
        areAssemblyConnectionPartnersWithEqualInterfacesCount = false;

        if ( null != checkConnectionMessage )
        {
          checkConnectionMessage.AddChild( new CheckConnectionWarningSubMessage( SoftwareSystemsResources.UnableToConnectPortsWithDifferntNumberOfSenderReceiverInterfacesErrorProviderString ) );
        }
      }

      if ( ( firstPort.ModeSender.Count != secondPort.ModeReceiver.Count ) ||
        ( firstPort.ModeReceiver.Count != secondPort.ModeSender.Count ) )
      {
        areAssemblyConnectionPartnersWithEqualInterfacesCount = false;

        if ( null != checkConnectionMessage )
        {
          checkConnectionMessage.AddChild( new CheckConnectionWarningSubMessage( SoftwareSystemsResources.UnableToConnectPortsWithDifferentNumberOfModeSwitchInterfacesErrorProviderString ) );
        }
      }

      return areAssemblyConnectionPartnersWithEqualInterfacesCount;
    }

    /// <summary>
    /// Checks for each interface of the first port, whether a compatible
    /// one exists on the second one and vice versa
    /// </summary>
    /// <param name="firstPort">The first port to check</param>
    /// <param name="secondPort">The second port to check</param>
    /// <returns><value>A <see cref="CheckConnectionResult"/> object</value> with checkresult</returns>
    public static CheckConnectionResult CheckInterfacesCompatibility( PortPart firstPort, PortPart secondPort, CheckConnectionWarningMessage checkConnectionMessage )
    {
      //init checkConnectionResult.
      CheckConnectionResult checkConnectionResult = new CheckConnectionResult();

      //Check if port interfaces are empty.
      if ( PortsContainNoInterfaces( firstPort, secondPort ) )
      {
        checkConnectionResult.PortConnectivity = PortConnectivity.PortsContainNoInterfaces;
        return checkConnectionResult;
      }

      // Start from the strongest result and only ever downgrade it. A type-equal miss lowers the
      // result to compatible, and a miss on the looser test lowers it to incompatible, so the
      // value left at the end is the worst match found across all six interface kinds.
      checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveTypeEqualInterfaces;

      foreach ( ClientServerInterfacePart clientInterface in firstPort.Clients )
      {
        // The type-equal test gets no sub-message because it is only a first probe. Reasons are
        // collected only from the looser test, whose failure is what makes the ports incompatible.
        if ( !secondPort.Server.ContainsCompatibleInterface( clientInterface, InterfacePart.AreTypeEqualConnectionPartners, null ) )
        {
          // This only records that the type-equal test failed. The looser compatibility test below
          // decides whether the result drops further, so a client with a compatible but not
          // type-equal server still gives PortsHaveCompatibleInterfaces.
          if ( checkConnectionResult.PortConnectivity != PortConnectivity.PortsHaveIncompatibleInterfaces )
          {
            checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveCompatibleInterfaces;
          }
                
          CheckConnectionWarningSubMessage checkConnectionSubMessage = null;
          if ( null != checkConnectionMessage )
          {
            checkConnectionSubMessage = new CheckConnectionWarningSubMessage();
          }

          // The sub-message is passed in so the compatibility test can add its own detail under
          // it. Its text is set afterwards, and only when the test fails.
          if ( !secondPort.Server.ContainsCompatibleInterface( clientInterface, InterfacePart.AreCompatibleConnectionPartners, checkConnectionSubMessage ) )
          {
            // Once set, the incompatible state is never raised again: a later interface that
            // misses only the type-equal test leaves it in place.
            checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveIncompatibleInterfaces;
            if ( null != checkConnectionMessage )
            {
              checkConnectionSubMessage.SetMessageText( string.Format( SoftwareSystemsResources.NoCompatibleServerAvailableErrorProviderString, clientInterface ) );
              checkConnectionMessage.AddChild( checkConnectionSubMessage );
            }
            else
            {
              // With no message container there is nothing more to collect, so the first
              // incompatible interface ends the check. With a container, the loop goes on so that
              // every missing counterpart is reported, not just the first.
              return checkConnectionResult;
            }
          }
        }
      }

      foreach ( SenderReceiverInterfacePart senderInterface in firstPort.Sender )
      {
        if ( !secondPort.Receiver.ContainsCompatibleInterface( senderInterface, InterfacePart.AreTypeEqualConnectionPartners, null ) )
        {
          if ( checkConnectionResult.PortConnectivity != PortConnectivity.PortsHaveIncompatibleInterfaces )
          {
            checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveCompatibleInterfaces;
          }

          CheckConnectionWarningSubMessage checkConnectionSubMessage = null;
          if ( null != checkConnectionMessage )
          {
            checkConnectionSubMessage = new CheckConnectionWarningSubMessage();
          }

          if ( !secondPort.Receiver.ContainsCompatibleInterface( senderInterface, InterfacePart.AreCompatibleConnectionPartners, checkConnectionSubMessage ) )
          {
            checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveIncompatibleInterfaces;
            if ( null != checkConnectionMessage )
            {
              checkConnectionSubMessage.SetMessageText( string.Format( SoftwareSystemsResources.NoCompatibleReceiverAvailableErrorProviderString, senderInterface ) );
              checkConnectionMessage.AddChild( checkConnectionSubMessage );
            }
            else
            {
              return checkConnectionResult;
            }
          }
        }
      }

      foreach ( ModeSwitchInterfacePart modeSwitchInterface in firstPort.ModeSender )
      {
        if ( !secondPort.ModeReceiver.ContainsCompatibleInterface( modeSwitchInterface, InterfacePart.AreTypeEqualConnectionPartners, null ) )
        {
          if ( checkConnectionResult.PortConnectivity != PortConnectivity.PortsHaveIncompatibleInterfaces )
          {
            checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveCompatibleInterfaces;
          }

          CheckConnectionWarningSubMessage checkConnectionSubMessage = null;
          if ( null != checkConnectionMessage )
          {
            checkConnectionSubMessage = new CheckConnectionWarningSubMessage();
          }

          if ( !secondPort.ModeReceiver.ContainsCompatibleInterface( modeSwitchInterface, InterfacePart.AreCompatibleConnectionPartners, checkConnectionSubMessage ) )
          {
            checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveIncompatibleInterfaces;
            if ( null != checkConnectionMessage )
            {
              checkConnectionSubMessage.SetMessageText( string.Format( SoftwareSystemsResources.NoCompatibleModeReceiverAvailableErrorProviderString, modeSwitchInterface ) );
              checkConnectionMessage.AddChild( checkConnectionSubMessage );
            }
            else
            {
              return checkConnectionResult;
            }
          }
        }
      }

      // The server, receiver and mode-receiver loops mirror the first three with the ports' roles
      // swapped. Every interface on either side needs a partner, not just those on the first port.
      foreach ( ClientServerInterfacePart serverInterface in firstPort.Server )
      {
        if ( !secondPort.Clients.ContainsCompatibleInterface( serverInterface, InterfacePart.AreTypeEqualConnectionPartners, null ) )
        {
          if ( checkConnectionResult.PortConnectivity != PortConnectivity.PortsHaveIncompatibleInterfaces )
          {
            checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveCompatibleInterfaces;
          }

          CheckConnectionWarningSubMessage checkConnectionSubMessage = null;
          if ( null != checkConnectionMessage )
          {
            checkConnectionSubMessage = new CheckConnectionWarningSubMessage();
          }

          if ( !secondPort.Clients.ContainsCompatibleInterface( serverInterface, InterfacePart.AreCompatibleConnectionPartners, checkConnectionSubMessage ) )
          {
            checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveIncompatibleInterfaces;
            if ( null != checkConnectionMessage )
            {
              checkConnectionSubMessage.SetMessageText( string.Format( SoftwareSystemsResources.NoCompatibleClientAvailableErrorProviderString, serverInterface ) );
              checkConnectionMessage.AddChild( checkConnectionSubMessage );
            }
            else
            {
              return checkConnectionResult;
            }
          }
        }
      }

      foreach ( SenderReceiverInterfacePart receiverInterface in firstPort.Receiver )
      {
        if ( !secondPort.Sender.ContainsCompatibleInterface( receiverInterface, InterfacePart.AreTypeEqualConnectionPartners, null ) )
        {
          if ( checkConnectionResult.PortConnectivity != PortConnectivity.PortsHaveIncompatibleInterfaces )
          {
            checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveCompatibleInterfaces;
          }

          CheckConnectionWarningSubMessage checkConnectionSubMessage = null;
          if ( null != checkConnectionMessage )
          {
            checkConnectionSubMessage = new CheckConnectionWarningSubMessage();
          }

          if ( !secondPort.Sender.ContainsCompatibleInterface( receiverInterface, InterfacePart.AreCompatibleConnectionPartners, checkConnectionSubMessage ) )
          {
            checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveIncompatibleInterfaces;
            if ( null != checkConnectionMessage )
            {
              checkConnectionSubMessage.SetMessageText( string.Format( SoftwareSystemsResources.NoCompatibleSenderAvailableErrorProviderString, receiverInterface ) );
              checkConnectionMessage.AddChild( checkConnectionSubMessage );
            }
            else
            {
              return checkConnectionResult;
            }
          }
        }
      }

      foreach ( ModeSwitchInterfacePart modeSwitchInterface in firstPort.ModeReceiver )
      {
        if ( !secondPort.ModeSender.ContainsCompatibleInterface( modeSwitchInterface, InterfacePart.AreTypeEqualConnectionPartners, null ) )
        {
          if ( checkConnectionResult.PortConnectivity != PortConnectivity.PortsHaveIncompatibleInterfaces )
          {
            checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveCompatibleInterfaces;
          }

          CheckConnectionWarningSubMessage checkConnectionSubMessage = null;
          if ( null != checkConnectionMessage )
          {
            checkConnectionSubMessage = new CheckConnectionWarningSubMessage();
          }

          if ( !secondPort.ModeSender.ContainsCompatibleInterface( modeSwitchInterface, InterfacePart.AreCompatibleConnectionPartners, checkConnectionSubMessage ) )
          {
            checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveIncompatibleInterfaces;
            if ( null != checkConnectionMessage )
            {
              checkConnectionSubMessage.SetMessageText( string.Format( SoftwareSystemsResources.NoCompatibleModeSenderAvailableErrorProviderString, modeSwitchInterface ) );
              checkConnectionMessage.AddChild( checkConnectionSubMessage );
            }
            else
            {
              return checkConnectionResult;
            }
          }
        }
      }

      return checkConnectionResult;
    }

    /// <summary>
    /// Checks whether any interface of the first port has a type equal or compatible
    /// counterpart interface on the second one
    /// </summary>
    /// <param name="firstPort">The first port to check</param>
    /// <param name="secondPort">The second port to check</param>
    /// <returns><value>true</value> if at least one interface of the first port has a matching counterpart on the second port</returns>
    public static bool CheckInterfacesCompatibilityWithSelector( PortPart firstPort, PortPart secondPort )
    {
      // This returns true on the first interface of any kind that has a type-equal or compatible
      // partner. One match is enough here, unlike the full check, which needs a partner for every
      // interface.
      foreach ( ClientServerInterfacePart clientInterface in firstPort.Clients )
      {
        if ( secondPort.Server.ContainsCompatibleInterface( clientInterface, new InterfacePart.CompatibilityTestMethod( InterfacePart.AreTypeEqualConnectionPartners ), null ) ||
          secondPort.Server.ContainsCompatibleInterface( clientInterface, new InterfacePart.CompatibilityTestMethod( InterfacePart.AreCompatibleConnectionPartners ), null ) )
        {
          return true;
        }
      }

      foreach ( SenderReceiverInterfacePart senderInterface in firstPort.Sender )
      {
        if ( secondPort.Receiver.ContainsCompatibleInterface( senderInterface, new InterfacePart.CompatibilityTestMethod( InterfacePart.AreTypeEqualConnectionPartners ), null ) ||
          secondPort.Receiver.ContainsCompatibleInterface( senderInterface, new InterfacePart.CompatibilityTestMethod( InterfacePart.AreCompatibleConnectionPartners ), null ) )
        {
          return true;
        }
      }

      foreach ( ModeSwitchInterfacePart modeSwitchInterface in firstPort.ModeSender )
      {
        if ( secondPort.ModeReceiver.ContainsCompatibleInterface( modeSwitchInterface, new InterfacePart.CompatibilityTestMethod( InterfacePart.AreTypeEqualConnectionPartners ), null ) ||
          secondPort.ModeReceiver.ContainsCompatibleInterface( modeSwitchInterface, new InterfacePart.CompatibilityTestMethod( InterfacePart.AreCompatibleConnectionPartners ), null ) )
        {
          return true;
        }
      }

      // The loop variable names in the server and receiver loops say mode switch, but the loops
      // walk the server and receiver lists of the first port. The element types given are the ones
      // that count.
      foreach ( ClientServerInterfacePart modeSwitchInterface in firstPort.Server )
      {
        if ( secondPort.Clients.ContainsCompatibleInterface( modeSwitchInterface, new InterfacePart.CompatibilityTestMethod( InterfacePart.AreTypeEqualConnectionPartners ), null ) ||
          secondPort.Clients.ContainsCompatibleInterface( modeSwitchInterface, new InterfacePart.CompatibilityTestMethod( InterfacePart.AreCompatibleConnectionPartners ), null ) )
        {
          return true;
        }
      }

      foreach ( SenderReceiverInterfacePart modeSwitchInterface in firstPort.Receiver )
      {
        if ( secondPort.Sender.ContainsCompatibleInterface( modeSwitchInterface, new InterfacePart.CompatibilityTestMethod( InterfacePart.AreTypeEqualConnectionPartners ), null ) ||
          secondPort.Sender.ContainsCompatibleInterface( modeSwitchInterface, new InterfacePart.CompatibilityTestMethod( InterfacePart.AreCompatibleConnectionPartners ), null ) )
        {
          return true;
        }
      }

      foreach ( ModeSwitchInterfacePart modeSwitchInterface in firstPort.ModeReceiver )
      {
        if ( secondPort.ModeSender.ContainsCompatibleInterface( modeSwitchInterface, new InterfacePart.CompatibilityTestMethod( InterfacePart.AreTypeEqualConnectionPartners ), null ) ||
          secondPort.ModeSender.ContainsCompatibleInterface( modeSwitchInterface, new InterfacePart.CompatibilityTestMethod( InterfacePart.AreCompatibleConnectionPartners ), null ) )
        {
          return true;
        }
      }

      return false;
    }

    public static bool PortsAreAlreadyConnected( CompositionType owner, PortPart firstPort, SoftwareComponentPart firstSoftwareComponent, PortPart secondPort, SoftwareComponentPart secondSoftwareComponent )
    {
      foreach (AssemblyConnection connection in owner.AssemblyConnections)
      {
        // Temporary references are built only for the comparison. A connection counts as linking
        // the two ports only when both the first and the second port/component pair match one of
        // its ends, in either order.
        if (connection.IsConnectionEnd(ObjectReference.CreateTemporaryReference(firstSoftwareComponent), ObjectReference.CreateTemporaryReference(firstPort))
          && connection.IsConnectionEnd(ObjectReference.CreateTemporaryReference(secondSoftwareComponent), ObjectReference.CreateTemporaryReference(secondPort)))
        {
          return true;
        }
      }

      return false;
    }

    public override CheckConnectionResult CheckConnection( params EntityMessageContainer[] messages )
    {
      AssemblyPortPart firstPort = null;
      AssemblyPortPart secondPort = null;
      SoftwareComponentPart firstSWC = null;
      SoftwareComponentPart secondSWC = null;
      CompositionType owner = this.CompositionOwner;

      // An end whose port or component reference does not resolve leaves both of its locals null.
      // The typed check then receives nulls for that side.
      if ( FirstAssemblyEnd != null && FirstAssemblyEnd.Port.CheckGetTarget() && FirstAssemblyEnd.SoftwareComponent.CheckGetTarget() )
      {
        firstPort = FirstAssemblyEnd.PortTarget;
        firstSWC = FirstAssemblyEnd.SoftwareComponentTarget;
      }

      if ( SecondAssemblyEnd != null && SecondAssemblyEnd.Port.CheckGetTarget() && SecondAssemblyEnd.SoftwareComponent.CheckGetTarget() )
      {
        secondPort = SecondAssemblyEnd.PortTarget;
        secondSWC = SecondAssemblyEnd.SoftwareComponentTarget;
      }

      // The result is stored as well as returned, so it stays available as
      // LastCheckConnectionResult after this call.
      LastCheckConnectionResult = CheckAssemblyConnection( owner, firstPort, firstSWC, secondPort, secondSWC, messages );

      return LastCheckConnectionResult;
    }

    /// <summary>
    /// Checks for uniqueness of the passed port as for client port.
    /// </summary>
    /// <param name="port">the port to check</param>
    /// <param name="owner">the owner of the software components of the connection</param>
    /// <param name="softwareComponent">the software component the port belongs to</param>
    /// <returns>true if the port is not connected as a client port to another port within the same composition</returns>
    internal static bool CheckUniqueClient( CompositionType owner, AssemblyPortPart port, SoftwareComponentPart softwareComponent )
    {
      // Only ports that include a client side are checked. A null port, or one without a client
      // side, always counts as unique.
      if ((port != null) && (port.IsClientIncluded))
      {
        if (owner.IsPortUsedInConnection(NamedObjectReference.CreateTemporaryNamedReference(port),
          NamedObjectReference.CreateTemporaryNamedReference(softwareComponent)))
        {
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Checks for uniqueness of the passed port in respect of mode receiver port connections.
    /// </summary>
    /// <param name="port">the port to check</param>
    /// <param name="owner">the owner of the software components of the connection</param>
    /// <param name="softwareComponent">the software component the port belongs to</param>
    /// <returns>true if the port has mode receiver interfaces and is already used in a connection within the same composition</returns>
    internal static bool CheckModeReceiverAlreadyInUse( CompositionType owner, AssemblyPortPart port, SoftwareComponentPart softwareComponent )
    {
      bool portIsInUse = false;

      // Only ports with at least one mode receiver interface are looked at. A null port or one
      // with none always reports not in use.
      if ( ( port != null ) && ( port.ModeReceiver.Count != 0 ) )
      {
        if ( owner.IsPortUsedInConnection( NamedObjectReference.CreateTemporaryNamedReference( port ),
           NamedObjectReference.CreateTemporaryNamedReference( softwareComponent ) ) )
        {
          portIsInUse = true;
        }
      }

      return portIsInUse;
    }

    public static bool TryAssemblyConnection( CompositionType owner, AssemblyPortPart firstPort, SoftwareComponentPart firstSoftwareComponent, AssemblyPortPart secondPort, SoftwareComponentPart secondSoftwareComponent, out AssemblyConnection createdConnection )
    {
      // The explicit bool cast of the check result decides whether the connection is created.
      // Nothing is built when the check fails, and the out value is null.
      if ( (bool)CheckAssemblyConnection( owner, firstPort, firstSoftwareComponent, secondPort, secondSoftwareComponent ) )
      {
        createdConnection = new AssemblyConnection( owner, firstPort, firstSoftwareComponent, secondPort, secondSoftwareComponent );
        return true;
      }

      createdConnection = null;
      return false;
    }
    /// <summary>
    /// This is the throwing form of TryAssemblyConnection. An incompatible pair raises
    /// IncompatiblePortsException instead of returning null.
    /// </summary>
    public static AssemblyConnection ConnectPorts( CompositionType owner, AssemblyPortPart firstPort, SoftwareComponentPart firstSoftwareComponent, AssemblyPortPart secondPort, SoftwareComponentPart secondSoftwareComponent )
    {
      AssemblyConnection connection;
      if ( TryAssemblyConnection( owner, firstPort, firstSoftwareComponent, secondPort, secondSoftwareComponent, out connection ) )
      {
        return connection;
      }
      throw new IncompatiblePortsException( firstPort, secondPort );
    }
    /// <summary>
    /// This is private so that a connection can only be built through TryAssemblyConnection or
    /// ConnectPorts, which check the ports first.
    /// </summary>
    private AssemblyConnection( CompositionType owner, AssemblyPortPart firstPort, SoftwareComponentPart firstSoftwareComponent, AssemblyPortPart secondPort, SoftwareComponentPart secondSoftwareComponent )
      : base( owner, new AssemblyConnectionEnd( firstSoftwareComponent, firstPort ), new AssemblyConnectionEnd( secondSoftwareComponent, secondPort ) )
    {
      // This runs after the base constructor has stored both ends, because the initialization
      // below reads the port targets of those ends.
      InitializeByConstructor();
    }

    /// <summary>
    /// Initialize.
    /// </summary>
    private void Initialize()
    {
      // The five detail lists are created empty, each owned by this connection.
      reliability = new ReliabilityDetailList( this );
      integrityCheck = new IntegrityCheckDetailList( this );
      maxJitter = new MaxJitterDetailList( this );
      maxTransferTime = new MaxTransferTimeDetailList( this );
      encryption = new EncrytionDetailList( this );
    }
    #endregion Entity implementation

    #region Members of Connection<AssemblyPortPart,SoftwareComponentPart,AssemblyPortPart,SoftwareComponentPart>

    /// <summary>
    /// Gets or sets the internal first connection end (for ORM use).
    /// </summary>
    /// <value>The internal first connection end.</value>
    protected override ConnectionEnd<SoftwareComponentPart, AssemblyPortPart> InternalFirstEnd
    {
      // This is the base class's view of the first end. The cast requires any end set here to be
      // an AssemblyConnectionEnd.
      get
      {
        return this.firstAssemblyEnd;
      }
      set
      {
        this.firstAssemblyEnd = (AssemblyConnectionEnd)value;
      }
    }

    /// <summary>
    /// Creates a new connection end.
    /// </summary>
    /// <param name="swc">The software component of the new connection end.</param>
    /// <param name="port">The port of the new connection end.</param>
    /// <returns>A new connection end.</returns>
    protected override ConnectionEnd<SoftwareComponentPart, AssemblyPortPart> CreateFirstEnd( SoftwareComponentPart swc, AssemblyPortPart port )
    {
      return new AssemblyConnectionEnd( swc, port );
    }

    /// <summary>
    /// Gets or sets the internal second connection end. This property is internally used by the mapper.
    /// </summary>
    /// <value>The internal second connection end.</value>
    protected override ConnectionEnd<SoftwareComponentPart, AssemblyPortPart> InternalSecondEnd
    {
      // This is the base class's view of the second end. The cast requires any end set here to be
      // an AssemblyConnectionEnd.
      get
      {
        return this.secondAssemblyEnd;
      }
      set
      {
        this.secondAssemblyEnd = (AssemblyConnectionEnd)value;
      }
    }

    /// <summary>
    /// Creates a new connection end.
    /// </summary>
    /// <param name="swc">The software component of the new connection end.</param>
    /// <param name="port">The port of the new connection end.</param>
    /// <returns>A new connection end.</returns>
    protected override ConnectionEnd<SoftwareComponentPart, AssemblyPortPart> CreateSecondEnd( SoftwareComponentPart swc, AssemblyPortPart port )
    {
      return new AssemblyConnectionEnd( swc, port );
    }
    /// <summary>
    /// Removes the connection from its owner.
    /// </summary>
    protected override void RemoveConnection()
    {
      // Removing the connection from the owning composition's list is what detaches it.
      CompositionOwner.AssemblyConnections.Remove( this );
    }

    /// <summary>
    /// The pair may match either end. So a connection is found whichever way round the caller names
    /// the two ports.
    /// </summary>
    public bool IsConnectionEnd(ObjectReference softwareComponent, ObjectReference port)
    {
      return FirstEnd.Equals(softwareComponent, port)
        || SecondEnd.Equals(softwareComponent, port);
    }

    #endregion

    #region Constructors
    /// <summary>
    /// This is the ORM load path. Only the lists are created here; the ends come from the mapper.
    /// </summary>
    public AssemblyConnection( ORInitialize init )
      : base( init )
    {
      Initialize();
    }
    #endregion Constructors

    #region ICopyable Members
    /// <summary>
    /// Creates a copy of this object.
    /// </summary>
    /// <returns>The instance that was created by copying.</returns>
    protected AssemblyConnection( AssemblyConnection source, CopyKind copyKind, ICopyProtocol copyProtocol )
      : base( source, copyKind, copyProtocol )
    {
      // Deep copy copies each end and detail list through the shared protocol, so an object
      // reached twice maps to one copy. Shallow copy copies each one without a protocol.
      switch ( copyKind )
      {
        case CopyKind.DeepCopy:
        {
          // A missing end stays null in the copy instead of being copied.
          if ( source.firstAssemblyEnd != null )
          {
            this.firstAssemblyEnd = source.firstAssemblyEnd.DeepCopy( copyProtocol ) as AssemblyConnectionEnd;
          }
          else
          {
            this.firstAssemblyEnd = null;
          }
          if ( source.secondAssemblyEnd != null )
          {
            this.secondAssemblyEnd = source.secondAssemblyEnd.DeepCopy( copyProtocol ) as AssemblyConnectionEnd;
          }
          else
          {
            this.secondAssemblyEnd = null;
          }
          this.encryption = source.encryption.DeepCopy( copyProtocol ) as EncrytionDetailList;
          this.maxTransferTime = source.maxTransferTime.DeepCopy( copyProtocol ) as MaxTransferTimeDetailList;
          this.reliability = source.reliability.DeepCopy( copyProtocol ) as ReliabilityDetailList;
          this.integrityCheck = source.integrityCheck.DeepCopy( copyProtocol ) as IntegrityCheckDetailList;
          this.maxJitter = source.maxJitter.DeepCopy( copyProtocol ) as MaxJitterDetailList;
        }
        break;
        case CopyKind.ShallowCopy:
        {
          if ( source.firstAssemblyEnd != null )
          {
            this.firstAssemblyEnd = source.firstAssemblyEnd.ShallowCopy() as AssemblyConnectionEnd;
          }
          else
          {
            this.firstAssemblyEnd = null;
          }
          if ( source.secondAssemblyEnd != null )
          {
            this.secondAssemblyEnd = source.secondAssemblyEnd.ShallowCopy() as AssemblyConnectionEnd;
          }
          else
          {
            this.secondAssemblyEnd = null;
          }
          this.encryption = source.encryption.ShallowCopy() as EncrytionDetailList;
          this.maxTransferTime = source.maxTransferTime.ShallowCopy() as MaxTransferTimeDetailList;
          this.reliability = source.reliability.ShallowCopy() as ReliabilityDetailList;
          this.integrityCheck = source.integrityCheck.ShallowCopy() as IntegrityCheckDetailList;
          this.maxJitter = source.maxJitter.ShallowCopy() as MaxJitterDetailList;
        }
        break;
        // Any value of CopyKind other than deep or shallow is rejected with an ArgumentException.
        default:
        {
          string s = string.Format( "{0} is not a valid enum for CopyKind", copyKind.ToString() );
          throw new ArgumentException( s );
        }
      }

      // After copying, the ends and lists must point back to the new connection, not to the source
      // they were copied from.
      UpdateOwnerAfterCopy( this.firstAssemblyEnd );
      UpdateOwnerAfterCopy( this.secondAssemblyEnd );
      encryption.UpdateOwnerConnectionAfterCopy( this );
      maxTransferTime.UpdateOwnerConnectionAfterCopy( this );
      reliability.UpdateOwnerConnectionAfterCopy( this );
      integrityCheck.UpdateOwnerConnectionAfterCopy( this );
      maxJitter.UpdateOwnerConnectionAfterCopy( this );

    }

    #endregion
    #region Properties
    /// <summary>
    /// Checks the availability of the 'Encryption' property.
    /// </summary>
    /// <returns><b>true</b> if the property is available, otherwise <b>false</b>.</returns>
    public bool CheckGetEncryption( params EntityMessageContainer[] messages )
    {
      return CheckGetEncryption( ErrorHandlingEnum.EntityMessages, messages );
    }
    /// <summary>
    /// Checks the availability of the 'Encryption' property.
    /// <param name="errorHandling">With this parameter you are able to control how occurring errors
    /// are handled. With <see cref="ErrorHandlingEnum"/> two handling options are offered. Either the error
    /// is reported via traditional exceptions or alternatively, error is reported via property error
    /// messages. Using this second option, the error messages of the four accessors become accessible for GUI
    /// purposes e.g. through WPF data bindings.</param>
    /// <param name="messages">EntityMessages that should be logged. (not yet implemented)</param>
    /// <returns><see langword="true"/> if the property is available, otherwise <see langword="false"/>.</returns>
    /// </summary>
    internal bool CheckGetEncryption( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
    {
      // In GUI mode any stale error for this property is cleared first. The check itself always
      // succeeds.
      if ( errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage )
      {
        this.PropertyErrorMessages.Remove( EncryptionPropertyName );
      }

      return true;
    }
    /// <summary>
    /// Checks the availability of the 'FirstAssemblyEnd' property.
    /// </summary>
    /// <returns><b>true</b> if the property is available, otherwise <b>false</b>.</returns>
    public bool CheckGetFirstAssemblyEnd( params EntityMessageContainer[] messages )
    {
      return CheckGetFirstAssemblyEnd( ErrorHandlingEnum.EntityMessages, messages );
    }
    /// <summary>
    /// Checks the availability of the 'FirstAssemblyEnd' property.
    /// <param name="errorHandling">With this parameter you are able to control how occurring errors
    /// are handled. With <see cref="ErrorHandlingEnum"/> two handling options are offered. Either the error
    /// is reported via traditional exceptions or alternatively, error is reported via property error
    /// messages. Using this second option, the error messages of the four accessors become accessible for GUI
    /// purposes e.g. through WPF data bindings.</param>
    /// <param name="messages">EntityMessages that should be logged. (not yet implemented)</param>
    /// <returns><see langword="true"/> if the property is available, otherwise <see langword="false"/>.</returns>
    /// </summary>
    internal bool CheckGetFirstAssemblyEnd( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
    {
      // In GUI mode the old error for this property is cleared. Reading the end is always allowed.
      if ( errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage )
      {
        this.PropertyErrorMessages.Remove( FirstAssemblyEndPropertyName );
      }

      return true;
    }
    /// <summary>
    /// Checks the availability of the 'IntegrityCheck' property.
    /// </summary>
    /// <returns><b>true</b> if the property is available, otherwise <b>false</b>.</returns>
    public bool CheckGetIntegrityCheck( params EntityMessageContainer[] messages )
    {
      return CheckGetIntegrityCheck( ErrorHandlingEnum.EntityMessages, messages );
    }
    /// <summary>
    /// Checks the availability of the 'IntegrityCheck' property.
    /// <param name="errorHandling">With this parameter you are able to control how occurring errors
    /// are handled. With <see cref="ErrorHandlingEnum"/> two handling options are offered. Either the error
    /// is reported via traditional exceptions or alternatively, error is reported via property error
    /// messages. Using this second option, the error messages of the four accessors become accessible for GUI
    /// purposes e.g. through WPF data bindings.</param>
    /// <param name="messages">EntityMessages that should be logged. (not yet implemented)</param>
    /// <returns><see langword="true"/> if the property is available, otherwise <see langword="false"/>.</returns>
    /// </summary>
    internal bool CheckGetIntegrityCheck( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
    {
      if ( errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage )
      {
        this.PropertyErrorMessages.Remove( IntegrityCheckPropertyName );
      }

      return true;
    }
    /// <summary>
    /// Checks the availability of the 'MaxJitter' property.
    /// </summary>
    /// <returns><b>true</b> if the property is available, otherwise <b>false</b>.</returns>
    public bool CheckGetMaxJitter( params EntityMessageContainer[] messages )
    {
      return CheckGetMaxJitter( ErrorHandlingEnum.EntityMessages, messages );
    }
    /// <summary>
    /// Checks the availability of the 'MaxJitter' property.
    /// <param name="errorHandling">With this parameter you are able to control how occurring errors
    /// are handled. With <see cref="ErrorHandlingEnum"/> two handling options are offered. Either the error
    /// is reported via traditional exceptions or alternatively, error is reported via property error
    /// messages. Using this second option, the error messages of the four accessors become accessible for GUI
    /// purposes e.g. through WPF data bindings.</param>
    /// <param name="messages">EntityMessages that should be logged. (not yet implemented)</param>
    /// <returns><see langword="true"/> if the property is available, otherwise <see langword="false"/>.</returns>
    /// </summary>
    internal bool CheckGetMaxJitter( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
    {
      if ( errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage )
      {
        this.PropertyErrorMessages.Remove( MaxJitterPropertyName );
      }

      return true;
    }
    /// <summary>
    /// Checks the availability of the 'MaxTransferTime' property.
    /// </summary>
    /// <returns><b>true</b> if the property is available, otherwise <b>false</b>.</returns>
    public bool CheckGetMaxTransferTime( params EntityMessageContainer[] messages )
    {
      return CheckGetMaxTransferTime( ErrorHandlingEnum.EntityMessages, messages );
    }
    /// <summary>
    /// Checks the availability of the 'MaxTransferTime' property.
    /// <param name="errorHandling">With this parameter you are able to control how occurring errors
    /// are handled. With <see cref="ErrorHandlingEnum"/> two handling options are offered. Either the error
    /// is reported via traditional exceptions or alternatively, error is reported via property error
    /// messages. Using this second option, the error messages of the four accessors become accessible for GUI
    /// purposes e.g. through WPF data bindings.</param>
    /// <param name="messages">EntityMessages that should be logged. (not yet implemented)</param>
    /// <returns><see langword="true"/> if the property is available, otherwise <see langword="false"/>.</returns>
    /// </summary>
    internal bool CheckGetMaxTransferTime( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
    {
      if ( errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage )
      {
        this.PropertyErrorMessages.Remove( MaxTransferTimePropertyName );
      }

      return true;
    }
    /// <summary>
    /// Checks the availability of the 'Reliability' property.
    /// </summary>
    /// <returns><b>true</b> if the property is available, otherwise <b>false</b>.</returns>
    public bool CheckGetReliability( params EntityMessageContainer[] messages )
    {
      return CheckGetReliability( ErrorHandlingEnum.EntityMessages, messages );
    }
    /// <summary>
    /// Checks the availability of the 'Reliability' property.
    /// <param name="errorHandling">With this parameter you are able to control how occurring errors
    /// are handled. With <see cref="ErrorHandlingEnum"/> two handling options are offered. Either the error
    /// is reported via traditional exceptions or alternatively, error is reported via property error
    /// messages. Using this second option, the error messages of the four accessors become accessible for GUI
    /// purposes e.g. through WPF data bindings.</param>
    /// <param name="messages">EntityMessages that should be logged. (not yet implemented)</param>
    /// <returns><see langword="true"/> if the property is available, otherwise <see langword="false"/>.</returns>
    /// </summary>
    internal bool CheckGetReliability( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
    {
      if ( errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage )
      {
        this.PropertyErrorMessages.Remove( ReliabilityPropertyName );
      }

      return true;
    }
    /// <summary>
    /// Checks the availability of the 'SecondAssemblyEnd' property.
    /// </summary>
    /// <returns><b>true</b> if the property is available, otherwise <b>false</b>.</returns>
    public bool CheckGetSecondAssemblyEnd( params EntityMessageContainer[] messages )
    {
      return CheckGetSecondAssemblyEnd( ErrorHandlingEnum.EntityMessages, messages );
    }
    /// <summary>
    /// Checks the availability of the 'SecondAssemblyEnd' property.
    /// <param name="errorHandling">With this parameter you are able to control how occurring errors
    /// are handled. With <see cref="ErrorHandlingEnum"/> two handling options are offered. Either the error
    /// is reported via traditional exceptions or alternatively, error is reported via property error
    /// messages. Using this second option, the error messages of the four accessors become accessible for GUI
    /// purposes e.g. through WPF data bindings.</param>
    /// <param name="messages">EntityMessages that should be logged. (not yet implemented)</param>
    /// <returns><see langword="true"/> if the property is available, otherwise <see langword="false"/>.</returns>
    /// </summary>
    internal bool CheckGetSecondAssemblyEnd( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
    {
      if ( errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage )
      {
        this.PropertyErrorMessages.Remove( SecondAssemblyEndPropertyName );
      }

      return true;
    }
    /// <summary>
    /// Checks the availability of the 'FirstAssemblyEnd' property.
    /// <param name="value">The potential new value for the property</param>
    /// </summary>
    /// <returns><b>true</b> if the property is available, otherwise <b>false</b>.</returns>
    public bool CheckSetFirstAssemblyEnd( AssemblyConnectionEnd value, params EntityMessageContainer[] messages )
    {
      return CheckSetFirstAssemblyEnd( value, ErrorHandlingEnum.EntityMessages, messages );
    }

    /// <summary>
    /// Checks the availability of the 'FirstAssemblyEnd' property.
    /// <param name="value">The potential new value for the property</param>
    /// <param name="errorHandling">With this parameter you are able to control how occurring errors
    /// are handled. With <see cref="ErrorHandlingEnum"/> two handling options are offered. Either the error
    /// is reported via traditional exceptions or alternatively, error is reported via property error
    /// messages. Using this second option, the error messages of the four accessors become accessible for GUI
    /// purposes e.g. through WPF data bindings.</param>
    /// <param name="messages">EntityMessages that should be logged. (not yet implemented)</param>
    /// <returns><see langword="true"/> if the property is available, otherwise <see langword="false"/>.</returns>
    /// </summary>
    internal bool CheckSetFirstAssemblyEnd( AssemblyConnectionEnd value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
    {
      if ( errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage )
      {
        this.PropertyErrorMessages.Remove( FirstAssemblyEndPropertyName );
      }

      // The value itself is not checked. Whether the end can be set depends only on whether the
      // entity is writeable.
      bool failedOnCheckIsWriteable = !CheckIsWriteable( errorHandling, messages );

      return !failedOnCheckIsWriteable;
    }
    /// <summary>
    /// Checks the availability of the 'SecondAssemblyEnd' property.
    /// <param name="value">The potential new value for the property</param>
    /// </summary>
    /// <returns><b>true</b> if the property is available, otherwise <b>false</b>.</returns>
    public bool CheckSetSecondAssemblyEnd( AssemblyConnectionEnd value, params EntityMessageContainer[] messages )
    {
      return CheckSetSecondAssemblyEnd( value, ErrorHandlingEnum.EntityMessages, messages );
    }

    /// <summary>
    /// Checks the availability of the 'SecondAssemblyEnd' property.
    /// <param name="value">The potential new value for the property</param>
    /// <param name="errorHandling">With this parameter you are able to control how occurring errors
    /// are handled. With <see cref="ErrorHandlingEnum"/> two handling options are offered. Either the error
    /// is reported via traditional exceptions or alternatively, error is reported via property error
    /// messages. Using this second option, the error messages of the four accessors become accessible for GUI
    /// purposes e.g. through WPF data bindings.</param>
    /// <param name="messages">EntityMessages that should be logged. (not yet implemented)</param>
    /// <returns><see langword="true"/> if the property is available, otherwise <see langword="false"/>.</returns>
    /// </summary>
    internal bool CheckSetSecondAssemblyEnd( AssemblyConnectionEnd value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
    {
      if ( errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage )
      {
        this.PropertyErrorMessages.Remove( SecondAssemblyEndPropertyName );
      }

      bool failedOnCheckIsWriteable = !CheckIsWriteable( errorHandling, messages );

      return !failedOnCheckIsWriteable;
    }

    internal override object DeepCopy( ICopyProtocol copyProtocol )
    {
      // If this connection was already copied in the current operation, that copy is returned.
      // This keeps shared references shared and stops cycles from recursing.
      if ( copyProtocol.Contains( this ) )
      {
        return copyProtocol[this];
      }

      AssemblyConnection assemblyConnection = new AssemblyConnection( this, CopyKind.DeepCopy, copyProtocol );
      // The copy is finished through the same path as a loaded entity, so its roles and port
      // handlers get set up.
      assemblyConnection.InitializeByORMapper();
      return assemblyConnection;
    }

    /// <summary>
    /// Gets the value of the 'Encryption'-property. 
    /// </summary> 
    /// <example>following is a sample usage:
    /// <code>
    /// // Get the EncrytionDetailList object
    /// AssemblyConnection.EncrytionDetailList encryption = YourAssemblyConnection.Encryption;
    /// </code></example>
    [Category( "Debug" )]
    public EncrytionDetailList Encryption
    {
      get
      {
        EncrytionDetailList value;
        // This getter uses exceptions. The Gui variant below reports errors as property messages
        // instead, for bindings.
        this.TryGetEncryption( out value, ErrorHandlingEnum.Exceptions );
        return value;
      }
    }

    /// <summary>
    /// Gets the value of the 'Encryption'-property for GUI purposes. Usually you don't need to use this
    /// method. Please use <see cref="Encryption"/> instead. 
    /// </summary> 
    /// <example>following is a sample usage:
    /// <code>
    /// // Get the EncrytionDetailList object
    /// AssemblyConnection.EncrytionDetailList encryption = YourAssemblyConnection.Encryption;
    /// </code></example>
    [Category( "Content" )]
    public EncrytionDetailList EncryptionGui
    {
      get
      {
        EncrytionDetailList value;
        this.TryGetEncryption( out value, ErrorHandlingEnum.SetPropertyErrorMessage );
        return value;
      }
    }

    /// <summary>
    /// Gets the value of the 'FirstAssemblyEnd'-property. 
    /// </summary> 
    /// <example>following is a sample usage:
    /// <code>
    /// // Get the AssemblyConnectionEnd object
    /// AssemblyConnection.AssemblyConnectionEnd firstAssemblyEnd = YourAssemblyConnection.FirstAssemblyEnd;
    /// </code>
    /// Prior to invoke getter, you should check the readability of the property with <see cref="CheckGetFirstAssemblyEnd"/>.
    /// <code>
    /// if (YourAssemblyConnection.CheckGetFirstAssemblyEnd())
    /// {
    ///   Debug.WriteLine(YourAssemblyConnection.FirstAssemblyEnd);
    /// }
    /// </code></example>
    
    public AssemblyConnectionEnd FirstAssemblyEnd
    {
      get
      {
        AssemblyConnectionEnd value;
        // With the checks as shown the read always succeeds, so this returns the stored end, which
        // may be null.
        this.TryGetFirstAssemblyEnd( out value, ErrorHandlingEnum.Exceptions );
        return value;
      }
      set
      {
        this.TrySetFirstAssemblyEnd( value, ErrorHandlingEnum.Exceptions );
      }
    }

    private EncrytionDetailList GetEncryption()
    {
      return this.encryption;
    }
    private AssemblyConnectionEnd GetFirstAssemblyEnd()
    {
      return this.firstAssemblyEnd;
    }
    private IntegrityCheckDetailList GetIntegrityCheck()
    {
      return this.integrityCheck;
    }
    private MaxJitterDetailList GetMaxJitter()
    {
      return this.maxJitter;
    }
    private MaxTransferTimeDetailList GetMaxTransferTime()
    {
      return this.maxTransferTime;
    }
    private ReliabilityDetailList GetReliability()
    {
      return this.reliability;
    }
    private AssemblyConnectionEnd GetSecondAssemblyEnd()
    {
      return this.secondAssemblyEnd;
    }
    /// <summary>
    /// Order matters here. The detail lists must exist before the roles register them, and the
    /// deleted handlers need the ends already set by the base constructor.
    /// </summary>
    private void InitializeByConstructor()
    {
      Initialize();

      InternalInitialize();

      // Role registration and persistence run only for this exact type. A subclass does these
      // itself once its own fields exist, so they happen only once, at the most derived level.
      if ( GetType() == typeof( AssemblyConnection ) )
      {
        InitializeSubsettedRolls();
      }
      if ( GetType() == typeof( AssemblyConnection ) )
      {
        MakePersistent();
      }
    }

    /// <summary>
    /// Initializes the class after materialization of the cached entity from the database.
    /// </summary>
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();

      // The handlers are attached again after loading from the database, because event
      // subscriptions are not persisted.
      InternalInitialize();

      if ( GetType() == typeof( AssemblyConnection ) )
      {
        InitializeSubsettedRolls();
      }
    }

    /// <summary>
    /// Both port targets must resolve before the deleted handlers are attached. If either does not,
    /// no handler is attached, and the connection is not removed automatically when a port goes
    /// away.
    /// </summary>
    private void InternalInitialize()
    {
      if ( this.firstAssemblyEnd.CheckGetPort()
        && this.firstAssemblyEnd.Port.CheckGetTarget()
        && this.secondAssemblyEnd.CheckGetPort()
        && this.secondAssemblyEnd.Port.CheckGetTarget()
        && this.firstAssemblyEnd.PortTarget != null
        && this.secondAssemblyEnd.PortTarget != null )
      {
        // Deleting either connected port deletes this connection as well, so no connection is left
        // pointing at a missing port.
        this.firstAssemblyEnd.PortTarget.NotifyDeleted += RemoveFaultyConnection;
        this.secondAssemblyEnd.PortTarget.NotifyDeleted += RemoveFaultyConnection;
      }
    }

    // removes faulty connection if a port to which is connected gets deleted.
    private void RemoveFaultyConnection( object sender, EventArgs e )
    {
      this.Delete();
    }

    /// <summary>
    /// Initializes the collections and references that belong to roles and are subsetted by
    /// roles of classes that inherit from this class.
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      ( (IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities ).RegisterEntity( secondAssemblyEnd, this, "SecondAssemblyEnd" );
      ( (IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities ).RegisterEntityList( encryption );
      ( (IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities ).RegisterEntityList( maxTransferTime );
      ( (IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities ).RegisterEntityList( reliability );
      ( (IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities ).RegisterEntityList( integrityCheck );
      ( (IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities ).RegisterEntityList( maxJitter );
      ( (IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities ).RegisterEntity( firstAssemblyEnd, this, "FirstAssemblyEnd" );
      // The base roles are registered after this class's own entries.
      base.InitializeSubsettedRolls();
    }
    /// <summary>
    /// Gets the value of the 'IntegrityCheck'-property. 
    /// </summary> 
    /// <example>following is a sample usage:
    /// <code>
    /// // Get the IntegrityCheckDetailList object
    /// AssemblyConnection.IntegrityCheckDetailList integrityCheck = YourAssemblyConnection.IntegrityCheck;
    /// </code></example>
    [Category( "Debug" )]
    public IntegrityCheckDetailList IntegrityCheck
    {
      get
      {
        IntegrityCheckDetailList value;
        this.TryGetIntegrityCheck( out value, ErrorHandlingEnum.Exceptions );
        return value;
      }
    }

    /// <summary>
    /// Gets the value of the 'IntegrityCheck'-property for GUI purposes. Usually you don't need to use this
    /// method. Please use <see cref="IntegrityCheck"/> instead. 
    /// </summary> 
    /// <example>following is a sample usage:
    /// <code>
    /// // Get the IntegrityCheckDetailList object
    /// AssemblyConnection.IntegrityCheckDetailList integrityCheck = YourAssemblyConnection.IntegrityCheck;
    /// </code></example>
    [Category( "Content" )]
    public IntegrityCheckDetailList IntegrityCheckGui
    {
      get
      {
        IntegrityCheckDetailList value;
        this.TryGetIntegrityCheck( out value, ErrorHandlingEnum.SetPropertyErrorMessage );
        return value;
      }
    }

    /// <summary>
    /// Gets the value of the 'MaxJitter'-property. 
    /// </summary> 
    /// <example>following is a sample usage:
    /// <code>
    /// // Get the MaxJitterDetailList object
    /// AssemblyConnection.MaxJitterDetailList maxJitter = YourAssemblyConnection.MaxJitter;
    /// </code></example>
    [Category( "Debug" )]
    public MaxJitterDetailList MaxJitter
    {
      get
      {
        MaxJitterDetailList value;
        this.TryGetMaxJitter( out value, ErrorHandlingEnum.Exceptions );
        return value;
      }
    }

    /// <summary>
    /// Gets the value of the 'MaxJitter'-property for GUI purposes. Usually you don't need to use this
    /// method. Please use <see cref="MaxJitter"/> instead. 
    /// </summary> 
    /// <example>following is a sample usage:
    /// <code>
    /// // Get the MaxJitterDetailList object
    /// AssemblyConnection.MaxJitterDetailList maxJitter = YourAssemblyConnection.MaxJitter;
    /// </code></example>
    [Category( "Content" )]
    public MaxJitterDetailList MaxJitterGui
    {
      get
      {
        MaxJitterDetailList value;
        this.TryGetMaxJitter( out value, ErrorHandlingEnum.SetPropertyErrorMessage );
        return value;
      }
    }

    /// <summary>
    /// Gets the value of the 'MaxTransferTime'-property. 
    /// </summary> 
    /// <example>following is a sample usage:
    /// <code>
    /// // Get the MaxTransferTimeDetailList object
    /// AssemblyConnection.MaxTransferTimeDetailList maxTransferTime = YourAssemblyConnection.MaxTransferTime;
    /// </code></example>
    [Category( "Debug" )]
    public MaxTransferTimeDetailList MaxTransferTime
    {
      get
      {
        MaxTransferTimeDetailList value;
        this.TryGetMaxTransferTime( out value, ErrorHandlingEnum.Exceptions );
        return value;
      }
    }

    /// <summary>
    /// Gets the value of the 'MaxTransferTime'-property for GUI purposes. Usually you don't need to use this
    /// method. Please use <see cref="MaxTransferTime"/> instead. 
    /// </summary> 
    /// <example>following is a sample usage:
    /// <code>
    /// // Get the MaxTransferTimeDetailList object
    /// AssemblyConnection.MaxTransferTimeDetailList maxTransferTime = YourAssemblyConnection.MaxTransferTime;
    /// </code></example>
    [Category( "Content" )]
    public MaxTransferTimeDetailList MaxTransferTimeGui
    {
      get
      {
        MaxTransferTimeDetailList value;
        this.TryGetMaxTransferTime( out value, ErrorHandlingEnum.SetPropertyErrorMessage );
        return value;
      }
    }

    /// <summary>
    /// Gets the value of the 'Reliability'-property. 
    /// </summary> 
    /// <example>following is a sample usage:
    /// <code>
    /// // Get the ReliabilityDetailList object
    /// AssemblyConnection.ReliabilityDetailList reliability = YourAssemblyConnection.Reliability;
    /// </code></example>
    [Category( "Debug" )]
    public ReliabilityDetailList Reliability
    {
      get
      {
        ReliabilityDetailList value;
        this.TryGetReliability( out value, ErrorHandlingEnum.Exceptions );
        return value;
      }
    }

    /// <summary>
    /// Gets the value of the 'Reliability'-property for GUI purposes. Usually you don't need to use this
    /// method. Please use <see cref="Reliability"/> instead. 
    /// </summary> 
    /// <example>following is a sample usage:
    /// <code>
    /// // Get the ReliabilityDetailList object
    /// AssemblyConnection.ReliabilityDetailList reliability = YourAssemblyConnection.Reliability;
    /// </code></example>
    [Category( "Content" )]
    public ReliabilityDetailList ReliabilityGui
    {
      get
      {
        ReliabilityDetailList value;
        this.TryGetReliability( out value, ErrorHandlingEnum.SetPropertyErrorMessage );
        return value;
      }
    }

    /// <summary>
    /// Gets the value of the 'SecondAssemblyEnd'-property. 
    /// </summary> 
    /// <example>following is a sample usage:
    /// <code>
    /// // Get the AssemblyConnectionEnd object
    /// AssemblyConnection.AssemblyConnectionEnd secondAssemblyEnd = YourAssemblyConnection.SecondAssemblyEnd;
    /// </code>
    /// Prior to invoke getter, you should check the readability of the property with <see cref="CheckGetSecondAssemblyEnd"/>.
    /// <code>
    /// if (YourAssemblyConnection.CheckGetSecondAssemblyEnd())
    /// {
    ///   Debug.WriteLine(YourAssemblyConnection.SecondAssemblyEnd);
    /// }
    /// </code></example>
    
    public AssemblyConnectionEnd SecondAssemblyEnd
    {
      get
      {
        AssemblyConnectionEnd value;
        this.TryGetSecondAssemblyEnd( out value, ErrorHandlingEnum.Exceptions );
        return value;
      }
      set
      {
        this.TrySetSecondAssemblyEnd( value, ErrorHandlingEnum.Exceptions );
      }
    }

    /// <summary>
    /// The change notice is raised only when the reference actually changes. Setting the same end
    /// again is silent.
    /// </summary>
    internal void SetFirstAssemblyEnd( AssemblyConnectionEnd value )
    {
      if ( this.firstAssemblyEnd != value )
      {
        this.firstAssemblyEnd = value;
        NotifyPropertyChanged( "FirstAssemblyEnd" );
      }
    }

    internal void SetSecondAssemblyEnd( AssemblyConnectionEnd value )
    {
      if ( this.secondAssemblyEnd != value )
      {
        this.secondAssemblyEnd = value;
        NotifyPropertyChanged( "SecondAssemblyEnd" );
      }
    }

    public override object ShallowCopy()
    {
      // No copy protocol is used, because a shallow copy does not track objects already copied.
      AssemblyConnection assemblyConnection = new AssemblyConnection( this, CopyKind.ShallowCopy, null );
      assemblyConnection.InitializeShallowCopy( this );
      return assemblyConnection;
    }

    private bool TryGetEncryption( out EncrytionDetailList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
    {
      bool gotProperty = true;

      // A failed check returns null together with false, so callers must test the return value
      // before using the list.
      if ( CheckGetEncryption( errorHandling, messages ) )
      {
        value = GetEncryption();
      }
      else
      {
        gotProperty = false;
        value = null;
      }
      return gotProperty;
    }
    /// <summary>
    /// Gets the value of the 'Encryption'-property. 
    /// </summary> 
    /// <example>following is a sample usage:
    /// <code>
    /// // Get the EncrytionDetailList object
    /// AssemblyConnection.EncrytionDetailList encryption;
    /// if (YourAssemblyConnection.TryGetEncryption(out encryption))
    /// {
    ///   Debug.WriteLine(encryption);
    /// }
    /// </code></example>
    public bool TryGetEncryption( out EncrytionDetailList value, params EntityMessageContainer[] messages )
    {
      return TryGetEncryption( out value, ErrorHandlingEnum.EntityMessages, messages );
    }
    /// <summary>
    /// Gets the value of the 'FirstAssemblyEnd'-property. 
    /// </summary> 
    /// <example>following is a sample usage:
    /// <code>
    /// // Get the AssemblyConnectionEnd object
    /// AssemblyConnection.AssemblyConnectionEnd firstAssemblyEnd;
    /// if (YourAssemblyConnection.TryGetFirstAssemblyEnd(out firstAssemblyEnd))
    /// {
    ///   Debug.WriteLine(firstAssemblyEnd);
    /// }
    /// </code></example>

    private bool TryGetFirstAssemblyEnd( out AssemblyConnectionEnd value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
    {
      bool gotProperty = true;

      if ( CheckGetFirstAssemblyEnd( errorHandling, messages ) )
      {
        value = GetFirstAssemblyEnd();
      }
      else
      {
        gotProperty = false;
        value = null;
      }
      return gotProperty;
    }
    public bool TryGetFirstAssemblyEnd( out AssemblyConnectionEnd value, params EntityMessageContainer[] messages )
    {
      return TryGetFirstAssemblyEnd( out value, ErrorHandlingEnum.EntityMessages, messages );
    }

    private bool TryGetIntegrityCheck( out IntegrityCheckDetailList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
    {
      bool gotProperty = true;

      if ( CheckGetIntegrityCheck( errorHandling, messages ) )
      {
        value = GetIntegrityCheck();
      }
      else
      {
        gotProperty = false;
        value = null;
      }
      return gotProperty;
    }
    /// <summary>
    /// Gets the value of the 'IntegrityCheck'-property. 
    /// </summary> 
    /// <example>following is a sample usage:
    /// <code>
    /// // Get the IntegrityCheckDetailList object
    /// AssemblyConnection.IntegrityCheckDetailList integrityCheck;
    /// if (YourAssemblyConnection.TryGetIntegrityCheck(out integrityCheck))
    /// {
    ///   Debug.WriteLine(integrityCheck);
    /// }
    /// </code></example>
    public bool TryGetIntegrityCheck( out IntegrityCheckDetailList value, params EntityMessageContainer[] messages )
    {
      return TryGetIntegrityCheck( out value, ErrorHandlingEnum.EntityMessages, messages );
    }

    private bool TryGetMaxJitter( out MaxJitterDetailList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
    {
      bool gotProperty = true;

      if ( CheckGetMaxJitter( errorHandling, messages ) )
      {
        value = GetMaxJitter();
      }
      else
      {
        gotProperty = false;
        value = null;
      }
      return gotProperty;
    }
    /// <summary>
    /// Gets the value of the 'MaxJitter'-property. 
    /// </summary> 
    /// <example>following is a sample usage:
    /// <code>
    /// // Get the MaxJitterDetailList object
    /// AssemblyConnection.MaxJitterDetailList maxJitter;
    /// if (YourAssemblyConnection.TryGetMaxJitter(out maxJitter))
    /// {
    ///   Debug.WriteLine(maxJitter);
    /// }
    /// </code></example>
    public bool TryGetMaxJitter( out MaxJitterDetailList value, params EntityMessageContainer[] messages )
    {
      return TryGetMaxJitter( out value, ErrorHandlingEnum.EntityMessages, messages );
    }

    private bool TryGetMaxTransferTime( out MaxTransferTimeDetailList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
    {
      bool gotProperty = true;

      if ( CheckGetMaxTransferTime( errorHandling, messages ) )
      {
        value = GetMaxTransferTime();
      }
      else
      {
        gotProperty = false;
        value = null;
      }
      return gotProperty;
    }
    /// <summary>
    /// Gets the value of the 'MaxTransferTime'-property. 
    /// </summary> 
    /// <example>following is a sample usage:
    /// <code>
    /// // Get the MaxTransferTimeDetailList object
    /// AssemblyConnection.MaxTransferTimeDetailList maxTransferTime;
    /// if (YourAssemblyConnection.TryGetMaxTransferTime(out maxTransferTime))
    /// {
    ///   Debug.WriteLine(maxTransferTime);
    /// }
    /// </code></example>
    public bool TryGetMaxTransferTime( out MaxTransferTimeDetailList value, params EntityMessageContainer[] messages )
    {
      return TryGetMaxTransferTime( out value, ErrorHandlingEnum.EntityMessages, messages );
    }

    private bool TryGetReliability( out ReliabilityDetailList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
    {
      bool gotProperty = true;

      if ( CheckGetReliability( errorHandling, messages ) )
      {
        value = GetReliability();
      }
      else
      {
        gotProperty = false;
        value = null;
      }
      return gotProperty;
    }
    /// <summary>
    /// Gets the value of the 'Reliability'-property. 
    /// </summary> 
    /// <example>following is a sample usage:
    /// <code>
    /// // Get the ReliabilityDetailList object
    /// AssemblyConnection.ReliabilityDetailList reliability;
    /// if (YourAssemblyConnection.TryGetReliability(out reliability))
    /// {
    ///   Debug.WriteLine(reliability);
    /// }
    /// </code></example>
    public bool TryGetReliability( out ReliabilityDetailList value, params EntityMessageContainer[] messages )
    {
      return TryGetReliability( out value, ErrorHandlingEnum.EntityMessages, messages );
    }
    /// <summary>
    /// Gets the value of the 'SecondAssemblyEnd'-property. 
    /// </summary> 
    /// <example>following is a sample usage:
    /// <code>
    /// // Get the AssemblyConnectionEnd object
    /// AssemblyConnection.AssemblyConnectionEnd secondAssemblyEnd;
    /// if (YourAssemblyConnection.TryGetSecondAssemblyEnd(out secondAssemblyEnd))
    /// {
    ///   Debug.WriteLine(secondAssemblyEnd);
    /// }
    /// </code></example>

    private bool TryGetSecondAssemblyEnd( out AssemblyConnectionEnd value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
    {
      bool gotProperty = true;

      if ( CheckGetSecondAssemblyEnd( errorHandling, messages ) )
      {
        value = GetSecondAssemblyEnd();
      }
      else
      {
        gotProperty = false;
        value = null;
      }
      return gotProperty;
    }
    public bool TryGetSecondAssemblyEnd( out AssemblyConnectionEnd value, params EntityMessageContainer[] messages )
    {
      return TryGetSecondAssemblyEnd( out value, ErrorHandlingEnum.EntityMessages, messages );
    }

    /// <summary>
    /// The property setter goes through here with exceptions. The public overload reports through
    /// entity messages instead.
    /// </summary>
    private bool TrySetFirstAssemblyEnd( AssemblyConnectionEnd value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
    {
      bool setProperty = true;
      if ( CheckSetFirstAssemblyEnd( value, errorHandling, messages ) )
      {
        SetFirstAssemblyEnd( value );
      }
      else
      {
        setProperty = false;
      }
      return setProperty;
    }
    public bool TrySetFirstAssemblyEnd( AssemblyConnectionEnd value, params EntityMessageContainer[] messages )
    {
      return TrySetFirstAssemblyEnd( value, ErrorHandlingEnum.EntityMessages, messages );
    }

    private bool TrySetSecondAssemblyEnd( AssemblyConnectionEnd value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
    {
      bool setProperty = true;
      if ( CheckSetSecondAssemblyEnd( value, errorHandling, messages ) )
      {
        SetSecondAssemblyEnd( value );
      }
      else
      {
        setProperty = false;
      }
      return setProperty;
    }
    /// <summary>
    /// Sets the 'SecondAssemblyEnd'-property. 
    /// </summary>
    /// <example>following is a sample usage:
    /// <code>
    /// // Set the AssemblyConnectionEnd object
    /// YourAssemblyConnection.TrySetSecondAssemblyEnd(dataTypeValue);
    /// </code></example>
    public bool TrySetSecondAssemblyEnd( AssemblyConnectionEnd value, params EntityMessageContainer[] messages )
    {
      return TrySetSecondAssemblyEnd( value, ErrorHandlingEnum.EntityMessages, messages );
    }
    #endregion Properties



    #region Nested Types

    /// <summary>
    /// This is one end of the connection: a named reference to a component plus a named reference
    /// to one of its ports.
    /// </summary>
    [Serializable]
    public class AssemblyConnectionEnd : Connection<AssemblyPortPart, SoftwareComponentPart, AssemblyPortPart, SoftwareComponentPart>.ConnectionEnd<SoftwareComponentPart, AssemblyPortPart>
    {
      /// <summary>
      /// Name of the property 'Port' for WPF bindings.
      /// </summary>
      private const string PortPropertyName = "PortGui";

      /// <summary>
      /// Name of the property 'SoftwareComponent' for WPF bindings.
      /// </summary>
      private const string SoftwareComponentPropertyName = "SoftwareComponentGui";

      private NamedObjectReference port;

      private Guid referenceId;

      private NamedObjectReference softwareComponent;

      private Guid variantValue;

      protected override void ShallowEntityUpdate( EntityBase sourceEntity )
      {
        base.ShallowEntityUpdate( sourceEntity );
      }

      /// <summary>
      /// The references are filled in after initialization, because Initialize creates them empty.
      /// </summary>
      public AssemblyConnectionEnd( SoftwareComponentPart swc, AssemblyPortPart port )
        : base( swc, port )
      {
          InitializeByConstructor();
          
          // The reference objects are updated in place instead of being replaced, so the ones
          // already registered as owned entities stay valid.
          this.softwareComponent.Update(swc);
          this.port.Update(port);
      }

      protected override NamedObjectReference InternalPort
      {
        get
        {
          return this.port;
        }
        set
        {
          this.port = value;
        }
      }

      protected override NamedObjectReference InternalSoftwareComponent
      {
        get
        {
          return this.softwareComponent;
        }
        set
        {
          this.softwareComponent = value;
        }
      }

      #region Constructors

      public AssemblyConnectionEnd( ORInitialize init )
        : base( init )
      {
        Initialize();
      }

      #endregion Constructors

      #region ICopyable Members

      /// <summary>
      /// Creates a copy of this object.
      /// </summary>
      /// <returns>The instance that was created by copying.</returns>
      protected AssemblyConnectionEnd( AssemblyConnectionEnd source, CopyKind copyKind, ICopyProtocol copyProtocol )
        : base( source, copyKind, copyProtocol )
      {
        // Deep copy goes through the protocol, so both references map to shared copies. Shallow
        // copy copies each reference by itself.
        switch ( copyKind )
        {
          case CopyKind.DeepCopy:
          {
            this.softwareComponent = source.softwareComponent.DeepCopy( copyProtocol ) as NamedObjectReference;
            this.port = source.port.DeepCopy( copyProtocol ) as NamedObjectReference;
          }
          break;
          case CopyKind.ShallowCopy:
          {
            this.softwareComponent = source.softwareComponent.ShallowCopy() as NamedObjectReference;
            this.port = source.port.ShallowCopy() as NamedObjectReference;
          }
          break;
          default:
          {
            string s = string.Format( "{0} is not a valid enum for CopyKind", copyKind.ToString() );
            throw new ArgumentException( s );
          }
        }
        // The copied references are repointed to this new end as their owner.
        UpdateOwnerAfterCopy( this.port );
        UpdateOwnerAfterCopy( this.softwareComponent );
      }

      #endregion

      #region Properties

      /// <summary>
      /// Checks the availability of the 'Port' property.
      /// </summary>
      /// <returns><b>true</b> if the property is available, otherwise <b>false</b>.</returns>
      public override bool CheckGetPort( params EntityMessageContainer[] messages )
      {
        return CheckGetPort( ErrorHandlingEnum.EntityMessages, messages );
      }

      /// <summary>
      /// Checks the availability of the 'Port' property.
      /// <param name="errorHandling">With this parameter you are able to control how occurring errors
      /// are handled. With <see cref="ErrorHandlingEnum"/> two handling options are offered. Either the error
      /// is reported via traditional exceptions or alternatively, error is reported via property error
      /// messages. Using this second option, the error messages of the four accessors become accessible for GUI
      /// purposes e.g. through WPF data bindings.</param>
      /// <param name="messages">EntityMessages that should be logged. (not yet implemented)</param>
      /// <returns><see langword="true"/> if the property is available, otherwise <see langword="false"/>.</returns>
      /// </summary>
      internal override bool CheckGetPort( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
      {
        if ( errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage )
        {
          this.PropertyErrorMessages.Remove( PortPropertyName );
        }

        // In GUI mode the stale error is cleared before the availability check runs.
        return InternalCheckGetPort( errorHandling, messages );
      }

      /// <summary>
      /// Checks the availability of the 'SoftwareComponent' property.
      /// </summary>
      /// <returns><b>true</b> if the property is available, otherwise <b>false</b>.</returns>
      public override bool CheckGetSoftwareComponent( params EntityMessageContainer[] messages )
      {
        return CheckGetSoftwareComponent( ErrorHandlingEnum.EntityMessages, messages );
      }

      /// <summary>
      /// Checks the availability of the 'SoftwareComponent' property.
      /// <param name="errorHandling">With this parameter you are able to control how occurring errors
      /// are handled. With <see cref="ErrorHandlingEnum"/> two handling options are offered. Either the error
      /// is reported via traditional exceptions or alternatively, error is reported via property error
      /// messages. Using this second option, the error messages of the four accessors become accessible for GUI
      /// purposes e.g. through WPF data bindings.</param>
      /// <param name="messages">EntityMessages that should be logged. (not yet implemented)</param>
      /// <returns><see langword="true"/> if the property is available, otherwise <see langword="false"/>.</returns>
      /// </summary>
      internal override bool CheckGetSoftwareComponent( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
      {
        if ( errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage )
        {
          this.PropertyErrorMessages.Remove( SoftwareComponentPropertyName );
        }

        return InternalCheckGetSoftwareComponent( errorHandling, messages );
      }
      internal override object DeepCopy( ICopyProtocol copyProtocol )
      {
        // An end that was already copied in this operation returns its existing copy.
        if ( copyProtocol.Contains( this ) )
        {
          return copyProtocol[this];
        }

        AssemblyConnectionEnd assemblyConnectionEnd = new AssemblyConnectionEnd( this, CopyKind.DeepCopy, copyProtocol );
        assemblyConnectionEnd.InitializeByORMapper();
        return assemblyConnectionEnd;
      }

      /// <summary>
      /// Gets the value of the 'Port'-property. 
      /// </summary> 
      /// <example>following is a sample usage:
      /// <code>
      /// // Get the NamedObjectReference object
      /// AssemblyConnection.AssemblyConnectionEnd.NamedObjectReference port = YourAssemblyConnection.Port;
      /// </code>
      /// Prior to invoke getter, you should check the readability of the property with <see cref="CheckGetPort"/>.
      /// <code>
      /// if (YourAssemblyConnection.CheckGetPort())
      /// {
      ///   Debug.WriteLine(YourAssemblyConnection.Port);
      /// }
      /// </code></example>
      
      public override NamedObjectReference Port
      {
        get
        {
          NamedObjectReference value;
          this.TryGetPort( out value, ErrorHandlingEnum.Exceptions );
          return value;
        }
      }

      /// <summary>
      /// Gets the value of the 'PortTarget'-property. 
      /// </summary> 
      /// <example>following is a sample usage:
      /// <code>
      /// // Get the port of AssemblyConnectionEnd object
      /// AssemblyPortPart port = YourAssemblyConnectionEnd.PortTarget;
      /// </code></example>
      
      public override AssemblyPortPart PortTarget
      {
        get
        {
          NamedObjectReference value;
          this.TryGetPort( out value, ErrorHandlingEnum.Exceptions );
          // The target is cast to the port type, so a reference to any other kind of entity yields
          // null.
          return value.NamedTarget as AssemblyPortPart;
        }
      }

      public override object ShallowCopy()
      {
        AssemblyConnectionEnd assemblyConnectionEnd = new AssemblyConnectionEnd( this, CopyKind.ShallowCopy, null );
        assemblyConnectionEnd.InitializeShallowCopy( this );
        return assemblyConnectionEnd;
      }

      /// <summary>
      /// Gets the value of the 'SoftwareComponent'-property. 
      /// </summary> 
      /// <example>following is a sample usage:
      /// <code>
      /// // Get the NamedObjectReference object
      /// AssemblyConnection.AssemblyConnectionEnd.NamedObjectReference softwareComponent = YourAssemblyConnection.SoftwareComponent;
      /// </code>
      /// Prior to invoke getter, you should check the readability of the property with <see cref="CheckGetSoftwareComponent"/>.
      /// <code>
      /// if (YourAssemblyConnection.CheckGetSoftwareComponent())
      /// {
      ///   Debug.WriteLine(YourAssemblyConnection.SoftwareComponent);
      /// }
      /// </code></example>
      
      public override NamedObjectReference SoftwareComponent
      {
        get
        {
          NamedObjectReference value;
          this.TryGetSoftwareComponent( out value, ErrorHandlingEnum.Exceptions );
          return value;
        }
      }

      /// <summary>
      /// Gets the value of the 'SoftwareComponentTarget'-property. 
      /// </summary> 
      /// <example>following is a sample usage:
      /// <code>
      /// // Get the software component of AssemblyConnectionEnd object
      /// SoftwareComponentPart softwareComponent = YourAssemblyConnectionEnd.SoftwareComponentTarget;
      /// </code></example>
      
      public override SoftwareComponentPart SoftwareComponentTarget
      {
        get
        {
          NamedObjectReference value;
          this.TryGetSoftwareComponent( out value, ErrorHandlingEnum.Exceptions );
          // The target is cast to the component type, so a reference to any other kind of entity
          // yields null.
          return value.NamedTarget as SoftwareComponentPart;
        }
      }

      #endregion Properties

      #region Methods

      private NamedObjectReference GetPort()
      {
        return this.port;
      }

      private NamedObjectReference GetSoftwareComponent()
      {
        return this.softwareComponent;
      }

      /// <summary>
      /// Each reference is typed, so it accepts only a software component part or an assembly port
      /// part.
      /// </summary>
      private void Initialize()
      {
        this.softwareComponent = new NamedObjectReference( null, typeof( SoftwareComponentPart ) );
        this.port = new NamedObjectReference( null, typeof( AssemblyPortPart ) );
      }

      private void InitializeByConstructor()
      {
        Initialize();

        // Registration and persistence run only for this exact type, so a subclass can do them
        // after its own setup.
        if ( GetType() == typeof( AssemblyConnectionEnd ) )
        {
          InitializeSubsettedRolls();
        }
        if ( GetType() == typeof( AssemblyConnectionEnd ) )
        {
          MakePersistent();
        }
      }

      /// <summary>
      /// Initializes the class after materialization of the cached entity from the database.
      /// </summary>
      public override void InitializeByORMapper()
      {
        base.InitializeByORMapper();

        if ( GetType() == typeof( AssemblyConnectionEnd ) )
        {
          InitializeSubsettedRolls();
        }
      }

      /// <summary>
      /// Initializes the collections and references that belong to roles and are subsetted by
      /// roles of classes that inherit from this class.
      /// </summary>
      protected override void InitializeSubsettedRolls()
      {
        ( (IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities ).RegisterEntity( softwareComponent, this, "SoftwareComponent" );
        ( (IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities ).RegisterEntity( port, this, "Port" );
        base.InitializeSubsettedRolls();
      }

      /// <summary>
      /// The port can always be read for this end type.
      /// </summary>
      internal override bool InternalCheckGetPort( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
      {
        return true;
      }

      internal override bool InternalCheckGetSoftwareComponent( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
      {
        return true;
      }

      private bool TryGetPort( out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
      {
        bool gotProperty = true;

        if ( CheckGetPort( errorHandling, messages ) )
        {
          value = GetPort();
        }
        else
        {
          gotProperty = false;
          value = null;
        }
        return gotProperty;
      }

      /// <summary>
      /// Gets the value of the 'Port'-property. 
      /// </summary> 
      /// <example>following is a sample usage:
      /// <code>
      /// // Get the NamedObjectReference object
      /// AssemblyConnection.AssemblyConnectionEnd.NamedObjectReference port;
      /// if (YourAssemblyConnection.TryGetPort(out port))
      /// {
      ///   Debug.WriteLine(port);
      /// }
      /// </code></example>
      public override bool TryGetPort( out NamedObjectReference value, params EntityMessageContainer[] messages )
      {
        return TryGetPort( out value, ErrorHandlingEnum.EntityMessages, messages );
      }

      private bool TryGetSoftwareComponent( out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
      {
        bool gotProperty = true;

        if ( CheckGetSoftwareComponent( errorHandling, messages ) )
        {
          value = GetSoftwareComponent();
        }
        else
        {
          gotProperty = false;
          value = null;
        }
        return gotProperty;
      }

      /// <summary>
      /// Gets the value of the 'SoftwareComponent'-property. 
      /// </summary> 
      /// <example>following is a sample usage:
      /// <code>
      /// // Get the NamedObjectReference object
      /// AssemblyConnection.AssemblyConnectionEnd.NamedObjectReference softwareComponent;
      /// if (YourAssemblyConnection.TryGetSoftwareComponent(out softwareComponent))
      /// {
      ///   Debug.WriteLine(softwareComponent);
      /// }
      /// </code></example>
      public override bool TryGetSoftwareComponent( out NamedObjectReference value, params EntityMessageContainer[] messages )
      {
        return TryGetSoftwareComponent( out value, ErrorHandlingEnum.EntityMessages, messages );
      }

      #endregion Methods
    }

    /// <summary>
    /// This list is owned by one connection. It adds only copy behavior to its base collection.
    /// </summary>
    [Serializable]
    public class EncrytionDetailList : EncryptionDetailCollection
    {
      public EncrytionDetailList( AssemblyConnection owner )
        : base( owner )
      {
      }
      protected EncrytionDetailList( EncrytionDetailList source, CopyKind copyKind, ICopyProtocol copyProtocol )
        : base( source, copyKind, copyProtocol )
      {
        // Lists hold no fields of their own, so both copy kinds do nothing here. Only unknown
        // kinds throw.
        switch ( copyKind )
        {
          case CopyKind.DeepCopy:
          {
          }
          break;
          case CopyKind.ShallowCopy:
          {
          }
          break;
          default:
          {
            string s = string.Format( "{0} is not a valid enum for CopyKind", copyKind.ToString() );
            throw new ArgumentException( s );
          }
        }
      }

      internal override object DeepCopy( ICopyProtocol copyProtocol )
      {
        // A list that was already copied in this operation returns its existing copy.
        if ( copyProtocol.Contains( this ) )
        {
          return copyProtocol[this];
        }
        EncrytionDetailList encryption = new EncrytionDetailList( this, CopyKind.DeepCopy, copyProtocol );
        encryption.InitializeByORMapper();
        return encryption;
      }
      private void InitializeByConstructor()
      {
        if ( GetType() == typeof( EncrytionDetailList ) )
        {
          InitializeSubsettedRolls();
        }
      }
      public override object ShallowCopy()
      {
        // A shallow copy is finished through the same path as a loaded entity.
        EncrytionDetailList encryption = new EncrytionDetailList( this, CopyKind.ShallowCopy, null );
        encryption.InitializeByORMapper();
        return encryption;
      }
    }

    [Serializable]
    public class ReliabilityDetailList : ReliabilityDetailCollection
    {
      public ReliabilityDetailList( AssemblyConnection owner )
        : base( owner )
      {
      }
      protected ReliabilityDetailList( ReliabilityDetailList source, CopyKind copyKind, ICopyProtocol copyProtocol )
        : base( source, copyKind, copyProtocol )
      {
        switch ( copyKind )
        {
          case CopyKind.DeepCopy:
          {
          }
          break;
          case CopyKind.ShallowCopy:
          {
          }
          break;
          default:
          {
            string s = string.Format( "{0} is not a valid enum for CopyKind", copyKind.ToString() );
            throw new ArgumentException( s );
          }
        }
      }

      /// <summary>
      /// A list that was already copied in this operation returns its existing copy.
      /// </summary>
      internal override object DeepCopy( ICopyProtocol copyProtocol )
      {
        if ( copyProtocol.Contains( this ) )
        {
          return copyProtocol[this];
        }
        ReliabilityDetailList reliability = new ReliabilityDetailList( this, CopyKind.DeepCopy, copyProtocol );
        reliability.InitializeByORMapper();
        return reliability;
      }
      private void InitializeByConstructor()
      {
        if ( GetType() == typeof( ReliabilityDetailList ) )
        {
          InitializeSubsettedRolls();
        }
      }
      public override object ShallowCopy()
      {
        ReliabilityDetailList reliability = new ReliabilityDetailList( this, CopyKind.ShallowCopy, null );
        reliability.InitializeByORMapper();
        return reliability;
      }
    }

    [Serializable]
    public class IntegrityCheckDetailList : IntegrityCheckDetailCollection
    {
      public IntegrityCheckDetailList( AssemblyConnection owner )
        : base( owner )
      {
      }
      protected IntegrityCheckDetailList( IntegrityCheckDetailList source, CopyKind copyKind, ICopyProtocol copyProtocol )
        : base( source, copyKind, copyProtocol )
      {
        switch ( copyKind )
        {
          case CopyKind.DeepCopy:
          {
          }
          break;
          case CopyKind.ShallowCopy:
          {
          }
          break;
          default:
          {
            string s = string.Format( "{0} is not a valid enum for CopyKind", copyKind.ToString() );
            throw new ArgumentException( s );
          }
        }
      }

      /// <summary>
      /// A list that was already copied in this operation returns its existing copy.
      /// </summary>
      internal override object DeepCopy( ICopyProtocol copyProtocol )
      {
        if ( copyProtocol.Contains( this ) )
        {
          return copyProtocol[this];
        }
        IntegrityCheckDetailList integrityCheck = new IntegrityCheckDetailList( this, CopyKind.DeepCopy, copyProtocol );
        integrityCheck.InitializeByORMapper();
        return integrityCheck;
      }
      private void InitializeByConstructor()
      {
        if ( GetType() == typeof( IntegrityCheckDetailList ) )
        {
          InitializeSubsettedRolls();
        }
      }
      public override object ShallowCopy()
      {
        IntegrityCheckDetailList integrityCheck = new IntegrityCheckDetailList( this, CopyKind.ShallowCopy, null );
        integrityCheck.InitializeByORMapper();
        return integrityCheck;
      }
    }

    [Serializable]
    public class MaxJitterDetailList : MaxJitterDetailCollection
    {
      public MaxJitterDetailList( AssemblyConnection owner )
        : base( owner )
      {
      }
      protected MaxJitterDetailList( MaxJitterDetailList source, CopyKind copyKind, ICopyProtocol copyProtocol )
        : base( source, copyKind, copyProtocol )
      {
        switch ( copyKind )
        {
          case CopyKind.DeepCopy:
          {
          }
          break;
          case CopyKind.ShallowCopy:
          {
          }
          break;
          default:
          {
            string s = string.Format( "{0} is not a valid enum for CopyKind", copyKind.ToString() );
            throw new ArgumentException( s );
          }
        }
      }

      /// <summary>
      /// A list that was already copied in this operation returns its existing copy.
      /// </summary>
      internal override object DeepCopy( ICopyProtocol copyProtocol )
      {
        if ( copyProtocol.Contains( this ) )
        {
          return copyProtocol[this];
        }
        MaxJitterDetailList maxJitter = new MaxJitterDetailList( this, CopyKind.DeepCopy, copyProtocol );
        maxJitter.InitializeByORMapper();
        return maxJitter;
      }
      private void InitializeByConstructor()
      {
        if ( GetType() == typeof( MaxJitterDetailList ) )
        {
          InitializeSubsettedRolls();
        }
      }
      public override object ShallowCopy()
      {
        MaxJitterDetailList maxJitter = new MaxJitterDetailList( this, CopyKind.ShallowCopy, null );
        maxJitter.InitializeByORMapper();
        return maxJitter;
      }
    }

    [Serializable]
    public class MaxTransferTimeDetailList : MaxTransferTimeDetailCollection
    {
      public MaxTransferTimeDetailList( AssemblyConnection owner )
        : base( owner )
      {
      }
      protected MaxTransferTimeDetailList( MaxTransferTimeDetailList source, CopyKind copyKind, ICopyProtocol copyProtocol )
        : base( source, copyKind, copyProtocol )
      {
        switch ( copyKind )
        {
          case CopyKind.DeepCopy:
          {
          }
          break;
          case CopyKind.ShallowCopy:
          {
          }
          break;
          default:
          {
            string s = string.Format( "{0} is not a valid enum for CopyKind", copyKind.ToString() );
            throw new ArgumentException( s );
          }
        }
      }

      /// <summary>
      /// A list that was already copied in this operation returns its existing copy.
      /// </summary>
      internal override object DeepCopy( ICopyProtocol copyProtocol )
      {
        if ( copyProtocol.Contains( this ) )
        {
          return copyProtocol[this];
        }
        MaxTransferTimeDetailList maxTransferTime = new MaxTransferTimeDetailList( this, CopyKind.DeepCopy, copyProtocol );
        maxTransferTime.InitializeByORMapper();
        return maxTransferTime;
      }
      private void InitializeByConstructor()
      {
        if ( GetType() == typeof( MaxTransferTimeDetailList ) )
        {
          InitializeSubsettedRolls();
        }
      }
      public override object ShallowCopy()
      {
        MaxTransferTimeDetailList maxTransferTime = new MaxTransferTimeDetailList( this, CopyKind.ShallowCopy, null );
        maxTransferTime.InitializeByORMapper();
        return maxTransferTime;
      }
    }

    #endregion Nested Types
  }
}
