/*
 * Static helpers used while turning an RTE view model into the TL view. They build naming strings
 * for ports and RTE API functions, sort runnables by the kinds of events that trigger them, and
 * build mode-disabling dependency maps. They also map RTE protection settings onto data dictionary
 * protection mechanisms and resources, create bus blocks for structured data types, and check init
 * values against base type ranges. The name builders are layered: GetDicKeyPortIdName and
 * GetApiFunctionName both build on GetQualifiedPortName, which in turn uses GetSwcTypeName. Shared
 * state comes from the global RteViewToTlViewEnvironment, read through the env property by
 * GetResource and passed in explicitly to the mode-dependency methods. Most problems are reported
 * through MessageService and end in a null, empty or false result, while the mode-dependency code
 * and GetResource's callers may see TlViewInternalException thrown instead.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.TransformerUtils
{
    /// <summary>
    /// Helper utilities for transformation.
    /// </summary>
    public static class TransformerUtilities
    {
        /// <summary>
        /// Reads the global environment on every access rather than caching it, so callers always
        /// see the environment that is current at call time. Inside the EvaluateModeDependencies
        /// overloads and their private worker, a parameter also named env hides this property.
        /// </summary>
        private static RteViewToTlViewEnvironment env { get { return RteViewToTlViewEnvironment.GlobalEnvironment; } }

        /// <summary>
        /// Returns <c>true</c> if all given ports belong to AUTOSAR software components
        /// with source code available. Otherwise <c>false</c> is returned.
        /// </summary>
        /// <param name="port">ports to examine</param>
        public static bool IsSourceCodeAvailable(RtePort[] port)
        {
            // The answer is taken from the first port alone. Its owner's SWC is preferred, then
            // the port's own SWC, and later array entries are never read. An empty array, or a
            // first port with neither SWC, gives false.
            if (port.Length > 0 && port[0].Owner != null && port[0].Owner.Swc != null)
            {
                return port[0].Owner.Swc.SwcSourceCodeAvailable;
            }
            else if (port.Length > 0 && port[0].Swc != null)
            {
                return port[0].Swc.SwcSourceCodeAvailable;
            }
            return false;
        }

        /// <summary>
        /// Returns <c>true</c> if all given swcs have source code available.
        /// Otherwise <c>false</c> is returned.
        /// </summary>
        /// <param name="swcs">swcs to examine</param>
        public static bool IsSourceCodeAvailable(List<RteSwc> swcs)
        {
            // Stops at the first SWC without source code. An empty list yields true because the
            // loop body never runs.
            foreach (RteSwc rteSwc in swcs)
            {
                if (!rteSwc.SwcSourceCodeAvailable)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns SWC type name of given port.
        /// </summary>
        /// <param name="port">port to examine.</param>
        public static string GetSwcTypeName(RtePort port)
        {
            // Com ports have no SWC type name, so null is returned for them. GetQualifiedPortName
            // builds their name from the com ID instead.
            if (port is RteComPort)
            {
                return null;
            }
            else
            {
                // The port's own SWC is preferred, and the owner's SWC is used only when the port
                // has none.
                if (port.Swc == null)
                {
                    // With neither SWC available, an invalid-object error that links to the port's
                    // entity is submitted and null is returned. Callers that concatenate the
                    // result then get nothing where the type name would go, because string
                    // concatenation treats null as empty.
                    if(port.Owner.Swc == null)
                    {
                        string containingSWCUriString = MessageService.EncodeParameterLinkInfo(port.SystemDeskEntity);
                        MessageService.Submit(new TlViewInvalidRteViewObjectErrMessage(port.Name, containingSWCUriString));
                        return null;
                    }
                    return port.Owner.Swc.SwcTypeName;
                } else
                {
                    return port.Swc.SwcTypeName;
                }

            }
        }

        #region Return internal name of the port

        /// <summary>
        ///  Returns string that is used to distinguish ports of different swc instances.
        /// </summary>
        /// <param name="port"></param>
        /// <returns></returns>
        internal static string GetDicKeyPortIdName(RtePort port)
        {
            string internalPortId; // returned internal port name


            // Different swc instances can have a port with identical name.
            // Therefore the swc instance name has to be added to make the port name unique.
            // Exception: The RteComDummyPort has no parent SWC.
            if (port.Swc != null)
            {
                // The instance name and a colon are prepended. For example, instance Ctrl1 and
                // qualified name Ctrl_Out_Speed give Ctrl1:Ctrl_Out_Speed.
                internalPortId = port.Swc.SwcInstanceName + ":" + GetQualifiedPortName(port);
            }
            else
            {
                // Ports without an SWC, such as the dummy com port, fall back to the bare
                // qualified name. Such keys can only collide with others that also lack an
                // instance prefix.
                internalPortId = GetQualifiedPortName(port);
            }

            return internalPortId;
        }

        /// <summary>
        /// Returns name of port:
        /// For SR/Q ports: Returns: [SwcTypeName]_[PortName]_[PortElementName]
        /// For RteEvents: Returns: [SwcTypeName]_[RteEventName]_[PortName]_[PortElementName] (see: OR15-8)
        /// For Irv- ports: Returns [SwcTypeName]_[ParentSwcName]_[PortElementName]
        /// For C/S- ports: Returns: [SwcTypeName]_[PortName]_[PortElementName]
        /// </summary>
        /// <param name="port">Port</param>
        public static string GetQualifiedPortName(RtePort port)
        {
            // The type name is computed for every port kind, including com ports, where it is null
            // and not used.
            string swcTypeName = GetSwcTypeName(port);
            string eltName = port.Element.Name;
            string result = "";
            // Stays null for ports without an owner. Concatenation then adds nothing between the
            // surrounding underscores, e.g. Ctrl__Speed for an IRV port.
            string parentSwcName = null;
            if (port.Owner != null)
            {
                parentSwcName = port.Owner.Name;
            }

            // Dispatch is on the simple name of the runtime type, not on is-checks. A subclass of
            // any listed port type therefore matches no case and leaves the result empty.
            switch (port.GetType().Name)
            {
                case ("RteProvideComPort"):
                case ("RteRequireComPort"):
                    RteComPort rteComPort = (RteComPort)port;
                    string comIdString;
                    // A non-empty group ID takes precedence. Otherwise the first individual com ID
                    // is used, which requires ComIDStrings to hold at least one entry. For
                    // example, an empty group ID and IDs {"12"} give Com_Signal_Id12.
                    if (string.IsNullOrEmpty(rteComPort.ComGroupIDString))
                    {
                        comIdString = rteComPort.ComIDStrings[0];
                    }
                    else
                    {
                        comIdString = rteComPort.ComGroupIDString;
                    }
                    result = "Com_Signal_Id" + comIdString;
                    break;
                case ("RteProvideSenderReceiverPort"):
                    RteProvideSenderReceiverPort rtePortProvideSR = (RteProvideSenderReceiverPort)port;
                    // Elements of type RteEventElement always use the short type_port_element
                    // form, whatever their access type.
                    if (rtePortProvideSR.Element is RteEventElement)
                    {
                        result = swcTypeName + "_" + rtePortProvideSR.Name + "_" + eltName;
                    }
                    else
                    {
                        // Implicit => append owner name
                        if (rtePortProvideSR.AccessType == RteAccessType.Implicit)
                        {
                            // For example, type Ctrl, owner RunA, port Out and element Speed give
                            // Ctrl_RunA_Out_Speed with implicit access. Any other access type
                            // gives Ctrl_Out_Speed.
                            result = swcTypeName + "_" + parentSwcName + "_" + rtePortProvideSR.Name + "_";
                        }
                        else
                        {
                            result = swcTypeName + "_" + rtePortProvideSR.Name + "_";
                        }
                        result += eltName;
                    }
                    break;
                case ("RteRequireSenderReceiverPort"):
                    RteRequireSenderReceiverPort rtePortRequireSR = (RteRequireSenderReceiverPort)port;
                    if (rtePortRequireSR.Element is RteEventElement)
                    {
                        result = swcTypeName + "_" + rtePortRequireSR.Name + "_" + eltName;
                    }
                    else
                    {
                        // On the require side, Queued access also inserts the owner name. On the
                        // provide side, only Implicit access does.
                        if (rtePortRequireSR.AccessType == RteAccessType.Implicit ||
                            rtePortRequireSR.AccessType == RteAccessType.Queued)
                        {
                            result = swcTypeName + "_" + parentSwcName + "_" + rtePortRequireSR.Name + "_";
                        }
                        else
                        {
                            result = swcTypeName + "_" + rtePortRequireSR.Name + "_";
                        }
                        result += eltName;
                    }
                    break;
                case ("RteIrvInport"):
                case ("RteIrvOutport"):
                    // IRV ports put the owner name where other kinds put the port name. Two IRV
                    // ports of one owner that carry the same element name therefore get the same
                    // result.
                    result = swcTypeName + "_" + parentSwcName + "_" + eltName;
                    break;
                case ("RteRequireClientServerPort"):
                case ("RteProvideClientServerPort"):
                    RteClientServerPort rteCSPort = (RteClientServerPort)port;
                    // Client-server ports use the plain type_port_element pattern with no
                    // access-type distinction.
                    result = swcTypeName + "_" + rteCSPort.Name + "_" + eltName;
                    break;
                case ("RteRequireModePort"):
                case ("RteProvideModePort"):
                    RteModePort rteModePort = (RteModePort)port;
                    // Mode ports use the same type_port_element pattern as client-server ports.
                    result = swcTypeName + "_" + rteModePort.Name + "_" + eltName;
                    break;
            }
            // Port types not listed in the switch return the empty string without any message.
            return result;

        }

        /// <summary>
        /// For RPort ports: Returns Rte_IRead_[SwcTypeName]_[RPortName]_[DataElementName].
        /// For PPort ports: Returns Rte_IWrite_[SwcTypeName]_[PPortName]_[DataElementName].
        /// For PPorts setting QUEUE: Returns Rte_Send_[SwcTypeName]_[PPortName]_[DataElementName].
        /// For RPorts setting QUEUE: Returns Rte_Receive_[SwcTypeName]_[PPortName]_[DataElementName].
        /// For IRViWrite: Returns Rte_IrvIRead_[SwcTypeName]_[RIrvPortName]_[DataElementName].
        /// For IRViRead: Returns Rte_IrvIWrite_[SwcTypeName]_[PIrvPortName]_[DataElementName].
        /// For CPort: Rte_Call_[SwcTypeName]_[CPortName]_[OperationName].
        /// For RCom-Port: Returns Rte_ReceiveSignal_ID[ComIdString].
        /// For PCom-Port: Returns Rte_SendSignal_ID[ComIdString].
        /// </summary>
        /// <param name="port"></param>
        /// <returns></returns>
        public static string GetApiFunctionName(RtePort port)
        {
            string result = "";
            // Uses the same dispatch on type name as GetQualifiedPortName. Each branch prefixes
            // the qualified name with an RTE API stem chosen from element kind and access type,
            // e.g. Rte_IRead_ + Ctrl_RunA_In_Speed.
            switch (port.GetType().Name)
            {
                case ("RteProvideSenderReceiverPort"):
                    RteProvideSenderReceiverPort pPort = (RteProvideSenderReceiverPort)port;
                    // An RteEventElement selects Rte_Send_ before the access type is looked at.
                    if (pPort.Element is RteEventElement)
                    {
                        result = "Rte_Send_" + GetQualifiedPortName(pPort);
                    }
                    else
                    {
                        // Implicit access selects the IWrite stem. Every other access type falls
                        // through to Rte_Write_.
                        if (pPort.AccessType == RteAccessType.Implicit)
                        {
                            result = "Rte_IWrite_" + GetQualifiedPortName(pPort);
                        }
                        else
                        {
                            result = "Rte_Write_" + GetQualifiedPortName(pPort);
                        }
                    }
                    break;
                case ("RteRequireSenderReceiverPort"):
                    RteRequireSenderReceiverPort rPort = (RteRequireSenderReceiverPort)port;
                    // An RteEventElement selects Rte_Receive_. Otherwise Implicit access chooses
                    // Rte_IRead_ and any other access chooses Rte_Read_. Queued access therefore
                    // gets Rte_Read_ here, even though GetQualifiedPortName adds the owner name
                    // for it.
                    if (rPort.Element is RteEventElement)
                    {
                        result = "Rte_Receive_" + GetQualifiedPortName(rPort);
                    }
                    else
                    {
                        if (rPort.AccessType == RteAccessType.Implicit)
                        {
                            result = "Rte_IRead_" + GetQualifiedPortName(rPort);
                        }
                        else
                        {
                            result = "Rte_Read_" + GetQualifiedPortName(rPort);
                        }
                    }
                    break;
                case ("RteIrvInport"):
                    RteIrvInport irvPortR = (RteIrvInport)port;
                    // IRV inports choose between the implicit IrvIRead stem and the IrvRead stem
                    // by access type alone. The qualified part is type_owner_element.
                    if (irvPortR.AccessType == RteAccessType.Implicit)
                    {
                        result = "Rte_IrvIRead_" + GetQualifiedPortName(irvPortR);
                    }
                    else
                    {
                        result = "Rte_IrvRead_" + GetQualifiedPortName(irvPortR);
                    }
                    break;
                case ("RteIrvOutport"):
                    RteIrvOutport irvPortW = (RteIrvOutport)port;
                    // IRV outports follow the same implicit/other split with the IrvIWrite and
                    // IrvWrite stems.
                    if (irvPortW.AccessType == RteAccessType.Implicit)
                    {
                        result = "Rte_IrvIWrite_" + GetQualifiedPortName(irvPortW);
                    }
                    else
                    {
                        result = "Rte_IrvWrite_" + GetQualifiedPortName(irvPortW);
                    }
                    break;
                case ("RteProvideComPort"):
                    RteProvideComPort comRPort = (RteProvideComPort)port;
                    string comIdString;
                    // The com ID follows the group-first rule of GetQualifiedPortName, so a group
                    // ID of 7 gives Rte_ReceiveSignal_ID7 for this provide com port. The require
                    // com port below gets the Rte_SendSignal_ID stem.
                    if (string.IsNullOrEmpty(comRPort.ComGroupIDString))
                    {
                        comIdString = comRPort.ComIDStrings[0];
                    }
                    else
                    {
                        comIdString = comRPort.ComGroupIDString;
                    }
                    result = "Rte_ReceiveSignal_ID" + comIdString;
                    break;
                case ("RteRequireComPort"):
                    RteRequireComPort comSPort = (RteRequireComPort)port;
                    string comIdStringS;
                    if (string.IsNullOrEmpty(comSPort.ComGroupIDString))
                    {
                        comIdStringS = comSPort.ComIDStrings[0];
                    }
                    else
                    {
                        comIdStringS = comSPort.ComGroupIDString;
                    }
                    result = "Rte_SendSignal_ID" + comIdStringS;
                    break;
                // Only require-side client-server ports get an API name here. Provide-side
                // client-server ports and mode ports reach the default branch.
                case ("RteRequireClientServerPort"):
                    RteRequireClientServerPort rPortCs = (RteRequireClientServerPort)port;
                    result = "Rte_Call_" + GetQualifiedPortName(rPortCs);
                    break;
                default:
                    // Unhandled port types submit an internal error and still return the empty
                    // string, so the caller gets a value rather than an exception.
                    MessageService.Submit(new InternalErrorErrMessage());
                    break;
            }
            return result;
        }
        #endregion


        /// <summary>
        /// Returns true if event triggers runnable immediately, otherwise false.
        /// </summary>
        /// <param name="rteEvent"></param>
        /// <returns></returns>
        public static bool IsStartOnEvent(RteViewEvent rteEvent)
        {
            // The three event kinds that can carry a wait point count as starting the runnable
            // only when no wait point is set. Any other event type, including null-free unknown
            // kinds, counts as starting immediately.
            if (rteEvent is RteDataReceivedEvent)
            {
                RteDataReceivedEvent rteDataReceivedEvent = rteEvent as RteDataReceivedEvent;
                if (rteDataReceivedEvent.WaitPoint == null)
                {
                    return true;
                }
                return false;
            }
            if (rteEvent is RteDataSendCompletedEvent)
            {
                RteDataSendCompletedEvent rteRteSendCompletedEvent = rteEvent as RteDataSendCompletedEvent;
                if (rteRteSendCompletedEvent.WaitPoint == null)
                {
                    return true;
                }
                return false;
            }
            if (rteEvent is RteAsynchronousServerCallReturnsEvent)
            {
                RteAsynchronousServerCallReturnsEvent rteCallReturnEvent = rteEvent as RteAsynchronousServerCallReturnsEvent;
                if (rteCallReturnEvent.WaitPoint == null)
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns all distinct data receive events of the given port.
        /// </summary>
        /// <param name="rPort"></param>
        /// <returns></returns>
        public static List<RteDataReceivedEvent> GetDataReceivedEvents(RteRequireSenderReceiverPort rPort)
        {
            List<RteDataReceivedEvent> events = new List<RteDataReceivedEvent>();

            // Contains uses the event type's equality, so an event listed twice on the port is
            // added only once. First-seen order is kept.
            foreach (RteViewEvent rteEvent in rPort.RteViewEvents)
            {
                if (rteEvent is RteDataReceivedEvent)
                {
                    RteDataReceivedEvent rteDataReceivedEvent = rteEvent as RteDataReceivedEvent;
                    if (!events.Contains(rteDataReceivedEvent))
                    {
                        events.Add(rteDataReceivedEvent);
                    }
                }
            }

            return events;
        }

        /// <summary>
        /// Returns all distinct data write complete events (aka data send complete events) of the given port.
        /// </summary>
        /// <param name="rPort"></param>
        /// <returns></returns>
        public static List<RteDataSendCompletedEvent> GetDataSendCompletetEvents(RteProvideSenderReceiverPort rPort)
        {
            List<RteDataSendCompletedEvent> events = new List<RteDataSendCompletedEvent>();

            // Same filtering and de-duplication as GetDataReceivedEvents, applied to
            // send-completed events of the provide port.
            foreach (RteViewEvent rteEvent in rPort.RteViewEvents)
            {
                if (rteEvent is RteDataSendCompletedEvent)
                {
                    RteDataSendCompletedEvent rteRteSendCompletedEvent = rteEvent as RteDataSendCompletedEvent;
                    if (!events.Contains(rteRteSendCompletedEvent))
                    {
                        events.Add(rteRteSendCompletedEvent);
                    }
                }
            }

            return events;
        }

        /// <summary>
        /// Returns all distinct data receive error events of the given port.
        /// </summary>
        /// <param name="rPort"></param>
        /// <returns></returns>
        public static List<RteDataReceiveErrorEvent> GetDataReceiveErrorEvents(RteRequireSenderReceiverPort rPort)
        {
            List<RteDataReceiveErrorEvent> events = new List<RteDataReceiveErrorEvent>();

            // Same filtering and de-duplication as GetDataReceivedEvents, applied to receive-error
            // events.
            foreach (RteViewEvent rteEvent in rPort.RteViewEvents)
            {
                if (rteEvent is RteDataReceiveErrorEvent)
                {
                    RteDataReceiveErrorEvent rteDataReceiveErrorEvent = rteEvent as RteDataReceiveErrorEvent;
                    if (!events.Contains(rteDataReceiveErrorEvent))
                    {
                        events.Add(rteDataReceiveErrorEvent);
                    }
                }
            }

            return events;
        }

        /// <summary>
        /// Determines if the given runnable is triggered by a RteDataSendCompletedEvent.
        /// </summary>
        /// <param name="runnable">Runnable to check.</param>
        /// <returns>true iff runnable has a RteDataSendCompletedEvent.</returns>
        public static bool IsTriggeredByDataSendCompletedEvent(RteRunnable runnable)
        {
            // Returns on the first matching event. A runnable without events gives false.
            foreach (RteViewEvent rteEvent in runnable.RteViewEvents)
            {
                if (rteEvent is RteDataSendCompletedEvent)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines if the given runnable is triggered by a RteModeSwitchEvent.
        /// </summary>
        /// <param name="runnable">Runnable to check.</param>
        /// <returns>true iff runnable has a RteModeSwitchEvent.</returns>
        public static bool IsTriggeredByModeSwitchEvent(RteRunnable runnable)
        {
            // Same first-match scan, for mode switch events.
            foreach (RteViewEvent rteEvent in runnable.RteViewEvents)
            {
                if (rteEvent is RteModeSwitchEvent)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines if the given runnable is triggered by a RteAsynchronousServerCallReturnsEvent.
        /// </summary>
        /// <param name="runnable">Runnable to check.</param>
        /// <returns>true iff runnable has a RteAsynchronousServerCallReturnsEvent.</returns>
        public static bool IsTriggeredByAsynchronousServerCallReturnsEvent(RteRunnable runnable)
        {
            // Same first-match scan, for asynchronous server-call-returns events.
            foreach (RteViewEvent rteEvent in runnable.RteViewEvents)
            {
                if (rteEvent is RteAsynchronousServerCallReturnsEvent)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines if the given runnable is triggered by a Mode Switch event.
        /// </summary>
        /// <param name="runnable">Runnable to check.</param>
        /// <returns>true iff runnable has a Mode Switch event.</returns>
        public static bool IsTriggeredByModeSwichEvent(RteRunnable runnable)
        {
            // Performs the same test as IsTriggeredByModeSwitchEvent. This is the variant that
            // IsTriggeredByEventsWithDifferentTypes calls.
            foreach (RteViewEvent rteEvent in runnable.RteViewEvents)
            {
                if (rteEvent is RteModeSwitchEvent)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines if the given runnable is triggered by a RteOperationInvokedEvent.
        /// </summary>
        /// <param name="runnable">Runnable to check.</param>
        /// <returns>true iff runnable has a RteOperationInvokedEvent.</returns>
        public static bool IsTriggeredByOperationInvoked(RteRunnable runnable)
        {
            foreach (RteViewEvent rteEvent in runnable.RteViewEvents)
            {
                if (rteEvent is RteOperationInvokedEvent)
                {
                    return true;
                }
            }

            // Besides an explicit operation-invoked event, having at least one provide
            // client-server port also counts as operation-invoked triggering. A null port list is
            // tolerated and gives false here.
            if (runnable.ProvideClientServerPorts != null && runnable.ProvideClientServerPorts.Count > 0) 
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Determines if the given runnable is triggered by a RteDataReceivedEvent.
        /// </summary>
        /// <param name="runnable">Runnable to check.</param>
        /// <returns>true iff runnable has a RteDataReceivedEvent.</returns>
        public static bool IsTriggeredByDataReceivedEvent(RteRunnable runnable)
        {
            foreach (RteViewEvent rteEvent in runnable.RteViewEvents)
            {
                if (rteEvent is RteDataReceivedEvent)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Determines if given runnable is triggered by different data received events.
        /// </summary>
        /// <param name="runnable">Runnable to check.</param>
        /// <returns>true iff runnable has different data received event.</returns>
        public static bool IsTriggeredByDifferentDataReceivedEvents(RteRunnable runnable)
        {
            int numberOfDataReceivedEvents = 0;

            // Counts require sender-receiver ports that carry at least one event of any kind, not
            // individual data received events. Two ports with one event each give true, while one
            // port with three events gives false.
            foreach (RteRequireSenderReceiverPort rteRequireSenderReceiverPort in runnable.RequireSenderReceiverPorts)
            {
                if (rteRequireSenderReceiverPort.RteViewEvents.Count > 0)
                {
                    numberOfDataReceivedEvents++;
                }
            }

            if (numberOfDataReceivedEvents <= 1)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Determines if the given runnable is triggered by a RteDataReceiveErrorEvent.
        /// </summary>
        /// <param name="runnable">Runnable to check.</param>
        /// <returns>true iff runnable has a RteDataReceiveErrorEvent.</returns>
        public static bool IsTriggeredByDataReceivedErrorEvent(RteRunnable runnable)
        {
            // Same first-match scan, for receive-error events.
            foreach (RteViewEvent rteEvent in runnable.RteViewEvents)
            {
                if (rteEvent is RteDataReceiveErrorEvent)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines if the given runnable is triggered by a PeriodicEvent.
        /// </summary>
        /// <param name="runnable">Runnable to check.</param>
        /// <returns>true iff runnable has a PeriodicEvent.</returns>
        public static bool IsTriggeredByTimingEvent(RteRunnable runnable)
        {
            // Any RteTimingEvent counts, whatever its cycle time. Unlike
            // GetFastestTimingEventPeriod, no check on the period is made.
            foreach (RteViewEvent rteEvent in runnable.RteViewEvents)
            {
                if (rteEvent is RteTimingEvent)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines the fastest period of all timing events of the given runnable.
        /// </summary>
        /// <returns>Fastest period of all timing events.</returns>
        public static double GetFastestTimingEventPeriod(RteRunnable runnable)
        {
            // Zero serves as the "none found" marker and is also the start value. Non-positive
            // cycle times are skipped, so zero is returned only when no timing event has a
            // positive period. For example, cycle times 0.01, 0.005 and 0 give 0.005.
            double period = 0;

            foreach (RteViewEvent rteEvent in runnable.RteViewEvents)
            {
                if (rteEvent is RteTimingEvent)
                {
                    if (((RteTimingEvent)rteEvent).CycleTime > 0)
                    {
                        if ((period == 0) || (period > ((RteTimingEvent)rteEvent).CycleTime))
                        {
                            period = ((RteTimingEvent)rteEvent).CycleTime;
                        }
                    }
                }
            }

            return period;
        }


        /// <summary>
        /// Determines if given runnable is triggered by events of different types.
        /// </summary>
        /// <param name="runnable">Runnable to check.</param>
        /// <returns>true iff runnable is triggered by different event types.</returns>
        public static bool IsTriggeredByEventsWithDifferentTypes(RteRunnable runnable)
        {
            // Counts how many of the seven trigger categories apply, each at most once, so
            // repeated events of one category still count as one. Because
            // IsTriggeredByOperationInvoked also counts provide client-server ports, a runnable
            // with only a timing event plus such a port yields true.
            int numberOfEventTypes = 0;

            if (IsTriggeredByTimingEvent(runnable))
            {
                numberOfEventTypes++;
            }
            if (IsTriggeredByDataReceivedErrorEvent(runnable))
            {
                numberOfEventTypes++;
            }
            if (IsTriggeredByDataReceivedEvent(runnable))
            {
                numberOfEventTypes++;
            }
            if (IsTriggeredByOperationInvoked(runnable))
            {
                numberOfEventTypes++;
            }
            if (IsTriggeredByModeSwichEvent(runnable))
            {
                numberOfEventTypes++;
            }
            if (IsTriggeredByAsynchronousServerCallReturnsEvent(runnable))
            {
                numberOfEventTypes++;
            }
            if (IsTriggeredByDataSendCompletedEvent(runnable))
            {
                numberOfEventTypes++;
            }
            
            if (numberOfEventTypes <= 1)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Determines the RteModePort corresponding to the given RteModeSwitchEvent
        /// The runnable must belong to an AUTOSAR software component.
        /// </summary>
        /// <param name="runnable">Runnable.</param>
        /// <param name="rteEvent">Mode switch event of the runnable.</param>
        /// <returns></returns>
        public static RteRequireModePort GetRequireModePort(RteRunnable runnable, RteModeSwitchEvent rteEvent)
        {
            // Searches every require mode port of the runnable's SWC for this exact event
            // instance, so runnable.Swc must be set. Returns null when no port lists the event.
            foreach (RteRequireModePort rteRequireModePort in runnable.Swc.RequireModePorts)
            {
                foreach (RteModeSwitchEvent rteModeSwitchEvent in rteRequireModePort.ModeSwitchEvents)
                {
                    if (rteEvent == rteModeSwitchEvent)
                    {
                        return rteRequireModePort;
                    }
                }
            }
            return null;
        }

        internal static Dictionary<DDVariableID, List<DDVariableID>> EvaluateModeDependencies(RteViewToTlViewEnvironment env, RteRunnable runnable)
        {
            // All events of the runnable are evaluated together, so the returned map merges the
            // entries contributed by each event.
            return evaluateModeDependencies(env, runnable.RteViewEvents);
        }

        internal static Dictionary<DDVariableID, List<DDVariableID>> EvaluateModeDependencies(RteViewToTlViewEnvironment env, RteViewEvent rteViewEvent)
        {
            // Wraps the single event in a one-element read-only collection so that the shared
            // private worker can be reused unchanged.
            List<RteViewEvent> events = new List<RteViewEvent>(1);
            events.Add(rteViewEvent);
            System.Collections.ObjectModel.ReadOnlyCollection<RteViewEvent> readEvents = new System.Collections.ObjectModel.ReadOnlyCollection<RteViewEvent>(events);
            return evaluateModeDependencies(env, readEvents);
        }

        private static Dictionary<DDVariableID, List<DDVariableID>> evaluateModeDependencies(RteViewToTlViewEnvironment env, System.Collections.ObjectModel.ReadOnlyCollection<RteViewEvent> rteEvents)
        {
            // Stays null until a first mode-disabling reference is found. Callers get null rather
            // than an empty dictionary when no event has any.
            Dictionary<DDVariableID, List<DDVariableID>> dependencies = null;

            foreach (RteViewEvent rteEvent in rteEvents)
            {
                // Both are reset for each event and keep the values of that event's last mode
                // reference for the transition step after the inner loop.
                ModeConnector connector = null;
                DDVariableID triggeredModeVar = null;
                foreach (RteModeReference rteModeRef in rteEvent.ModeDisablingDependencies)
                {
                    RteInterfaceElement rteElement = rteModeRef.ModeDeclarationGroup;
                    // Every mode reference must already have a connector registered in the
                    // environment's pair table. A missing one throws TlViewInternalException.
                    if (!env.modeDisablingConnectorPair.TryGetValue(rteModeRef,out connector))
                    {
                        throw new TlViewInternalException();
                    }
                    // The connector's current-mode variable is the map key. Its list collects the
                    // disabling mode variables from every reference that points at the same
                    // connector, across all events.
                    triggeredModeVar = connector.CurrentMode;
                    if (dependencies == null)
                    {
                        dependencies = new Dictionary<DDVariableID, List<DDVariableID>>();
                    }
                    List<DDVariableID> disablingModes;
                    if (!dependencies.TryGetValue(triggeredModeVar, out disablingModes))
                    {
                        disablingModes = new List<DDVariableID>();
                        dependencies.Add(triggeredModeVar, disablingModes);
                    }
                    DDVariableID disablingModeVar;
                    // The referenced mode is looked up by key in the connector's mode declaration
                    // group. A missing mode throws as well.
                    if (!connector.ModeDeclarationGroup.Modes.TryGetValue(rteModeRef.Mode, out disablingModeVar))
                    {
                        throw new TlViewInternalException(); // should have been caught by check
                    }
                    // Duplicates are dropped, so two events disabled by the same mode add it only
                    // once.
                    if (!disablingModes.Contains(disablingModeVar))
                    {
                        disablingModes.Add(disablingModeVar);
                    }
                }
                // For events other than mode switch events, the RTE_TRANSITION mode is also added
                // as a disabling mode. This is skipped when the connector's mode switch task
                // exists and is not preemptive. The Count test covers entries from earlier events,
                // while connector stays null for an event without references, and that null keeps
                // the addition from running.
                if (!(rteEvent is RteModeSwitchEvent) && dependencies != null && dependencies.Count > 0)
                {
                    bool cleanUpRequired = true;
                    if((connector != null) && (connector.ModeSwitchTask != null) && !connector.ModeSwitchTask.IsPreemptive)
                    {
                        cleanUpRequired = false;
                    }
                    if (cleanUpRequired && connector != null)
                    {
                        DDVariableID modeTransition;
                        // The transition entry must exist in the connector's group, otherwise
                        // TlViewInternalException is thrown.
                        if (!connector.ModeDeclarationGroup.Modes.TryGetValue("RTE_TRANSITION", out modeTransition))
                        {
                            throw new TlViewInternalException();
                        }
                        // Only the list of the last reference's current-mode variable receives the
                        // transition mode.
                        if (!dependencies[triggeredModeVar].Contains(modeTransition))
                        {
                            dependencies[triggeredModeVar].Add(modeTransition);
                        }
                    }
                }
            }
            return dependencies;
        
        }

        /// <summary>
        /// Returns resource object for the given exclusive area
        /// </summary>
        /// <param name="dd">Data dictionary</param>
        /// <param name="ea">Exlucisve area.</param>
        public static DDProtectionMechanismID GetProtectionMechanism(DSDataDictionary dd, RteExclusiveArea ea)
        {
            // Uses Ea_ plus the area name as the fallback ID. For example, area Lock1 with a
            // resource lock but no named resource gets a generated resource named
            // Rte_OsResource_Ea_Lock1.
            return GetProtectionMechanism(dd, ea.Protection, "Ea_" + ea.Name);
        }

        internal static DDProtectionMechanismID GetProtectionMechanism(DSDataDictionary dd, RteProtection protection, RteVariable rteSignalVar)
        {
            string resourceId = "";
            // The fallback ID is the connector ID with an Irv_ or Sr_ prefix. Any other variable
            // kind keeps the empty ID, which gives a generated resource named just
            // Rte_OsResource_.
            if (rteSignalVar is InterRunnableVariable)
            {
                resourceId = "Irv_" + ((InterRunnableVariable)rteSignalVar).Connector.Id;
            }
            else if (rteSignalVar is SenderReceiverVariable)
            {
                resourceId = "Sr_" + ((SenderReceiverVariable)rteSignalVar).Connector.Id;
            }
            return GetProtectionMechanism(dd, protection, resourceId);
        }

        private static DDProtectionMechanismID GetProtectionMechanism(DSDataDictionary dd, RteProtection protection, string defaultResourceId)
        {
            // When no protection is configured, the dictionary's default mechanism is demanded and
            // the fallback ID is ignored.
            if (protection == null)
            {
                return DDProtectionMechanismServer.DemandDefaultProtectionMechanism(dd);
            }
            DDProtectionMechanismID result = null;
            // Each protection type is mapped to a mechanism demanded from the data dictionary
            // server, following the case labels. NotProtected, SuspendAll and SuspendOS share the
            // disable-all-interrupts mechanism, InterruptLock maps to the suspend-OS-interrupts
            // one, and PseudoOsLock maps to the suspend-all-interrupts one. A type not listed
            // leaves the result null.
            switch (protection.ProtectionType)
            {
                case (RteProtectionTypeEnum.NotProtected):
                case (RteProtectionTypeEnum.SuspendAll):
                case (RteProtectionTypeEnum.SuspendOS):
                    result = DDProtectionMechanismServer.DemandDisableAllInterruptsProtectionMechanism(dd);
                    break;
                case (RteProtectionTypeEnum.UserProtection):
                    result = DDProtectionMechanismServer.demandUserDefinedProtectionMechanism(dd);
                    break;
                case (RteProtectionTypeEnum.InterruptLock):
                    result = DDProtectionMechanismServer.DemandSuspendOsInterruptsProtectionMechanism(dd);
                    break;
                case (RteProtectionTypeEnum.PseudoOsLock):
                    result = DDProtectionMechanismServer.DemandSuspendAllInterruptsProtectionMechanism(dd);
                    break;
                case (RteProtectionTypeEnum.OsSchedulerLock):
                    result = DDProtectionMechanismServer.DemandSchedulerLockProtectionMechanism(dd);
                    break;
                case (RteProtectionTypeEnum.Nothing):
                    result = DDProtectionMechanismServer.DemandNoneProtectionMechanism(dd);
                    break;
                case (RteProtectionTypeEnum.ResourceLock):
                    RteResource rteResource = null;
                    // Without a named resource, a user-type resource called Rte_OsResource_ plus
                    // the fallback ID is created on the spot. It is not stored back into the
                    // protection object, so each call creates a new one.
                    if (   protection.Resource == null
                        || string.IsNullOrEmpty(protection.Resource.Name))
                    {
                        rteResource = new RteResource("Rte_OsResource_" + defaultResourceId);
                        rteResource.ResourceType = RteResourceType.User;
                    }
                    else
                    {
                        rteResource = protection.Resource;
                    }
                    string resourceName = rteResource.Name;
                    DDResourceID resourceId = null;
                    resourceId = GetResource(dd, rteResource);
                    // The mechanism name is ResourceLock_ plus the resource name, so protections
                    // that refer to one resource name request the same mechanism name.
                    result = DDProtectionMechanismServer.demandResourceLockedProtectionMechanism(dd, "ResourceLock_" + resourceName, "", resourceId);
                    break;
            }
            return result;
        }


        /// <summary>
        /// Returns resource referred by a given RteResource.
        /// </summary>
        /// <param name="resource"></param>
        /// <returns></returns>
        public static DDResourceID GetResource(DSDataDictionary dd, RteResource resource)
        {
            DDResourceID resId = null;
            // Each resource type maps to a resource kind of the dictionary API. A linked resource
            // first resolves its link target recursively, so resource.LinkedResource must be set
            // for that case.
            switch (resource.ResourceType)
            {
                case (RteResourceType.None):
                    resId = DDResourceServer.demandResource(dd, resource.Name, "", dsdddotnetapi.ResourceKindEnum.standardResource, null);
                    break;
                case (RteResourceType.User):
                    resId = DDResourceServer.demandResource(dd, resource.Name, "", dsdddotnetapi.ResourceKindEnum.userDefinedResource, null);
                    break;
                case (RteResourceType.Linked):
                    DDResourceID linkedResource = GetResource(dd,resource.LinkedResource);
                    resId = DDResourceServer.demandResource(dd, resource.Name, "", dsdddotnetapi.ResourceKindEnum.linkedResource, linkedResource);
                    break;
            }
            // Each resource obtained is registered with the environment's extractor, on every
            // call. A resource type not listed leaves resId null and skips registration.
            if (resId != null)
            {
                env.DdExtractor.AddOsResourceExtractor(resId.DdHandle);
            }
            return resId;
        }

        /// <summary>
        /// Builds the inputs of a bus for a structured type. Each nested structure gets its own bus
        /// creator, filled recursively and fed into this bus. Each leaf gets an SLInport followed
        /// by a TLInport that feeds the next bus input. Returns the summed width, e.g. a leaf of
        /// width 2 plus a nested structure of widths 1 and 3 gives 2 + 4 = 6.
        /// </summary>
        private static uint CreateBusComponents(TLSubsystem parent, System.Collections.ObjectModel.ReadOnlyCollection<KeyValuePair<string, RteDataType>> components, SLBusCreator bus)
        {
            uint totalWidth = 0;
            int inputPort = 0;
            uint width;
            int busSignalNo = 1; // signal name must begin with letter => signal1, signal2, ...
            foreach (KeyValuePair<string, RteDataType> pair in components)
            {
                RteDataType dataType = pair.Value;
                if (dataType.BaseType.TypeKind == RteBaseTypeEnum.Structure)
                {
                    SLBusCreator subBus = (SLBusCreator)parent.AddChildBlock(new SLBusCreator());
                    // All blocks, including those of nested structures, are added to the same
                    // parent subsystem. Only the bus creators nest, and each recursion level
                    // restarts its own signal numbering at signal1.
                    width = CreateBusComponents(parent, dataType.Components, subBus);
                    bus.AddSignal(width);
                    Line.Connect(subBus.GetBlockOutput(0), bus.GetBlockInput(inputPort++), "signal" + busSignalNo++);
                    totalWidth += width;
                }
                else
                {
                    // A missing width counts as a scalar of width 1. The nullable value is cast to
                    // uint otherwise.
                    width = dataType.Width == null ? 1 : (uint)dataType.Width;
                    bus.AddSignal(width);
                    SLInport sourcel = (SLInport)parent.AddChildBlock(new SLInport(width));
                    TLInport tlsource = (TLInport)parent.AddChildBlock(new TLInport(width));
                    // Both lines of a leaf carry the same signal name, because busSignalNo is
                    // advanced only after the second connection.
                    Line.Connect(sourcel.GetBlockOutput(0), tlsource.GetBlockInput(0), "signal" + busSignalNo);
                    Line.Connect(tlsource.GetBlockOutput(0), bus.GetBlockInput(inputPort++), "signal" + busSignalNo++);
                    totalWidth += width;
                }
            }
            return totalWidth;
        }

        /// <summary>
        /// Variant that wires existing output ports instead of creating inports. Each leaf takes
        /// the next port from inputBlocks in depth-first traversal order, and the queue is shared
        /// across recursion levels. When the queue is empty, the leaf's width is still added to the
        /// bus, but its input stays unconnected and neither inputPort nor busSignalNo advances.
        /// </summary>
        private static uint CreateBusComponents(TLSubsystem parent, System.Collections.ObjectModel.ReadOnlyCollection<KeyValuePair<string, RteDataType>> components, SLBusCreator bus, Queue<OutputPort> inputBlocks)
        {
            uint totalWidth = 0;
            int inputPort = 0;
            uint width;
            int busSignalNo = 1; // signal name must begin with letter => signal1, signal2, ...
            foreach (KeyValuePair<string, RteDataType> pair in components)
            {
                RteDataType dataType = pair.Value;
                if (dataType.BaseType.TypeKind == RteBaseTypeEnum.Structure)
                {
                    SLBusCreator subBus = (SLBusCreator)parent.AddChildBlock(new SLBusCreator());
                    width = CreateBusComponents(parent, dataType.Components, subBus, inputBlocks);
                    bus.AddSignal(width);
                    Line.Connect(subBus.GetBlockOutput(0), bus.GetBlockInput(inputPort++), "signal" + busSignalNo++);
                    totalWidth += width;
                }
                else
                {
                    width = dataType.Width == null ? 1 : (uint)dataType.Width;
                    bus.AddSignal(width);
                    if (inputBlocks.Count > 0)
                    {
                        Line.Connect(inputBlocks.Dequeue(), bus.GetBlockInput(inputPort++), "signal" + busSignalNo++);
                    }
                    totalWidth += width;
                }
            }
            return totalWidth;
        }

        /// <summary>
        /// Returns the name of the auxiliary variable.
        /// </summary>
        /// <returns></returns>
        public static string GetAuxiliaryVariableName()
        {
            return "Rte_AuxVar$R";
        }

        #region Check init-values

        /// <summary>
        /// Checks if given init-value is within the range of the given data element (Version of RteViewToTLView for SWC compositions)
        /// </summary>
        /// <param name="scaling">Scaling of the data element</param>
        /// <param name="element">Data element</param>
        /// <param name="value">The init-value to check</param>
        /// <returns></returns>
        public static bool CheckInitValue(DDScalingID scaling, torneTec.SystemDesk.Components.RteView.RteViewEntities.RteDataElementBase element, double value)
        {
            // The range check is made against the element's base type, after bringing the value to
            // its internal representation.
            RteBaseType basetype = element.DataType.BaseType;

            double? valueInternal;
            valueInternal = null;

            // Init values of ports should be regarded as being internal values (hence "IsPhysicalValue == true" for IIV-ports but not for CIV or SwCIV).
            if (element is torneTec.SystemDesk.Components.RteView.RteViewEntities.RteDataElementBaseWithInitValues
                &&
                 !((torneTec.SystemDesk.Components.RteView.RteViewEntities.RteDataElementBaseWithInitValues)element).IsPhysicalValue)
            {
                // Values of elements that carry init values and are flagged as non-physical are
                // compared unchanged. All other values go through the scaling, whose conversion
                // may yield null.
                valueInternal = value;
            }
            else
            {
                valueInternal = scaling.PhysicalToInternal(value, basetype);
            }

            // The range is inclusive on both ends, and a null conversion counts as out of range.
            // For example, a base type with Min 0 and Max 255 accepts 255 but rejects 256.
            if (valueInternal != null && valueInternal <= basetype.Max && valueInternal >= basetype.Min)
            {
                return true;
            }
            else
            {
                // When the scaling lacks a physical-to-internal conversion, only that error is
                // reported and the method returns before any range message is built.
                if(!scaling.IsSetPhysicalToInternal)
                {
                    string scalingDeclaredUri = MessageService.EncodeParameterLinkInfo(scaling.SourceScaling.SystemDeskEntity);
                    MessageService.Submit(new PhysicalToInternalConversionNotSetErrMessage(scaling.SourceScaling.Name, scalingDeclaredUri));
                    return false;
                }

                string scalingReferencedUri;
                // The message links to the element's entity. This is replaced by the owning com
                // port's entity when the owner is a com port, and, if it is still null, by the
                // owner's element entity.
                object entity = element.SystemDeskEntity;
                if (element.Owner != null)
                {
                    if (element.Owner is RteComPort)
                    {
                        entity = element.Owner.SystemDeskEntity;
                    }
                    if (entity == null && element.Owner != null)
                    {
                        entity = element.Owner.Element.SystemDeskEntity;
                    }
                }
                scalingReferencedUri = MessageService.EncodeParameterLinkInfo(entity);

                // The scaled form of the message also names the source scaling and reports the
                // original physical value next to the converted one.
                if (scaling.SourceScaling != null)
                {
                    string scalingDeclaredUri = MessageService.EncodeParameterLinkInfo(scaling.SourceScaling.SystemDeskEntity);
                    MessageService.Submit(new ScaledInitValueIsNotCoveredByTheAssociatedDataTypeRangeErrMessage(element.Name, scalingReferencedUri, valueInternal.Value, scaling.SourceScaling.Name, scalingDeclaredUri, value, basetype.TypeKind.ToString()));
                }
                else
                {
                    MessageService.Submit(new InitValueIsNotCoveredByTheAssociatedDataTypeRangeErrMessage(element.Name, scalingReferencedUri, valueInternal.Value, basetype.TypeKind.ToString()));
                }

                return false;
            }
        }

        /// <summary>
        /// Version for Com
        /// </summary>
        /// <param name="scaling"></param>
        /// <param name="element"></param>
        /// <param name="initValues"></param>
        /// <returns></returns>
        public static bool CheckInitValue(DDScalingID scaling, torneTec.SystemDesk.Components.RteView.RteViewEntities.RteDataElementBase element, double[] initValues)
        {
            // The non-short-circuiting &= checks every value even after one fails, so each
            // out-of-range value gets its own message. An empty array gives true.
            bool result = true;
            RteBaseType basetype = element.DataType.BaseType;

            foreach (double initValue in initValues)
            {
                result &= CheckInitValue(scaling, element, initValue);
            }
            return result;
        }


        // Version for SwC (not for compositions)
        internal static bool CheckInitValue(RteDataElement rteDataElement)
        {
            bool result = true;
            // Leaf elements, those without components, are checked against their own scaling.
            // Structured elements recurse into each component instead.
            if (rteDataElement.Components.Count == 0)
            {
                // A scaling is created for every leaf element, even one without init values to
                // check.
                DDScalingID scaling = RteScalingServer.CreateScaling(rteDataElement);
                // Missing or empty init values pass the check.
                if (rteDataElement.InitValue != null && rteDataElement.InitValue.Values != null && rteDataElement.InitValue.Values.Count > 0)
                {
                    double[] initValues = new double[rteDataElement.InitValue.Values.Count];
                    rteDataElement.InitValue.Values.CopyTo(initValues, 0);
                    RteBaseType basetype = rteDataElement.DataType.BaseType;

                    foreach (double initValue in initValues)
                    {
                        double? valueInternal = null;
                        // Unlike the composition overload, the physical flag is read directly from
                        // the data element itself.
                        if (rteDataElement.IsPhysicalValue == false)
                        {
                            valueInternal = initValue;
                        }
                        else
                        {
                            valueInternal = scaling.PhysicalToInternal(initValue, basetype);
                        }

                        if (valueInternal != null && valueInternal <= basetype.Max && valueInternal >= basetype.Min)
                        {
                            result = result;
                        }
                        else
                        {
                            // One failing value makes the whole result false, but the loop goes on
                            // so that later values are still checked and reported.
                            result = false;

                            // Here a missing conversion is reported instead of the range message,
                            // without returning early, so it can be reported once per failing
                            // value.
                            if (!scaling.IsSetPhysicalToInternal)
                            {
                                string scalingDeclaredUri = MessageService.EncodeParameterLinkInfo(scaling.SourceScaling.SystemDeskEntity);
                                MessageService.Submit(new PhysicalToInternalConversionNotSetErrMessage(scaling.SourceScaling.Name, scalingDeclaredUri));
                            }
                            else
                            {
                                string scalingReferencedUri;
                                object entity = rteDataElement.SystemDeskEntity;
                                if (rteDataElement.Owner != null)
                                {
                                    if (rteDataElement.Owner is RteComPort)
                                    {
                                        entity = rteDataElement.Owner.SystemDeskEntity;
                                    }
                                    if (entity == null && rteDataElement.Owner != null)
                                    {
                                        entity = rteDataElement.Owner.Element.SystemDeskEntity;
                                    }
                                }
                                scalingReferencedUri = MessageService.EncodeParameterLinkInfo(entity);

                                if (scaling.SourceScaling != null)
                                {
                                    string scalingDeclaredUri = MessageService.EncodeParameterLinkInfo(scaling.SourceScaling.SystemDeskEntity);
                                    MessageService.Submit(new ScaledInitValueIsNotCoveredByTheAssociatedDataTypeRangeErrMessage(rteDataElement.Name, scalingReferencedUri, valueInternal.Value, scaling.SourceScaling.Name, scalingDeclaredUri, initValue, basetype.TypeKind.ToString()));
                                }
                                else
                                {
                                    MessageService.Submit(new InitValueIsNotCoveredByTheAssociatedDataTypeRangeErrMessage(rteDataElement.Name, scalingReferencedUri, valueInternal.Value, basetype.TypeKind.ToString()));
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Components are checked recursively, and &= keeps checking after a failure, so
                // every nested leaf reports its own problems.
                foreach (RteDataElement subElement in rteDataElement.Components)
                {
                    result &= CheckInitValue(subElement);
                }
            }
            return result;
        }

        #endregion
    }
}
