/*
 * Models a delegation connection inside a composition type. One end pairs the owning composition
 * with a delegation port, and the other pairs a software component part with one of its assembly
 * ports. Static checks decide whether such a pair may be connected: first at value level (parent
 * chain, externally defined ports), then at type level through the inherited CheckConnection,
 * which is given three interface-checking delegates defined here. TryDelegationConnection and
 * ConnectPorts build a connection only when that check passes. The two nested end classes each
 * hold two named references that are created empty, registered as owned entities and then pointed
 * at their targets; the outer class hooks deletion of either port so the connection deletes
 * itself.
 */
using System;
using System.Collections.Generic;
using torneTec.Common.MessageHandler;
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
    /// <summary>Delegation connection of ports.</summary>
    /// <seealso cref="SoftwareComponent.CompositionType.DelegationConnections" />
    /// <seealso cref="IDelegationConnection" />
    [Serializable()]
    public class DelegationConnection : Connection<DelegationPortPart, CompositionType, AssemblyPortPart, SoftwareComponentPart>, IDelegationConnection, IPropertyDialogElement

    {
        #region Fields
        #endregion Fields
        #region Private Methods
        // constructor for shallow and deep copy
        protected DelegationConnection(DelegationConnection source, CopyKind copyKind, ICopyProtocol copyProtocol)
          : base(source, copyKind, copyProtocol)
        {
            // The copy kind decides how each end is duplicated. Deep copies hand the shared copy
            // protocol down to the ends, while shallow copies call ShallowCopy on them without it,
            // which is why ShallowCopy below passes null for the protocol.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // An end missing in the source stays missing in the clone. The as-cast also
                    // yields null if the copied object is not a DelegationConnectionEnd, so the
                    // field can be null after this branch either way.
                    if (source.firstDelegationEnd != null)
                        this.firstDelegationEnd = source.firstDelegationEnd.DeepCopy(copyProtocol) as DelegationConnectionEnd;
                    else
                        this.firstDelegationEnd = null;

                    // Same rule for the assembly side: a null source end gives a null clone end,
                    // and the copy is kept only if it is a DelegationAssemblyConnectionEnd.
                    if (source.secondAssemblyEnd != null)
                        this.secondAssemblyEnd = source.secondAssemblyEnd.DeepCopy(copyProtocol) as DelegationAssemblyConnectionEnd;
                    else
                        this.secondAssemblyEnd = null;
                    
                    // Leaving the switch here skips the shallow branch, so each end is copied
                    // exactly once per constructor call.
                    break;
                case CopyKind.ShallowCopy:
                    // The shallow branch does not read copyProtocol, so a null protocol is
                    // accepted on this path.
                    if (source.firstDelegationEnd != null)
                        this.firstDelegationEnd = source.firstDelegationEnd.ShallowCopy() as DelegationConnectionEnd;
                    else
                        this.firstDelegationEnd = null;

                    // The assembly end is duplicated with ShallowCopy as well, so both ends of a
                    // shallow clone come from the same kind of copy.
                    if (source.secondAssemblyEnd != null)
                        this.secondAssemblyEnd = source.secondAssemblyEnd.ShallowCopy() as DelegationAssemblyConnectionEnd;
                    else
                        this.secondAssemblyEnd = null;
                    
                    break;
                // Any CopyKind value other than the two handled, for example an integer cast to
                // the enum, ends construction with an ArgumentException.
                default:
                    // The message carries the enum's string form so the rejected value shows up in
                    // the exception text.
                    string errorMessage = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(errorMessage);
            }
            // Runs after the switch so it receives the final end fields for either copy kind,
            // assembly end first and then delegation end; an end that stayed null is passed as it
            // is.
            UpdateOwnerAfterCopy(this.secondAssemblyEnd);
            UpdateOwnerAfterCopy(this.firstDelegationEnd);
                        
        }

        /// <summary>
        /// Only forwards to the base implementation; this class adds no fields of its own to the
        /// shallow update.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            base.ShallowEntityUpdate(sourceEntity);
        }
        // shallow copy
        /// <summary><seealso cref="EntityBase.ShallowCopy" />.</summary>
        /// <returns>A shallow copy of this instance.</returns>   
        public override object ShallowCopy()
        {
            // The shallow path of the copy constructor never reads the protocol, so null is passed
            // here.
            DelegationConnection clone = new DelegationConnection(this, CopyKind.ShallowCopy, null);
            // Unlike DeepCopy, the clone is finished with InitializeShallowCopy, which receives
            // the source instance rather than going through InitializeByORMapper.
            clone.InitializeShallowCopy(this);
            return clone;
        }
        // deep copy
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // If the protocol already holds an entry for this instance, that entry is returned
            // instead of a new clone, so an entity reached along several paths of one deep copy is
            // not cloned twice.
            if (copyProtocol.Contains(this))
                return copyProtocol[this];

            // The deep path of the copy constructor deep-copies both ends through the same
            // protocol.
            DelegationConnection clone = new DelegationConnection(this, CopyKind.DeepCopy, copyProtocol);
            // InitializeByORMapper on the clone runs InternalInitialize, which hooks deletion of
            // both ports when they resolve, and registers the ends as owned entities when the
            // runtime type is exactly DelegationConnection.
            clone.InitializeByORMapper();
            return clone;
        }

        #endregion Private Methods
        #region Public Methods
        /// <summary>Checks whether the delegation connection of the two ports is allowed.</summary>
        /// <param name="owner">The owner (composition type) of the connection.</param>
        /// <param name="delegationPort">The delegation port of the connection.</param>
        /// <param name="assemblyPort">The assembly port of the connection.</param>
        /// <param name="softwareComponent">The software component of the connection.</param>
        /// <param name="messages">An array of message containers that shall be used to store the messages occurring during the check.</param>
        /// <returns>The result of the check.</returns>
        public static CheckConnectionResult CheckDelegationConnection(CompositionValue owner, PortValue delegationPort, PortValue assemblyPort, SoftwareComponentValue softwareComponent, params EntityMessageContainer[] messages)
        {
            
            // A freshly built result is the starting point; the early returns below set only
            // PortConnectivity on it.
            CheckConnectionResult checkConnectionResult = new CheckConnectionResult();
            // Each element must belong to the given composition: the delegation port and the
            // software component directly, the assembly port through that component. Any mismatch
            // ends the check with PortHasWrongParent before the external-definition tests run.
            if (delegationPort.Owner != owner || softwareComponent.Owner != owner || assemblyPort.Owner != softwareComponent)
            {
                checkConnectionResult.PortConnectivity = PortConnectivity.PortHasWrongParent;                
                return checkConnectionResult;
            }
            // The delegation port is tested before the assembly port. Either one being externally
            // defined gives the same PortIsExternalDefined result, so the caller cannot tell from
            // the result which end caused it.
            if (delegationPort.ExternalDefined)
            {
                checkConnectionResult.PortConnectivity = PortConnectivity.PortIsExternalDefined;
                return checkConnectionResult;
            }
            if (assemblyPort.ExternalDefined)
            {
                checkConnectionResult.PortConnectivity = PortConnectivity.PortIsExternalDefined;
                return checkConnectionResult;
            }

            // allow to delegate port over different layer
            if (owner.CompositionEntityPart.CheckGetTarget() && owner.CompositionEntityPartTarget != null && owner.CompositionEntityPartTarget.CompositionEntityType != null &&
                delegationPort.PortEntityPart.CheckGetTarget() && delegationPort.PortEntityPartTarget != null && delegationPort.PortEntityPartTarget.DelegateToPort.CheckGetTarget() && delegationPort.PortEntityPartTarget.DelegateToPortTarget != null &&
                assemblyPort.PortEntityPart.CheckGetTarget() && assemblyPort.PortEntityPartTarget != null &&
                softwareComponent.SoftwareComponentEntityPart.CheckGetTarget() && softwareComponent.SoftwareComponentEntityPartTarget != null)
                checkConnectionResult = CheckDelegationConnection(owner.CompositionEntityPartTarget.CompositionEntityType, delegationPort.PortEntityPartTarget.DelegateToPortTarget, assemblyPort.PortEntityPartTarget, softwareComponent.SoftwareComponentEntityPartTarget, messages);

            // Reached either with the type-level result or, when any part of the long resolution
            // condition failed (for example the delegation port has no DelegateToPort target),
            // with the freshly constructed result. The type-level call maps the delegation port
            // value to its DelegateToPort target, not to its own port type, and forwards the
            // caller's containers.
            return checkConnectionResult;
        }

        /// <summary>Checks whether the delegation connection is allowed if the delegation port is in the same composition than the assembly port and the software component.</summary>
        /// <param name="owner">The owner (composition type) of the connection.</param>
        /// <param name="delegationPort">The delegation port of the connection.</param>
        /// <param name="assemblyPort">The assembly port of the connection.</param>
        /// <param name="softwareComponent">The software component of the connection.</param>
        /// <param name="messages">An array of message containers that shall be used to store the messages occurring during the check.</param>
        /// <returns>The result of the check.</returns>
        public static CheckConnectionResult CheckDelegationConnection(CompositionType owner, DelegationPortPart delegationPort, AssemblyPortPart assemblyPort, SoftwareComponentPart softwareComponent, params EntityMessageContainer[] messages)
        {
            // prepare check
            CheckConnectionResult checkConnectionResult = new CheckConnectionResult();
            // Stays null when the caller passed no containers, so no root message is built and
            // nothing is added to any container.
            CheckConnectionWarningMessage checkConnectionMessage = null;
            // A params call without arguments gives an empty array, so a call such as the one in
            // TryDelegationConnection arrives here with Length 0 and skips message creation.
            if (messages != null && messages.Length > 0)
            {
                // create the new root message for the CheckConnection that contains all warning messages as children
                checkConnectionMessage = new CheckConnectionWarningMessage();

            }
            // check connection            
            checkConnectionResult = CheckConnection(owner, delegationPort, owner, assemblyPort, softwareComponent, AreDelegationConnectionPartnersWithEqualInterfacesCount, CheckInterfacesCompatibility, CheckInterfacesCompatibilityWithSelector, checkConnectionMessage);

            // The root message is filled only after the check because
            // CreateRootMessageForConnectionState is given the final result. Only the first
            // container receives it; any further containers in the array are left untouched.
            if (messages != null && messages.Length > 0)
            {
                
                // create the new root message for the Delgation Connection that contains all warning messages (SVC) as children
                CreateRootMessageForDelegationConnectionState(delegationPort, assemblyPort, softwareComponent, checkConnectionResult, checkConnectionMessage);
                // The root message with its collected warning children goes into messages[0]
                // alone.
                messages[0].AddMessage(checkConnectionMessage);
            }            
            return checkConnectionResult;
        }
        /// <summary>
        /// Builds the two endpoint labels of the root message: the source is the assembly port
        /// name, a slash and the component name, and the target is the delegation port name. For
        /// example port P on component C delegated to port D gives source P/C and target D.
        /// </summary>
        private static void CreateRootMessageForDelegationConnectionState(DelegationPortPart delegationPort, AssemblyPortPart assemblyPort, SoftwareComponentPart softwareComponent, CheckConnectionResult checkConnectionResult, CheckConnectionWarningMessage checkConnectionMessage)
        {
            string source = assemblyPort.Name + "/" + softwareComponent.Name;
            string target = delegationPort.Name;
            CreateRootMessageForConnectionState(source, target, checkConnectionResult, checkConnectionMessage);
        }

        /// <summary>
        /// Checks whether both ports have the same number of client/server, sender/receiver and mode switch interfaces.
        /// </summary>
        /// <param name="assemblyPort">The assembly port.</param>
        /// <param name="delegationPort">The delegation port.</param>
        /// <param name="checkConnectionMessage">Used to also test if the number of interfaces is equal. </param>
        /// <returns>
        /// Returns true if the count of their available interfaces is equal, false if not.
        /// If the optional parameter checkConnectionMessage is not null, any found incompatibilities are
        /// added as warning messages to this message.
        /// </returns>
        public static bool AreDelegationConnectionPartnersWithEqualInterfacesCount(PortPart assemblyPort, PortPart delegationPort, CheckConnectionWarningMessage checkConnectionMessage)
        {
            // Starts true and is set false by any mismatching group, so a true return means all
            // three groups of counts match.
            bool hasOperationIssue = true;

            // Client and server counts are compared separately but reported together. For example
            // 2 clients against 1 gives false and a single client/server warning, even when the
            // server counts are equal.
            if (assemblyPort.Clients.Count != delegationPort.Clients.Count || assemblyPort.Server.Count != delegationPort.Server.Count)
            {
                // Cleared without returning, so the remaining groups are still compared and can
                // add their own warnings.
                hasOperationIssue = false;
                if (checkConnectionMessage != null)
                    checkConnectionMessage.AddChild(new CheckConnectionWarningSubMessage(SoftwareSystemsResources.UnableToConnectPortsWithDifferentNumberOfClientServerInterfacesErrorProviderString));
            }

            // Checked even after an earlier mismatch, so every mismatching group contributes its
            // own warning when a message is given.
            if (assemblyPort.Sender.Count != delegationPort.Sender.Count || assemblyPort.Receiver.Count != delegationPort.Receiver.Count)
            {
                hasOperationIssue = false;
                if (checkConnectionMessage != null)
                    checkConnectionMessage.AddChild(new CheckConnectionWarningSubMessage(SoftwareSystemsResources.UnableToConnectPortsWithDifferntNumberOfSenderReceiverInterfacesErrorProviderString));
            }

            // Mode switch interfaces form the third group, compared by mode sender and mode
            // receiver counts.
            if (assemblyPort.ModeSender.Count != delegationPort.ModeSender.Count || assemblyPort.ModeReceiver.Count != delegationPort.ModeReceiver.Count)
            {
                hasOperationIssue = false;
                if (checkConnectionMessage != null)
                    checkConnectionMessage.AddChild(new CheckConnectionWarningSubMessage(SoftwareSystemsResources.UnableToConnectPortsWithDifferentNumberOfModeSwitchInterfacesErrorProviderString));
            }
            // Example: equal client/server and sender/receiver counts but 1 mode receiver against
            // 0 returns false with exactly one warning, the mode switch one.
            return hasOperationIssue;
        }

        /// <summary>
        /// Returns checkConnectionPortMessage without warning submessages, if for every interface on one side can be found a compatible interface on the other side.
        /// If no compatible interface can be found, checkConnectionPortMessage is returned with a warning submessage added.
        /// </summary>
        public static CheckConnectionResult CheckInterfacesCompatibility(PortPart firstPort, PortPart secondPort, CheckConnectionWarningMessage checkConnectionMessage)
        {

            // Only interfaces of firstPort are looked up in secondPort, so the check runs in one
            // direction; an interface present only on secondPort does not lower the result.
            CheckConnectionResult checkConnectionResult = new CheckConnectionResult();
            // test if port has no interfaces at all
            if (PortsContainNoInterfaces(firstPort, secondPort))
            {
                // With no interfaces, as decided by PortsContainNoInterfaces, the six loops are
                // skipped and this value is returned.
                checkConnectionResult.PortConnectivity = PortConnectivity.PortsContainNoInterfaces;                
            }
            else
            {
                // The optimistic state is set first. Each interface without a type-equal partner
                // then lowers the state to compatible (an incompatible state stays), and if it has
                // no compatible partner either, to incompatible.
                checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveTypeEqualInterfaces;                

                // Reused by every loop; it is reset to null or to a new instance for each
                // interface that has no type-equal partner.
                CheckConnectionWarningSubMessage subMessage;

                // client
                foreach (ClientServerInterfacePart clientInterface in firstPort.Clients)
                {
                    // test if type compatible partner found
                    if (secondPort.Clients.ContainsCompatibleInterface(clientInterface, InterfacePart.AreTypeEqualConnectionPartners))
                        continue;

                    // Lowered to compatible only from the type-equal state, so an incompatible
                    // result left by an earlier interface is never raised back.
                    if (checkConnectionResult.PortConnectivity != PortConnectivity.PortsHaveIncompatibleInterfaces)
                        checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveCompatibleInterfaces;

                    // A submessage is allocated only when warnings are collected. It is passed
                    // into the compatibility search and is kept only if that search fails;
                    // otherwise it is discarded.
                    subMessage = null;
                    if (checkConnectionMessage != null)
                        subMessage = new CheckConnectionWarningSubMessage();

                    // test if other partner found
                    if (!secondPort.Clients.ContainsCompatibleInterface(clientInterface, InterfacePart.AreCompatibleConnectionPartners, subMessage))
                    {
                        // Example: client A has a type-equal partner and client B has none and no
                        // compatible partner either. A is skipped, B first sets compatible and
                        // then incompatible here.
                        checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveIncompatibleInterfaces;
                        if (checkConnectionMessage != null)
                        {
                            // The text is set after the search has had the chance to fill the
                            // submessage, using the interface's string form in the resource
                            // format.
                            subMessage.SetMessageText(string.Format(SoftwareSystemsResources.NoCompatibleClientAvailableErrorProviderString, clientInterface));
                            checkConnectionMessage.AddChild(subMessage);
                        }
                        else
                        {
                            // Without a message to fill, nothing later can change an incompatible
                            // result, so the first incompatible client ends the whole check.
                            return checkConnectionResult;
                        }
                    }
                }

                // sender
                foreach (SenderReceiverInterfacePart senderType in firstPort.Sender)
                {
                    // test if type compatible partner found
                    if (secondPort.Sender.ContainsCompatibleInterface(senderType, InterfacePart.AreTypeEqualConnectionPartners))
                        continue;

                    // Same three-state downgrade as for clients, applied to each sender of
                    // firstPort against the senders of secondPort.
                    if (checkConnectionResult.PortConnectivity != PortConnectivity.PortsHaveIncompatibleInterfaces)
                        checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveCompatibleInterfaces;

                    // Allocated only when the caller collects warnings; when the compatible search
                    // succeeds it is dropped.
                    subMessage = null;
                    if (checkConnectionMessage != null)
                        subMessage = new CheckConnectionWarningSubMessage();

                    // test if other partner found
                    if (!secondPort.Sender.ContainsCompatibleInterface(senderType, InterfacePart.AreCompatibleConnectionPartners, subMessage))
                    {
                        // Incompatible is the lowest state and stays for the rest of the check.
                        checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveIncompatibleInterfaces;
                        if (checkConnectionMessage != null)
                        {
                            // The sender resource text is formatted with the sender interface that
                            // found no partner.
                            subMessage.SetMessageText(string.Format(SoftwareSystemsResources.NoCompatibleSenderAvailableErrorProviderString, senderType));
                            checkConnectionMessage.AddChild(subMessage);
                        }
                        else
                        {
                            // Returning early without messages leaves later groups (mode senders,
                            // servers, receivers, mode receivers) unexamined.
                            return checkConnectionResult;
                        }
                    }
                }

                // mode sender
                foreach (ModeSwitchInterfacePart modeSenderType in firstPort.ModeSender)
                {
                    // test if type compatible partner found
                    if (secondPort.ModeSender.ContainsCompatibleInterface(modeSenderType, InterfacePart.AreTypeEqualConnectionPartners))
                        continue;

                    // Mode senders follow the same rule: type-equal partners are skipped, anything
                    // else lowers the state to compatible unless it is already incompatible.
                    if (checkConnectionResult.PortConnectivity != PortConnectivity.PortsHaveIncompatibleInterfaces)
                        checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveCompatibleInterfaces;

                    // A new submessage per unmatched mode sender keeps the warnings of different
                    // interfaces apart.
                    subMessage = null;
                    if (checkConnectionMessage != null)
                        subMessage = new CheckConnectionWarningSubMessage();

                    // test if other partner found
                    if (!secondPort.ModeSender.ContainsCompatibleInterface(modeSenderType, InterfacePart.AreCompatibleConnectionPartners, subMessage))
                    {
                        // No compatible mode sender partner exists, so the result drops to
                        // incompatible.
                        checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveIncompatibleInterfaces;
                        if (checkConnectionMessage != null)
                        {
                            // The warning names the mode sender interface through its string form.
                            subMessage.SetMessageText(string.Format(SoftwareSystemsResources.NoCompatibleModeSenderAvailableErrorProviderString, modeSenderType));
                            checkConnectionMessage.AddChild(subMessage);
                        }
                        else
                        {
                            // Early return in the no-message case, as in the earlier loops.
                            return checkConnectionResult;
                        }
                    }
                }

                // server
                foreach (ClientServerInterfacePart serverType in firstPort.Server)
                {
                    // test if type compatible partner found
                    if (secondPort.Server.ContainsCompatibleInterface(serverType, InterfacePart.AreTypeEqualConnectionPartners))
                        continue;

                    // Servers are checked after the three sender-side groups; the downgrade rule
                    // is unchanged.
                    if (checkConnectionResult.PortConnectivity != PortConnectivity.PortsHaveIncompatibleInterfaces)
                        checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveCompatibleInterfaces;

                    // Null when no message is collected, so the search below gets no submessage to
                    // fill.
                    subMessage = null;
                    if (checkConnectionMessage != null)
                        subMessage = new CheckConnectionWarningSubMessage();

                    // test if other partner found
                    if (!secondPort.Server.ContainsCompatibleInterface(serverType, InterfacePart.AreCompatibleConnectionPartners, subMessage))
                    {
                        // A server without any compatible partner makes the whole result
                        // incompatible.
                        checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveIncompatibleInterfaces;
                        if (checkConnectionMessage != null)
                        {
                            // Server warnings use their own resource text, formatted with the
                            // unmatched server interface.
                            subMessage.SetMessageText(string.Format(SoftwareSystemsResources.NoCompatibleServerAvailableErrorProviderString, serverType));
                            checkConnectionMessage.AddChild(subMessage);
                        }
                        else
                        {
                            // Without messages the check stops at this server.
                            return checkConnectionResult;
                        }
                    }
                }

                // receiver
                foreach (SenderReceiverInterfacePart receiverType in firstPort.Receiver)
                {
                    // test if type compatible partner found
                    if (secondPort.Receiver.ContainsCompatibleInterface(receiverType, InterfacePart.AreTypeEqualConnectionPartners))
                        continue;

                    // Receivers are compared against secondPort's receivers with the same
                    // type-equal then compatible order.
                    if (checkConnectionResult.PortConnectivity != PortConnectivity.PortsHaveIncompatibleInterfaces)
                        checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveCompatibleInterfaces;

                    // Fresh submessage per unmatched receiver when warnings are wanted.
                    subMessage = null;
                    if (checkConnectionMessage != null)
                        subMessage = new CheckConnectionWarningSubMessage();

                    // test if other partner found
                    if (!secondPort.Receiver.ContainsCompatibleInterface(receiverType, InterfacePart.AreCompatibleConnectionPartners, subMessage))
                    {
                        // Any receiver without a compatible partner sets the incompatible state.
                        checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveIncompatibleInterfaces;
                        if (checkConnectionMessage != null)
                        {
                            // Receiver warning text, formatted with the receiver interface.
                            subMessage.SetMessageText(string.Format(SoftwareSystemsResources.NoCompatibleReceiverAvailableErrorProviderString, receiverType));
                            checkConnectionMessage.AddChild(subMessage);
                        }
                        else
                        {
                            // Early return in the no-message case.
                            return checkConnectionResult;
                        }
                    }
                }

                // mode receiver
                foreach (ModeSwitchInterfacePart modeReceiverType in firstPort.ModeReceiver)
                {
                    // test if type compatible partner found
                    if (secondPort.ModeReceiver.ContainsCompatibleInterface(modeReceiverType, InterfacePart.AreTypeEqualConnectionPartners))
                        continue;

                    // Mode receivers are the last group; after this loop every interface of
                    // firstPort has been visited when messages are collected.
                    if (checkConnectionResult.PortConnectivity != PortConnectivity.PortsHaveIncompatibleInterfaces)
                        checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveCompatibleInterfaces;

                    // Submessage handling matches the other five groups.
                    subMessage = null;
                    if (checkConnectionMessage != null)
                        subMessage = new CheckConnectionWarningSubMessage();

                    // test if other partner found
                    if (!secondPort.ModeReceiver.ContainsCompatibleInterface(modeReceiverType, InterfacePart.AreCompatibleConnectionPartners, subMessage))
                    {
                        // An unmatched mode receiver leaves the result incompatible.
                        checkConnectionResult.PortConnectivity = PortConnectivity.PortsHaveIncompatibleInterfaces;
                        if (checkConnectionMessage != null)
                        {
                            // Mode receiver warning text, formatted with the interface.
                            subMessage.SetMessageText(string.Format(SoftwareSystemsResources.NoCompatibleModeReceiverAvailableErrorProviderString, modeReceiverType));
                            checkConnectionMessage.AddChild(subMessage);
                        }
                        else
                        {
                            // Without messages the check ends here as well.
                            return checkConnectionResult;
                        }
                    }
                }
            }
            // When messages are collected, every unmatched interface of all six groups has added a
            // warning by now. Without messages, the loop order decides where the check stops: an
            // incompatible client stops it before any sender is looked at.
            return checkConnectionResult;
        }

        /// <summary>
        /// Returns true if the firstPort has any compatibles that are either of equal type or compatible.
        /// </summary>
        public static bool CheckInterfacesCompatibilityWithSelector(PortPart firstPort, PortPart secondPort)
        {
            // Returns true at the first interface of firstPort, in any of the six kinds, that has
            // a type-equal or merely compatible partner of the same kind on secondPort; the
            // type-equal test runs first and short-circuits the second.
            foreach (ClientServerInterfacePart clientInterface in firstPort.Clients)
            {
                if (secondPort.Clients.ContainsCompatibleInterface(clientInterface, InterfacePart.AreTypeEqualConnectionPartners) ||
                    secondPort.Clients.ContainsCompatibleInterface(clientInterface, InterfacePart.AreCompatibleConnectionPartners))
                    return true;
            }

            // Senders are only reached when no client of firstPort found any partner.
            foreach (SenderReceiverInterfacePart senderInterface in firstPort.Sender)
            {
                if (secondPort.Sender.ContainsCompatibleInterface(senderInterface, InterfacePart.AreTypeEqualConnectionPartners) ||
                    secondPort.Sender.ContainsCompatibleInterface(senderInterface, InterfacePart.AreCompatibleConnectionPartners))
                    return true;
            }

            foreach (ModeSwitchInterfacePart modeSenderInterface in firstPort.ModeSender)
            {
                if (secondPort.ModeSender.ContainsCompatibleInterface(modeSenderInterface, InterfacePart.AreTypeEqualConnectionPartners) ||
                    secondPort.ModeSender.ContainsCompatibleInterface(modeSenderInterface, InterfacePart.AreCompatibleConnectionPartners))
                    return true;
            }

            // Servers are searched after clients, senders and mode senders, in the same order as
            // CheckInterfacesCompatibility.
            foreach (ClientServerInterfacePart serverInterface in firstPort.Server)
            {
                if (secondPort.Server.ContainsCompatibleInterface(serverInterface, InterfacePart.AreTypeEqualConnectionPartners) ||
                    secondPort.Server.ContainsCompatibleInterface(serverInterface, InterfacePart.AreCompatibleConnectionPartners))
                    return true;
            }

            foreach (SenderReceiverInterfacePart receiverInterface in firstPort.Receiver)
            {
                if (secondPort.Receiver.ContainsCompatibleInterface(receiverInterface, InterfacePart.AreTypeEqualConnectionPartners) ||
                    secondPort.Receiver.ContainsCompatibleInterface(receiverInterface, InterfacePart.AreCompatibleConnectionPartners))
                    return true;
            }

            foreach (ModeSwitchInterfacePart modeReceiverInterface in firstPort.ModeReceiver)
            {
                if (secondPort.ModeReceiver.ContainsCompatibleInterface(modeReceiverInterface, InterfacePart.AreTypeEqualConnectionPartners) ||
                    secondPort.ModeReceiver.ContainsCompatibleInterface(modeReceiverInterface, InterfacePart.AreCompatibleConnectionPartners))
                    return true;
            }

            // Also reached when firstPort has no interfaces at all, so an empty first port gives
            // false whatever the second port holds.
            return false;
        }

        /// <summary>Checks whether the given ports are already connected by a delegation connection of the composition type.
        /// </summary>
        /// <param name="owner">The composition type the delegation connection shall be created in.</param>
        /// <param name="assemblyPort">One port of the delegation connection.</param>
        /// <param name="softwareComponent">The software component of the delegation connection.</param>
        /// <param name="delegationPort">One port of the delegation connection.</param>
        /// <returns>True if there already exists a delegation connection of the given ports.</returns>
        public static bool PortsAreAlreadyConnected(CompositionType owner, AssemblyPortPart assemblyPort, SoftwareComponentPart softwareComponent, DelegationPortPart delegationPort)
        {
            // Each existing delegation connection of the composition is compared on both ends: the
            // assembly end by component and port, the delegation end by port within that
            // connection's composition owner.
            foreach (DelegationConnection connection in owner.DelegationConnections)
            {
                // Temporary references are built for every connection visited; a match needs both
                // ends to agree.
                if (connection.IsConnectionEnd(ObjectReference.CreateTemporaryReference(softwareComponent), ObjectReference.CreateTemporaryReference(assemblyPort))
                    && connection.IsConnectionEnd(ObjectReference.CreateTemporaryReference(delegationPort)))
                    return true;
            }
            // No match was found, which includes a composition with no delegation connections.
            return false;
        }

        /// <summary>
        /// Returns false when the port includes a server and the composition already uses that port
        /// in some connection; a null port, or one without a server, counts as unique.
        /// </summary>
        internal static bool CheckUniqueClient(CompositionType owner, DelegationPortPart port)
        {
            if (port != null && port.IsServerIncluded && owner.IsPortUsedInConnection(NamedObjectReference.CreateTemporaryNamedReference(port)))
                return false;
            return true;
        }


        /// <summary>
        /// True only for a non-null port that has at least one mode receiver and is already used in
        /// a connection of the composition; all other cases give false.
        /// </summary>
        internal static bool CheckModeReceiverAlreadyInUse(CompositionType owner, DelegationPortPart port)
        {
            bool exists = false;            
            if (port != null && port.ModeReceiver.Count > 0 && owner.IsPortUsedInConnection(NamedObjectReference.CreateTemporaryNamedReference(port)))
                exists = true;
            return exists;
        }

        #endregion Public Methods
        #region Creation Methods

        #region Static factory methods

        /// <summary>Tries to connect the given ports of the given software components and returns the created connection.</summary>
        /// <param name="owner">The composition type the delegation connection shall be created in.</param>
        /// <param name="delegationPort">One port of the delegation connection.</param>
        /// <param name="assemblyPort">One port of the delegation connection.</param>
        /// <param name="secondSoftwareComponent">The software component of the delegation connection.</param>
        /// <param name="createdConnection">(Out parameter) The created connection if this operation was successful.</param>
        /// <returns>True if the connection was successfully created, false if the ports of the software components are not allowed to be connected.</returns>
        public static bool TryDelegationConnection(CompositionType owner, DelegationPortPart delegationPort, AssemblyPortPart assemblyPort, SoftwareComponentPart secondSoftwareComponent, out DelegationConnection createdConnection)
        {
            // No containers are passed, so no messages are built and only the check's result is
            // used as the condition.
            if (CheckDelegationConnection(owner, delegationPort, assemblyPort, secondSoftwareComponent))
            {
                // Only reached after a passing check; the private constructor builds both ends and
                // runs InitializeByConstructor.
                createdConnection = new DelegationConnection(owner, delegationPort, assemblyPort, secondSoftwareComponent);
                return true;
            }
            else
            {
                // The out parameter must be assigned on every path, so a failed check yields null
                // alongside false.
                createdConnection = null;
                return false;
            }
        }

        /// <summary>Connects the given ports of the given software components.</summary>
        /// <param name="owner">The composition type the delegation connection shall be created in.</param>
        /// <param name="delegationPort">One port of the delegation connection.</param>
        /// <param name="assemblyPort">One port of the delegation connection.</param>
        /// <param name="secondSoftwareComponent">The software component of the delegation connection.</param>
        /// <returns>The delegation connection created.</returns>
        /// <exception cref="IncompatiblePortsException">The connection operation failed since the ports are not compatible.</exception>
        public static DelegationConnection ConnectPorts(CompositionType owner, DelegationPortPart delegationPort, AssemblyPortPart assemblyPort, SoftwareComponentPart secondSoftwareComponent)
        {
            // Assigned by the out parameter of TryDelegationConnection below.
            DelegationConnection createdConnection = null;
            // The throwing form of TryDelegationConnection: the same check, but failure becomes an
            // exception instead of a false return.
            if (TryDelegationConnection(owner, delegationPort, assemblyPort, secondSoftwareComponent, out createdConnection))
            {
                return createdConnection;
            }
            else
            {
                // The exception is given both ports; the software component is not passed to it.
                throw new IncompatiblePortsException(delegationPort, assemblyPort);
            }
        }
        #endregion Static factory methods

        #region Constructors
        /// <summary>
        /// Creates the delegation end from the composition and delegation port and the assembly end
        /// from the component part and assembly port, passing both to the base constructor before
        /// InitializeByConstructor hooks the ports' deletion.
        /// </summary>
        private DelegationConnection(CompositionType owner, DelegationPortPart delegationPort, AssemblyPortPart assemblyPort, SoftwareComponentPart secondSoftwareComponent)
          : base(owner, new DelegationConnectionEnd(owner, delegationPort), new DelegationAssemblyConnectionEnd(secondSoftwareComponent, assemblyPort))
        {
            // initialize composition type and port
            this.InitializeByConstructor();
        }


        #endregion Constructors
        
        /// <summary>Checks whether the delegation connection is still allowed.
        /// </summary>
        /// <param name="messages">A list of message containers that shall be used to store the messages occurring during the check.</param>
        /// <returns>The result of the check.</returns>
        /// <seealso cref="CheckConnectionResult"/>
        public override CheckConnectionResult CheckConnection(params EntityMessageContainer[] messages)
        {
            // Any part that cannot be resolved stays null and is passed on as null to the
            // type-level check.
            DelegationPortPart delegationPort = null;            
            AssemblyPortPart portPart = null;
            SoftwareComponentPart softwareComponent = null;
            // The composition that owns this connection serves as the owner of the check.
            CompositionType owner = this.CompositionOwner;

            // The assembly side is taken only when both its port and its component resolve; a
            // resolvable port with an unresolvable component leaves both null.
            if(this.AssemblyPortEnd !=null)
               if (this.AssemblyPortEnd.Port.CheckGetTarget() &&
                this.AssemblyPortEnd.SoftwareComponent.CheckGetTarget())
            {
                portPart = this.AssemblyPortEnd.PortTarget;
                softwareComponent = this.AssemblyPortEnd.SoftwareComponentTarget;
            }
            // The delegation port needs only its own port reference to resolve, since its
            // composition is the owner itself.
            if(this.DelegationPortEnd !=null)
                if (this.DelegationPortEnd.Port.CheckGetTarget())
                   delegationPort = this.DelegationPortEnd.PortTarget;

            // Stores the result so LastCheckConnectionResult reflects the latest check, and
            // forwards the caller's containers unchanged.
            this.LastCheckConnectionResult = CheckDelegationConnection(owner, delegationPort, portPart, softwareComponent, messages);                        
            return LastCheckConnectionResult;
        }

        #endregion Creation Methods
        #region ConnectionEnds
        #region public (sub-)classes

        /// <summary>Represents the delegation port side of the connection.</summary>
        [Serializable()]
        public class DelegationConnectionEnd : ConnectionEnd<CompositionType, DelegationPortPart>

        {
            #region Fields
            #endregion Fields

            #region Private Methods

            // constructor for shallow and deep copy
            protected DelegationConnectionEnd(DelegationConnectionEnd source, CopyKind copyKind, ICopyProtocol copyProtocol)
              : base(source, copyKind, copyProtocol)
            {
                // Both references are copied without a null test. Deep copies pass the protocol on
                // to each reference, shallow copies duplicate them without one.
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        this.softwareComponent = source.softwareComponent.DeepCopy(copyProtocol) as NamedObjectReference;
                        
                        this.port = source.port.DeepCopy(copyProtocol) as NamedObjectReference;
                        break;
                    case CopyKind.ShallowCopy:
                        this.softwareComponent = source.softwareComponent.ShallowCopy() as NamedObjectReference;
                        
                        this.port = source.port.ShallowCopy() as NamedObjectReference;
                        break;
                    default:
                        // Unknown copy kinds throw, as in the outer class.
                        string errorMessage = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(errorMessage);
                }
                // Called once both references exist on the clone, port first and then component.
                this.UpdateOwnerAfterCopy(this.port);
                this.UpdateOwnerAfterCopy(this.softwareComponent);
                                
            }

            /// <summary>
            /// Only forwards to the base implementation.
            /// </summary>
            protected override void ShallowEntityUpdate(EntityBase sourceEntity)
            {
                base.ShallowEntityUpdate(sourceEntity);
            }
            // shallow copy
            /// <summary><seealso cref="EntityBase.ShallowCopy" />.</summary>
            /// <returns>Thes shallow copy of this instance.</returns>   
            public override object ShallowCopy()
            {
                // The shallow path ignores the protocol, so null is passed.
                DelegationConnectionEnd clone = new DelegationConnectionEnd(this, CopyKind.ShallowCopy, null);
                clone.InitializeShallowCopy(this);
                return clone;
            }

            // deep copy
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                // A clone already recorded in the protocol is returned as is, so this end is
                // copied once per deep copy.
                if (copyProtocol.Contains(this))
                    return copyProtocol[this];

                DelegationConnectionEnd clone = new DelegationConnectionEnd(this, CopyKind.DeepCopy, copyProtocol);
                // The ORMapper initialization registers the copied references as owned entities
                // when the runtime type matches exactly.
                clone.InitializeByORMapper();
                return clone;
            }

            #endregion Private Methods
            #region Public Methods


            #endregion Public Methods
            #region Creation Methods

            /// <summary>Creates the connection end of the given composition type and delegation port.</summary>
            /// <param name="swc">The composition type of the connection end.</param>
            /// <param name="port">The delegation port of the connection end.</param>
            public DelegationConnectionEnd(CompositionType swc, DelegationPortPart port)
              : base(swc, port)
            {
                // set owner and init subsetted rolls
                this.InitializeByConstructor();

                // update not subsetted rolls
                this.softwareComponent.Update(swc);
                // The empty references created by Initialize are pointed at the given composition
                // and port only after InitializeByConstructor has registered them and made this
                // end persistent.
                this.port.Update(port);
            }

            #region Constructors
            /// <summary>Create a DelegationConnection.FirstDelegationEnd instance with a ORInitializer</summary>
            /// <param name="init">Contains a set of data needed to initialize the instance.</param>
            public DelegationConnectionEnd(ORInitialize init)
              : base(init)
            {
                // Only creates empty typed references; their registration as owned entities is
                // left to InitializeByORMapper.
                this.Initialize();
            }
            #endregion Constructors

            #endregion Creation Methods
            #region Common Collection
            /// <summary><seealso cref="ConnectionEnd{OwnerType,PortType}.InternalPort" />.</summary>
            protected override NamedObjectReference InternalPort
            {
                get
                {
                    // Hands the raw field to the generic base, without the check path that the
                    // Port property uses.
                    return this.port;
                }
                set
                {
                    // Replaces the reference object itself; the new one is not registered as an
                    // owned entity here.
                    this.port = value;
                }
            }

            /// <summary><seealso cref="ConnectionEnd{OwnerType,PortType}.InternalSoftwareComponent" />.</summary>
            protected override NamedObjectReference InternalSoftwareComponent
            {
                get
                {
                    // Raw field access for the base class, mirroring InternalPort.
                    return this.softwareComponent;
                }
                set
                {
                    // Replaces the composition reference without registration.
                    this.softwareComponent = value;
                }
            }
            #endregion Common Collection

            #region Getter
            #region RefEnd
            /// <inheritdoc />
            public override NamedObjectReference SoftwareComponent
            {
                get
                {
                    NamedObjectReference value;
                    // IgnoreMessages keeps property reads free of messages; because the checks of
                    // this role always pass, the field itself is returned.
                    this.TryGetSoftwareComponent(out value, ErrorHandlingEnum.IgnoreMessages);
                    return value;
                }
            }
            /// <inheritdoc />
            /// <seealso cref="SoftwareComponent"/>            
            public override CompositionType SoftwareComponentTarget
            {
                get
                {
                    NamedObjectReference softwareComponent;
                    this.TryGetSoftwareComponent(out softwareComponent, ErrorHandlingEnum.IgnoreMessages);
                    // The as-cast gives null when the referenced target is not a CompositionType,
                    // so callers must allow for a null target.
                    return softwareComponent.NamedTarget as CompositionType;
                }
            }      
            #endregion RefEnd
            /// <inheritdoc />
            public override DelegationPortPart PortTarget
            {
                get 
                {
                    NamedObjectReference port;
                    this.TryGetPort(out port, ErrorHandlingEnum.IgnoreMessages);
                    // Resolved the same way as the composition, but cast to DelegationPortPart.
                    return port.NamedTarget as DelegationPortPart;
                }
            }
                      
            /// <inheritdoc />
            public override NamedObjectReference Port
            {
                get
                {
                    NamedObjectReference value;
                    // Reads through the same Try path, returning the field.
                    this.TryGetPort(out value, ErrorHandlingEnum.IgnoreMessages);
                    return value;
                }
            }
            
            #endregion Getter

            #region API for Roles

            #region (SoftwareComponent)


            /// <inheritdoc />
            /// <seealso cref="SoftwareComponent"/>
            public override bool TryGetSoftwareComponent(out NamedObjectReference value, params EntityMessageContainer[] messages)
            {
                // The public form always reports with ShowMessages.
                return this.TryGetSoftwareComponent(out value, ErrorHandlingEnum.ShowMessages, messages);
            }
            private bool TryGetSoftwareComponent(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // value is the field on success and null otherwise; with
                // InternalCheckGetSoftwareComponent returning true, the false branch is not
                // reached here.
                bool returnValue = true;

                if (this.CheckGetSoftwareComponent(errorHandling, messages))
                    value = this.GetSoftwareComponent();
                else
                {
                    returnValue = false;
                    value = null;
                }

                return returnValue;
            }            
            /// <inheritdoc />
            /// <seealso cref="SoftwareComponent"/>
            public override bool CheckGetSoftwareComponent(params EntityMessageContainer[] messages)
            {
                return this.CheckGetSoftwareComponent(ErrorHandlingEnum.ShowMessages, messages);
            }
            internal override bool CheckGetSoftwareComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // RemoveMessages clears errors stored under the SoftwareComponentGui key before
                // checking; the other modes leave stored errors in place.
                if (errorHandling == ErrorHandlingEnum.RemoveMessages)
                    this.PropertyErrorMessages.Remove(SoftwareComponentPropertyName);
                bool returnValue = this.InternalCheckGetSoftwareComponent(errorHandling, messages);
                return returnValue;
            }
            internal override bool InternalCheckGetSoftwareComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {

                // No condition applies to reading the composition reference.
                return true;
            }
            

            #endregion SoftwareComponent

            #region Port

            /// <inheritdoc />
            /// <seealso cref="Port"/>
            public override bool TryGetPort(out NamedObjectReference value, params EntityMessageContainer[] messages)
            {
                // Public port access reports with ShowMessages.
                return this.TryGetPort(out value, ErrorHandlingEnum.ShowMessages, messages);
            }
            private bool TryGetPort(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool returnValue = true;

                // The port check always passes here, so value becomes the port field.
                if (this.CheckGetPort(errorHandling, messages))
                    value = this.GetPort();
                else
                {
                    returnValue = false;
                    value = null;
                }

                return returnValue;
            }
            /// <inheritdoc />
            /// <seealso cref="Port"/>
            public override bool CheckGetPort(params EntityMessageContainer[] messages)
            {
                return this.CheckGetPort(ErrorHandlingEnum.ShowMessages, messages);
            }
            internal override bool CheckGetPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // RemoveMessages clears errors stored under the PortGui key.
                if (errorHandling == ErrorHandlingEnum.RemoveMessages)
                    this.PropertyErrorMessages.Remove(PortPropertyName);
                bool returnValue = this.InternalCheckGetPort(errorHandling, messages);
                return returnValue;
            }
            
            internal override bool InternalCheckGetPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {

                // No condition applies to reading the port reference.
                return true;
            }
            #endregion Port


            #endregion API for Roles

            #region Persistence
            #region Initialization
            private void Initialize()
            {
                // Creates an unbound reference tagged with CompositionType as its expected target
                // type; the constructors update it afterwards where a target is known.
                this.softwareComponent = new NamedObjectReference((INamedEntity)null, typeof(CompositionType));
                // The port reference is tagged with DelegationPortPart in the same way.
                this.port = new NamedObjectReference((INamedEntity)null, typeof(DelegationPortPart));
            }
            private void InitializeByConstructor()
            {
                this.Initialize();

                // The exact-type test keeps registration from running here when the instance is of
                // a derived class.
                if (this.GetType() == typeof(DelegationConnectionEnd)) this.InitializeSubsettedRolls();

                // MakePersistent is guarded by the same exact-type test and runs after
                // registration.
                if (this.GetType() == typeof(DelegationConnectionEnd)) this.MakePersistent();
            }

            /// <summary>Additional initialization for the Edit Channel. It has to be done after
            /// the ORMapper constructor and (after EnableNotifications on the master entity.</summary>
            public override void InitializeByORMapper()
            {
                // Registration follows the base ORMapper initialization, so the references created
                // by Initialize are registered only once that has run.
                base.InitializeByORMapper();

                if (this.GetType() == typeof(DelegationConnectionEnd)) this.InitializeSubsettedRolls();
            }

            #endregion Initialization

            #region Implement InitializeSubsettedRolls
            /// <summary><seealso cref="EntityBase.InitializeSubsettedRolls" />.</summary>
            protected override void InitializeSubsettedRolls()
            {
                // Both references are registered under their role names before the base
                // registration runs.
                this.OwnedEntities.RegisterEntity(this.softwareComponent, this, "SoftwareComponent");
                this.OwnedEntities.RegisterEntity(this.port, this, "Port");
                base.InitializeSubsettedRolls();
            }
            #endregion Implement InitializeSubsettedRolls


            #endregion Persistence
            #region Getter/Setter
            #region RefEnd
            

            private NamedObjectReference GetSoftwareComponent()
            {
                return this.softwareComponent;
            }
            #endregion RefEnd
            private NamedObjectReference GetPort()
            {
                return this.port;
            }
            #endregion Getter/Setter
            #region Fields of Attributes/RefEnds

            // property names used for error management - don't use the auto-generated property with the same purpose since its visibility can be changed due to a re-generation
            private const string SoftwareComponentPropertyName = "SoftwareComponentGui";
            private const string PortPropertyName = "PortGui";

            /// <summary>
            /// Reference to the composition side of this end, created empty by Initialize and
            /// updated by the main constructor.
            /// </summary>
            private NamedObjectReference softwareComponent;
            private Guid referenceId;
            /// <summary>
            /// Reference to the delegation port, handled the same way as the composition reference.
            /// </summary>
            private NamedObjectReference port;
            private Guid variantValue;
            #endregion Fields of Attributes/RefEnds
        }
        /// <summary>Represents the assembly port side of the connection.</summary>
        [Serializable()]
        public class DelegationAssemblyConnectionEnd : ConnectionEnd<SoftwareComponentPart, AssemblyPortPart>

        {
            #region Fields
            #endregion Fields

            #region Private Methods

            // constructor for shallow and deep copy
            protected DelegationAssemblyConnectionEnd(DelegationAssemblyConnectionEnd source, CopyKind copyKind, ICopyProtocol copyProtocol)
              : base(source, copyKind, copyProtocol)
            {
                // Deep copies pass the protocol to both references, shallow copies duplicate them
                // without it.
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        this.softwareComponent = source.softwareComponent.DeepCopy(copyProtocol) as NamedObjectReference;

                        this.port = source.port.DeepCopy(copyProtocol) as NamedObjectReference;
                        break;
                    case CopyKind.ShallowCopy:
                        this.softwareComponent = source.softwareComponent.ShallowCopy() as NamedObjectReference;
                        
                        this.port = source.port.ShallowCopy() as NamedObjectReference;
                        break;
                    default:
                        // Any other copy kind is rejected with an ArgumentException naming the
                        // value.
                        string errorMessage = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(errorMessage);
                }
                // Runs after both references are in place on the clone.
                this.UpdateOwnerAfterCopy(this.port);
                this.UpdateOwnerAfterCopy(this.softwareComponent);

            }

            /// <summary>
            /// Only forwards to the base implementation.
            /// </summary>
            protected override void ShallowEntityUpdate(EntityBase sourceEntity)
            {
                base.ShallowEntityUpdate(sourceEntity);
            }
            // shallow copy
            /// <summary><seealso cref="EntityBase.ShallowCopy" />.</summary>
            /// <returns>Thes shallow copy of this instance.</returns>   
            public override object ShallowCopy()
            {
                // The protocol is not used on the shallow path, so null is passed.
                DelegationAssemblyConnectionEnd clone = new DelegationAssemblyConnectionEnd(this, CopyKind.ShallowCopy, null);
                clone.InitializeShallowCopy(this);
                return clone;
            }

            // deep copy
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                // Returns the clone already made for this end under the same protocol, if any.
                if (copyProtocol.Contains(this))
                    return copyProtocol[this];

                DelegationAssemblyConnectionEnd clone = new DelegationAssemblyConnectionEnd(this, CopyKind.DeepCopy, copyProtocol);
                // Registers the copied references as owned entities when the runtime type is
                // exactly DelegationAssemblyConnectionEnd.
                clone.InitializeByORMapper();
                return clone;
            }

            #endregion Private Methods
            #region Public Methods


            #endregion Public Methods
            #region Creation Methods

            /// <summary>Creates the connection end of the given software component and assembly port.</summary>
            /// <param name="swc">The software component of the connection end.</param>
            /// <param name="port">The assembly port of the connection end.</param>
            public DelegationAssemblyConnectionEnd(SoftwareComponentPart swc, AssemblyPortPart port)
              : base(swc, port)
            {
                // set owner and init subsetted rolls
                this.InitializeByConstructor();

                // update not subsetted rolls
                this.softwareComponent.Update(swc);
                // The component and assembly port are set only after registration and
                // MakePersistent have run in InitializeByConstructor.
                this.port.Update(port);
            }

            #region Constructors
            /// <summary>Create a DelegationConnection.SecondAssemblyEnd instance with a ORInitializer</summary>
            /// <param name="init">Contains a set of data needed to initialize the instance.</param>
            public DelegationAssemblyConnectionEnd(ORInitialize init)
              : base(init)
            {
                // Only creates empty typed references; registration waits for
                // InitializeByORMapper.
                this.Initialize();
            }
            #endregion Constructors

            #endregion Creation Methods
            #region Common Collection
            /// <summary><seealso cref="ConnectionEnd{OwnerType,PortType}.InternalPort" />.</summary>
            protected override NamedObjectReference InternalPort
            {
                get
                {
                    // Raw field access for the generic base.
                    return this.port;
                }
                set
                {
                    this.port = value;
                }
            }

            /// <summary><seealso cref="ConnectionEnd{OwnerType,PortType}.InternalSoftwareComponent" />.</summary>
            protected override NamedObjectReference InternalSoftwareComponent
            {
                get
                {
                    // Raw access to the component reference for the base class.
                    return this.softwareComponent;
                }
                set
                {
                    this.softwareComponent = value;
                }
            }
            #endregion Common Collection

            #region Getter
            #region RefEnd
            /// <inheritdoc />
            public override NamedObjectReference SoftwareComponent
            {
                get
                {
                    NamedObjectReference value;
                    // With IgnoreMessages and an always-passing check, the component field is
                    // returned.
                    this.TryGetSoftwareComponent(out value, ErrorHandlingEnum.IgnoreMessages);
                    return value;
                }
            }
            /// <inheritdoc />
            /// <seealso cref="SoftwareComponent"/>            
            public override SoftwareComponentPart SoftwareComponentTarget
            {
                get
                {
                    NamedObjectReference softwareComponent;
                    this.TryGetSoftwareComponent(out softwareComponent, ErrorHandlingEnum.IgnoreMessages);
                    // The as-cast yields null when the target is not a SoftwareComponentPart.
                    return softwareComponent.NamedTarget as SoftwareComponentPart;
                }
            }
            #endregion RefEnd
            /// <inheritdoc />
            public override AssemblyPortPart PortTarget
            {
                get
                {
                    NamedObjectReference port;
                    this.TryGetPort(out port, ErrorHandlingEnum.IgnoreMessages);
                    // Resolved like the component but cast to AssemblyPortPart, so a target of
                    // another port type gives null.
                    return port.NamedTarget as AssemblyPortPart;
                }
            }

            /// <inheritdoc />
            public override NamedObjectReference Port
            {
                get
                {
                    NamedObjectReference value;
                    this.TryGetPort(out value, ErrorHandlingEnum.IgnoreMessages);
                    return value;
                }
            }

            #endregion Getter

            #region API for Roles

            #region (SoftwareComponent)


            /// <inheritdoc />
            /// <seealso cref="SoftwareComponent"/>
            public override bool TryGetSoftwareComponent(out NamedObjectReference value, params EntityMessageContainer[] messages)
            {
                // The public form reports with ShowMessages.
                return this.TryGetSoftwareComponent(out value, ErrorHandlingEnum.ShowMessages, messages);
            }
            private bool TryGetSoftwareComponent(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool returnValue = true;

                // The component check always passes, so value becomes the field.
                if (this.CheckGetSoftwareComponent(errorHandling, messages))
                    value = this.GetSoftwareComponent();
                else
                {
                    returnValue = false;
                    value = null;
                }

                return returnValue;
            }
            /// <inheritdoc />
            /// <seealso cref="SoftwareComponent"/>
            public override bool CheckGetSoftwareComponent(params EntityMessageContainer[] messages)
            {
                return this.CheckGetSoftwareComponent(ErrorHandlingEnum.ShowMessages, messages);
            }
            internal override bool CheckGetSoftwareComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // RemoveMessages clears stored errors under the SoftwareComponentGui key before
                // checking.
                if (errorHandling == ErrorHandlingEnum.RemoveMessages)
                    this.PropertyErrorMessages.Remove(SoftwareComponentPropertyName);
                bool returnValue = this.InternalCheckGetSoftwareComponent(errorHandling, messages);
                return returnValue;
            }
            internal override bool InternalCheckGetSoftwareComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {

                // No condition applies to reading the component reference.
                return true;
            }


            #endregion SoftwareComponent

            #region Port

            /// <inheritdoc />
            /// <seealso cref="Port"/>
            public override bool TryGetPort(out NamedObjectReference value, params EntityMessageContainer[] messages)
            {
                return this.TryGetPort(out value, ErrorHandlingEnum.ShowMessages, messages);
            }
            private bool TryGetPort(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool returnValue = true;

                // The port check always passes, so value becomes the port field.
                if (this.CheckGetPort(errorHandling, messages))
                    value = this.GetPort();
                else
                {
                    returnValue = false;
                    value = null;
                }

                return returnValue;
            }
            /// <inheritdoc />
            /// <seealso cref="Port"/>
            public override bool CheckGetPort(params EntityMessageContainer[] messages)
            {
                return this.CheckGetPort(ErrorHandlingEnum.ShowMessages, messages);
            }
            internal override bool CheckGetPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // RemoveMessages clears stored errors under the PortGui key.
                if (errorHandling == ErrorHandlingEnum.RemoveMessages)
                    this.PropertyErrorMessages.Remove(PortPropertyName);
                bool returnValue = this.InternalCheckGetPort(errorHandling, messages);
                return returnValue;
            }
            internal override bool InternalCheckGetPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {

                // No condition applies to reading the assembly port reference.
                return true;
            }


            #endregion Port


            #endregion API for Roles

            #region Persistence
            #region Initialization
            private void Initialize()
            {
                // Unbound reference tagged with SoftwareComponentPart; the assembly end points at
                // a component part, not a composition.
                this.softwareComponent = new NamedObjectReference((INamedEntity)null, typeof(SoftwareComponentPart));
                // Unbound reference tagged with AssemblyPortPart.
                this.port = new NamedObjectReference((INamedEntity)null, typeof(AssemblyPortPart));
            }
            private void InitializeByConstructor()
            {
                this.Initialize();

                // Exact-type test, so a derived class does not get these steps from here.
                if (this.GetType() == typeof(DelegationAssemblyConnectionEnd)) this.InitializeSubsettedRolls();

                // Persistence follows registration, guarded by the same type test.
                if (this.GetType() == typeof(DelegationAssemblyConnectionEnd)) this.MakePersistent();
            }

            /// <summary>Additional initialization for the Edit Channel. It has to be done after
            /// the ORMapper constructor and (after EnableNotifications on the master entity.</summary>
            public override void InitializeByORMapper()
            {
                base.InitializeByORMapper();

                // Registers the references after the base ORMapper initialization has run.
                if (this.GetType() == typeof(DelegationAssemblyConnectionEnd)) this.InitializeSubsettedRolls();
            }

            #endregion Initialization

            #region Implement InitializeSubsettedRolls
            /// <summary><seealso cref="EntityBase.InitializeSubsettedRolls" />.</summary>
            protected override void InitializeSubsettedRolls()
            {
                // Role names under which the two references are registered before the base
                // registration.
                this.OwnedEntities.RegisterEntity(this.softwareComponent, this, "SoftwareComponent");
                this.OwnedEntities.RegisterEntity(this.port, this, "Port");
                base.InitializeSubsettedRolls();
            }
            #endregion Implement InitializeSubsettedRolls


            #endregion Persistence
            #region Getter/Setter
            #region RefEnd


            private NamedObjectReference GetSoftwareComponent()
            {
                return this.softwareComponent;
            }
            #endregion RefEnd
            private NamedObjectReference GetPort()
            {
                return this.port;
            }
            #endregion Getter/Setter
            #region Fields of Attributes/RefEnds

            // property names used for error management - don't use the auto-generated property with the same purpose since its visibility can be changed due to a re-generation
            private const string SoftwareComponentPropertyName = "SoftwareComponentGui";
            private const string PortPropertyName = "PortGui";

            /// <summary>
            /// Reference to the software component part on the assembly side.
            /// </summary>
            private NamedObjectReference softwareComponent;
            private Guid referenceId;
            /// <summary>
            /// Reference to the assembly port on that component.
            /// </summary>
            private NamedObjectReference port;
            private Guid variantValue;

            #endregion Fields of Attributes/RefEnds
        }
        #endregion public (sub-)classes
        #endregion ConnectionEnds

        #region HierarchicallyNamedEntity Implementation
        /// <summary><seealso cref="HierarchicallyEntity.RemoveConnection" />.</summary>
        protected override void RemoveConnection()
        {
            // Removes this connection from the DelegationConnections list of the composition
            // returned by CompositionOwner at call time.
            this.CompositionOwner.DelegationConnections.Remove(this);
        }
        #endregion HierarchicallyNamedEntity Implementation
        #region Connection Ends
        #region public (sub-)classes
        #endregion public (sub-)classes

        #region Connection End Implementation
        /// <summary>This member overrides <seealso cref="ConnectionBase{FirstEndComponent,SecondEndComponent,FirstEndType,SecondEndType}.InternalFirstEnd"/>.
        /// Returns the connection end of the source port (as type specific connection end).</summary>
        protected override ConnectionEnd<CompositionType, DelegationPortPart> InternalFirstEnd
        {
            get
            {
                // Returns the typed field as the generic end type expected by the base class.
                return this.firstDelegationEnd;
            }
            set
            {
                // The as-cast stores null instead of throwing when the given end is not a
                // DelegationConnectionEnd.
                this.firstDelegationEnd = value as DelegationConnectionEnd;
            }
        }

        /// <summary><seealso cref="ConnectionBase{FirstEndType,SecondEndType,FirstEndComponent,SecondEndComponent}.CreateFirstEnd" />.</summary>
        protected override ConnectionEnd<CompositionType, DelegationPortPart> CreateFirstEnd(CompositionType swc,
          DelegationPortPart port)
        {
            // Factory used by the base class; the new end registers and persists itself in its
            // constructor.
            return new DelegationConnectionEnd(swc, port);
        }
        /// <summary>This member overrides <seealso cref="ConnectionBase{FirstEndComponent,SecondEndComponent,FirstEndType,SecondEndType}.InternalSecondEnd"/>.
        /// Returns the connection end of the target port (as type specific connection end).</summary>
        protected override ConnectionEnd<SoftwareComponentPart, AssemblyPortPart> InternalSecondEnd
        {
            get
            {
                // Returns the typed assembly end as the generic end type.
                return this.secondAssemblyEnd;
            }
            set
            {
                // Stores null when the given end is not a DelegationAssemblyConnectionEnd.
                this.secondAssemblyEnd = value as DelegationAssemblyConnectionEnd;
            }
        }

        /// <summary><seealso cref="ConnectionBase{FirstEndType,SecondEndType,FirstEndComponent,SecondEndComponent}.CreateSecondEnd" />.</summary>
        protected override ConnectionEnd<SoftwareComponentPart, AssemblyPortPart> CreateSecondEnd(
          SoftwareComponentPart swc, AssemblyPortPart port)
        {
            // Factory for the assembly side, persisting the new end in its constructor.
            return new DelegationAssemblyConnectionEnd(swc, port);
        }

        #region Convenience methods

        /// <summary>Returns the assembly connection end, if the given port object is the delegation port object.</summary>
        /// <param name="port">The port to be checked.</param>
        /// <returns>The assembly connection end, if the given port object is the delegation port.</returns>
        /// <seealso cref="ConnectionBase{FirstEndComponent,SecondEndComponent,FirstEndType,SecondEndType}.IsConnectionEnd(ObjectReference,ObjectReference)"/>
        public ConnectionEnd<SoftwareComponentPart, AssemblyPortPart> GetAssemblyConnectionEnd(ObjectReference port)
        {
            // Matches the given port against the delegation end and, on a match, returns the
            // opposite end, the assembly one.
            if (this.IsConnectionEnd(port))
                return this.SecondEnd;
            return null;
        }

        /// <summary>Returns the delegation connection end, if the given port object is the assembly port object.</summary>
        /// <param name="softwareComponent">The software component the port is included in.</param>
        /// <param name="port">The port to be checked.</param>
        /// <returns>The delegation connection end, if the given objects are the assembly connection end.</returns>
        /// <seealso cref="ConnectionBase{FirstEndComponent,SecondEndComponent,FirstEndType,SecondEndType}.IsConnectionEnd(ObjectReference,ObjectReference)"/>
        public ConnectionEnd<CompositionType, DelegationPortPart> GetDelegationConnectionEnd(ObjectReference softwareComponent, ObjectReference port)
        {
            // Matches component and port against the assembly end and returns the opposite,
            // delegation end.
            if (this.IsConnectionEnd(softwareComponent, port))
                return this.FirstEnd;
            return null;
        }
        #endregion Convenience methods

        #region non interface methods
        #endregion

        #region Port implementation

        /// <summary>The connection end of the first port.
        /// Setter on that connection end should be replaced by an appropriate Change..-method.</summary>
        /// <seealso cref="ConnectionBase.FirstEnd"/>
        /// <seealso cref="ConnectionBase.SecondEnd"/> 
        public ConnectionEnd<CompositionType, DelegationPortPart> DelegationPortEnd
        {
            get
            {
                // Alias of FirstEnd, typed for the delegation side.
                return this.FirstEnd;
            }
        }

        /// <summary>The connection end of the second port.
        /// Setter on that connection end should be replaced by an appropriate Change..-method.</summary>
        /// <seealso cref="ConnectionBase.FirstEnd"/>
        /// <seealso cref="ConnectionBase.SecondEnd"/> 
        public ConnectionEnd<SoftwareComponentPart, AssemblyPortPart> AssemblyPortEnd
        {
            get
            {
                // Alias of SecondEnd, typed for the assembly side.
                return this.SecondEnd;
            }
        }

        /// <summary>Returns a value indicating whether the given port object is a connected port.</summary>
        /// <param name="port">The port to be checked.</param>
        /// <returns>True if the given port object is a connected port.</returns>
        public bool IsConnectionEnd(ObjectReference port)
        {
            // The delegation end's component is always the composition that owns this connection,
            // so only the port is given; a temporary named reference to that owner is built for
            // each call.
            return this.FirstEnd.Equals(NamedObjectReference.CreateTemporaryNamedReference(this.CompositionOwner), port);
        }

        /// <summary>Returns a value indicating whether the given port object is a connected port.</summary>
        /// <param name="port">The port to be checked.</param>
        /// <returns>True if the given port object is a connected port.</returns>
        public bool IsConnectionEnd(ObjectReference softwareComponent, ObjectReference port)
        {
            // Compares the assembly end against both the given component and the given port.
            return this.SecondEnd.Equals(softwareComponent, port);
        }

        #endregion Port implementation
        #endregion Connection End Implementation
        #endregion Connection Ends

        #region Persistence

        #region Initialization
        /// <summary>Create a DelegationConnection instance with a ORInitializer</summary>
        /// <param name="init">Contains a set of data needed to initialize the instance.</param>
        public DelegationConnection(ORInitialize init)
          : base(init)
        {
        }

        // create new instance during normal EntityFoundation usage, will be persistent
        private void InitializeByConstructor()
        {
            // Hooks port deletion before registration and persistence.
            this.InternalInitialize();

            // Registration runs only when the runtime type is exactly DelegationConnection.
            if (this.GetType() == typeof(DelegationConnection)) this.InitializeSubsettedRolls();

            // Persistence is guarded by the same exact-type test.
            if (this.GetType() == typeof(DelegationConnection)) this.MakePersistent();
        }

        /// <summary>Additional initialization for the Edit Channel. It has to be done after
        /// the ORMapper constructor and (after EnableNotifications on the master entity.</summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            
            // Runs after the base initialization, so InternalInitialize resolves ports on a fully
            // initialized base.
            this.InternalInitialize();

            // Registers both ends as owned entities for an exact DelegationConnection.
            if (this.GetType() == typeof(DelegationConnection)) this.InitializeSubsettedRolls();
        }

        private void InternalInitialize()
        {
            // Subscribes only when both ends resolve to existing port targets. For example, if the
            // assembly port cannot be resolved, neither port is hooked, and deleting the
            // delegation port does not reach this connection through these handlers.
            if (this.firstDelegationEnd.CheckGetPort() && this.firstDelegationEnd.Port.CheckGetTarget()
                && this.secondAssemblyEnd.CheckGetPort() && this.secondAssemblyEnd.Port.CheckGetTarget()
                && this.firstDelegationEnd.PortTarget != null && this.secondAssemblyEnd.PortTarget != null)
            {
                // Both ports get the same handler, so deleting either one triggers it.
                this.firstDelegationEnd.PortTarget.NotifyDeleted += new EventHandler(this.RemoveFaultyConnection);
                this.secondAssemblyEnd.PortTarget.NotifyDeleted += new EventHandler(this.RemoveFaultyConnection);
            }
        }

        private void RemoveFaultyConnection(object sender, EventArgs e)
        {
            
            // Deleting either port deletes this connection, whatever the event arguments.
            this.Delete();
        }
        #endregion Initialization
        #region Implement InitializeSubsettedRolls
        /// <summary><seealso cref="EntityBase.InitializeSubsettedRolls" />.</summary>
        protected override void InitializeSubsettedRolls()
        {
            // Both ends are registered as owned entities under their role names before the base
            // class registers its own.
            this.OwnedEntities.RegisterEntity(this.firstDelegationEnd, this, "FirstDelegationEnd");
            this.OwnedEntities.RegisterEntity(this.secondAssemblyEnd, this, "SecondAssemblyEnd");
            base.InitializeSubsettedRolls();
        }
        #endregion Implement InitializeSubsettedRolls

        #endregion Persistence
        #region Fields of Attributes/RefEnds

        // property names used for error management - don't use the auto-generated property with the same purpose since its visibility can be changed due to a re-generation
        private const string AssemblyPortPropertyName = "AssemblyPortGui";
        private const string DelegationPortPropertyName = "DelegationPortGui";
        /// <summary>
        /// Key for stored errors of the FirstDelegationEnd role in PropertyErrorMessages.
        /// </summary>
        private const string FirstDelegationEndPropertyName = "FirstDelegationEndGui";
        /// <summary>
        /// Key for stored errors of the SecondAssemblyEnd role.
        /// </summary>
        private const string SecondAssemblyEndPropertyName = "SecondAssemblyEndGui";

        /// <summary>
        /// The delegation end, read through InternalFirstEnd and the FirstDelegationEnd property
        /// and replaced by the copy constructor.
        /// </summary>
        private DelegationConnectionEnd firstDelegationEnd;
        private Guid firstDelegationEndId;
        /// <summary>
        /// The assembly end, read through InternalSecondEnd and SecondAssemblyEnd.
        /// </summary>
        private DelegationAssemblyConnectionEnd secondAssemblyEnd;
        private Guid secondAssemblyEndId;



        #endregion Fields of Attributes/RefEnds

        #region Getter/Setter
        #region Attributes


		#endregion Attributes
		#region RefEnd
		#region subsetted

        /// <summary>The connection end of the delegation port.</summary>
        public DelegationConnectionEnd FirstDelegationEnd
        {
            get
            {
                DelegationConnectionEnd value;
                // IgnoreMessages read; the check always passes, so the field is returned.
                this.TryGetFirstDelegationEnd(out value, ErrorHandlingEnum.IgnoreMessages);
                return value;
            }
            set
            {
                // The result is discarded: when the entity is not writeable, the assignment is
                // dropped without any message.
                this.TrySetFirstDelegationEnd(value, ErrorHandlingEnum.IgnoreMessages);
            }
        }

        /// <summary>The connection end of the assembly port.</summary>
        public DelegationAssemblyConnectionEnd SecondAssemblyEnd
        {
            get
            {
                DelegationAssemblyConnectionEnd value;
                // Reads the assembly end through the Try path without messages.
                this.TryGetSecondAssemblyEnd(out value, ErrorHandlingEnum.IgnoreMessages);
                return value;
            }
            set
            {
                // Like the FirstDelegationEnd setter, a failed writeable check leaves the old end
                // in place silently.
                this.TrySetSecondAssemblyEnd(value, ErrorHandlingEnum.IgnoreMessages);
            }
        }

        private DelegationConnectionEnd GetFirstDelegationEnd()
        {
            return this.firstDelegationEnd;
        }

        private DelegationAssemblyConnectionEnd GetSecondAssemblyEnd()
        {
            return this.secondAssemblyEnd;
        }
        #endregion subsetted

		#endregion RefEnd
		#region Setter for derived properties
		#endregion Setter for derived properties
		#endregion Getter/Setter

		#region API for Attributes
		#endregion API for Attributes
        #region API for Roles

		#region (FirstDelegationEnd)
            #region sub-setted Try-methods

            /// <inheritdoc />
            /// <seealso cref="FirstDelegationEnd"/>
            public bool TryGetFirstDelegationEnd(out DelegationConnectionEnd value, params EntityMessageContainer[] messages)
            {
                // The public form reports with ShowMessages.
                return this.TryGetFirstDelegationEnd(out value, ErrorHandlingEnum.ShowMessages, messages);
            }
            private bool TryGetFirstDelegationEnd(out DelegationConnectionEnd value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool returnValue = true;

                // Reading always passes here, so value is the field.
                if (this.CheckGetFirstDelegationEnd(errorHandling, messages))
                    value = this.GetFirstDelegationEnd();
                else
                {
                    returnValue = false;
                    value = null;
                }

                return returnValue;
            }
            #endregion sub-setted Try-methods
            #region sub-setted Setter

            /// <inheritdoc />
            /// <seealso cref="FirstDelegationEnd"/>
            public bool TrySetFirstDelegationEnd(DelegationConnectionEnd value, params EntityMessageContainer[] messages)
            {
                // Public setter path, reporting with ShowMessages.
                return this.TrySetFirstDelegationEnd(value, ErrorHandlingEnum.ShowMessages, messages);
            }
            private bool TrySetFirstDelegationEnd(DelegationConnectionEnd value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool returnValue = true;

                // The end is replaced only when CheckIsWriteable allows it; otherwise false is
                // returned and the field stays.
                if (this.CheckSetFirstDelegationEnd(value, errorHandling, messages))
                    this.SetFirstDelegationEnd(value);
                else
                    returnValue = false;

                return returnValue;
            }
            #endregion sub-setted Setter
            #region sub-setted Check-methods
            /// <inheritdoc />
            /// <seealso cref="FirstDelegationEnd"/>
            public bool CheckGetFirstDelegationEnd(params EntityMessageContainer[] messages)
            {
                return this.CheckGetFirstDelegationEnd(ErrorHandlingEnum.ShowMessages, messages);
            }
            internal bool CheckGetFirstDelegationEnd(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // RemoveMessages clears stored errors under the FirstDelegationEndGui key.
                if (errorHandling == ErrorHandlingEnum.RemoveMessages)
                    this.PropertyErrorMessages.Remove(FirstDelegationEndPropertyName);
                // Reading the delegation end has no condition.
                return true;
            }

            /// <inheritdoc />
            /// <seealso cref="FirstDelegationEnd"/>
            public bool CheckSetFirstDelegationEnd(DelegationConnectionEnd value, params EntityMessageContainer[] messages)
            {
                return this.CheckSetFirstDelegationEnd(value, ErrorHandlingEnum.ShowMessages, messages);
            }
            internal bool CheckSetFirstDelegationEnd(DelegationConnectionEnd value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                if (errorHandling == ErrorHandlingEnum.RemoveMessages)
                    this.PropertyErrorMessages.Remove(FirstDelegationEndPropertyName);
                // Writing depends only on whether the entity is writeable; the value itself is not
                // examined, so null passes.
                bool returnValue = this.CheckIsWriteable(errorHandling, messages);

                return returnValue;
            }
            #endregion sub-setted Check-methods
		#endregion (FirstDelegationEnd)

		#region (SecondAssemblyEnd)
            #region sub-setted Try-methods

            /// <inheritdoc />
            /// <seealso cref="SecondAssemblyEnd"/>
            public bool TryGetSecondAssemblyEnd(out DelegationAssemblyConnectionEnd value, params EntityMessageContainer[] messages)
            {
                return this.TryGetSecondAssemblyEnd(out value, ErrorHandlingEnum.ShowMessages, messages);
            }
            private bool TryGetSecondAssemblyEnd(out DelegationAssemblyConnectionEnd value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool returnValue = true;

                // The check always passes, so value is the assembly end field.
                if (this.CheckGetSecondAssemblyEnd(errorHandling, messages))
                    value = this.GetSecondAssemblyEnd();
                else
                {
                    returnValue = false;
                    value = null;
                }

                return returnValue;
            }
            #endregion sub-setted Try-methods
            #region sub-setted Setter

            /// <inheritdoc />
            /// <seealso cref="SecondAssemblyEnd"/>
            public bool TrySetSecondAssemblyEnd(DelegationAssemblyConnectionEnd value, params EntityMessageContainer[] messages)
            {
                return this.TrySetSecondAssemblyEnd(value, ErrorHandlingEnum.ShowMessages, messages);
            }
            private bool TrySetSecondAssemblyEnd(DelegationAssemblyConnectionEnd value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool returnValue = true;

                // Replaced only when writeable; otherwise false and the field stays.
                if (this.CheckSetSecondAssemblyEnd(value, errorHandling, messages))
                    this.SetSecondAssemblyEnd(value);
                else
                    returnValue = false;

                return returnValue;
            }
            #endregion sub-setted Setter
            #region sub-setted Check-methods
            /// <inheritdoc />
            /// <seealso cref="SecondAssemblyEnd"/>
            public bool CheckGetSecondAssemblyEnd(params EntityMessageContainer[] messages)
            {
                return this.CheckGetSecondAssemblyEnd(ErrorHandlingEnum.ShowMessages, messages);
            }
            internal bool CheckGetSecondAssemblyEnd(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // RemoveMessages clears stored errors under the SecondAssemblyEndGui key.
                if (errorHandling == ErrorHandlingEnum.RemoveMessages)
                    this.PropertyErrorMessages.Remove(SecondAssemblyEndPropertyName);
                return true;
            }

            /// <inheritdoc />
            /// <seealso cref="SecondAssemblyEnd"/>
            public bool CheckSetSecondAssemblyEnd(DelegationAssemblyConnectionEnd value, params EntityMessageContainer[] messages)
            {
                return this.CheckSetSecondAssemblyEnd(value, ErrorHandlingEnum.ShowMessages, messages);
            }
            internal bool CheckSetSecondAssemblyEnd(DelegationAssemblyConnectionEnd value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                if (errorHandling == ErrorHandlingEnum.RemoveMessages)
                    this.PropertyErrorMessages.Remove(SecondAssemblyEndPropertyName);
                // Only writeability is checked; the given end, even null, is not examined.
                bool returnValue = this.CheckIsWriteable(errorHandling, messages);

                return returnValue;
            }
            #endregion sub-setted Check-methods
		#endregion (SecondAssemblyEnd)

        #endregion API for Roles

        #region Setter for subsetted Rolls

        internal void SetFirstDelegationEnd(DelegationConnectionEnd value)
        {
            // Change notification fires only when the reference differs, so reassigning the same
            // end raises nothing.
            if (this.firstDelegationEnd != value)
            {
                this.firstDelegationEnd = value;
                this.NotifyPropertyChanged("FirstDelegationEnd");
            }
        }

        internal void SetSecondAssemblyEnd(DelegationAssemblyConnectionEnd value)
        {
            // Same rule for the assembly end: no notification when the reference is unchanged.
            if (this.secondAssemblyEnd != value)
            {
                this.secondAssemblyEnd = value;
                this.NotifyPropertyChanged("SecondAssemblyEnd");
            }
        }
        #endregion Setter for subsetted Rolls
    }
}
