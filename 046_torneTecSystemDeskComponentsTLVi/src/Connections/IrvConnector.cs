/*
 * Collects the ports that access one inter-runnable variable and, once all of them are registered,
 * generates the data-dictionary objects and access code for them. AddPort validates each port. It
 * passes inports to AddReceiver and outports to AddSender, which group ports by qualified port
 * name into one builder per name for each of four kinds: explicit read, implicit read, explicit
 * write and implicit write. AddPort also records implicit ports per owning runnable and raises a
 * measurement flag from the code-generation options. Create relies on all of this being in place.
 * It builds the shared variable only when there are reads or measurement access, analyses
 * inter-task communication over all ports, picks one local copy per runnable, and then runs every
 * builder, warning about duplicated definitions and about variables that are only read or only
 * written.
 */
using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.TransformerUtils;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections
{
    /// <summary>
    /// Connector for the ports of an inter-runnable variable (IRV).
    /// </summary>
    internal class IrvConnector : Connector
    {
        /// <summary>
        /// Accesses the DD variable object that represents a mixture of all the local copy variables associated with this
        /// connector.
        /// NOTE: This represents a 'best effort' to find the DD variable representing this connector. This for purposes of
        /// extracting LPs for software components. In general only one of the many local copy variables of this connector
        /// will be chosen if any at all.
        /// </summary>
        /// <value>The variable.</value>
        public DDVariableID Variable
        {
            // Holds the value stored by CreateInterRunnableVariable, so it stays null until that
            // method has run; Create calls it only when there is at least one read builder or
            // measurement access.
            get { return variable; }
        }
        /// <summary>
        /// to get OSResource Id.
        /// </summary>
        public string DefaultOsResouceId
        {
            get
            {
                // The resource id is defined only once at least one port is registered, so an
                // empty connector yields null. For example, a connector whose Id is 7 yields
                // "Irv_7".
                if (this.rtePorts.Count > 0)
                {
                    return "Irv_" + this.Id;
                }

                return null;
            }
        }

        /// <summary>
        /// constructor.
        /// </summary>
        public IrvConnector()
        {
            // All four builder lists and the map start empty. numberOfReads and numberOfWrites
            // count builders in these lists, not ports.
            reads = new List<RteIrvReadBuilder>();
            writes = new List<RteIrvWriteBuilder>();
            ireads = new List<RteIrvIReadBuilder>();
            iwrites = new List<RteIrvIWriteBuilder>();
            impIrvAccessByRunnables = 
                    new Dictionary<RteRunnable,List<RtePort>>();
        }

        /// <summary>
        /// Function adds RteIrvPort into list of ports connected to IRV connection.
        /// </summary>
        /// <param name="port">port to be added</param>
        public override bool AddPort(RtePort port)
        {
            bool success = true;
            // The port is put into rtePorts before any of the checks below, so a port that is
            // rejected later still stays registered on the connector.
            if (!rtePorts.Contains((RtePort) (RteIrvPort) port))
            {
                rtePorts.Add((RtePort) (RteIrvPort) port);
            }
            if (port is RteIrvPort)
            {
                // A port without an element is reported as an invalid object when it has a
                // SystemDesk entity to link the message to. Without such an entity there is
                // nothing to report against, so an internal exception is thrown instead.
                if (port.Element == null)
                {
                    if (port.SystemDeskEntity != null)
                    {
                        string link = MessageService.EncodeParameterLinkInfo(port.SystemDeskEntity);
                        string name = MessageService.GetLinkObjectName(link);
                        MessageService.Submit(
                            new FoundInvalidObjectErrMessage(name, link));
                        // Returns early, so the rejected port never reaches AddReceiver or
                        // AddSender and is not entered into the implicit-access map.
                        success = MessageService.SuccessFalse;
                        return success;
                    }
                    else
                    {
                        throw new Exceptions.TlViewInternalException();
                    }
                }
                // Only data elements are accepted. Any other element kind is handled exactly like
                // a missing element.
                if (!(port.Element is RteDataElement))
                {
                    if (port.SystemDeskEntity != null)
                    {
                        string link = MessageService.EncodeParameterLinkInfo(port.SystemDeskEntity);
                        string name = MessageService.GetLinkObjectName(link);
                        MessageService.Submit(
                            new FoundInvalidObjectErrMessage(name, link));
                        success = MessageService.SuccessFalse;
                        return success;
                    }
                    else
                    {
                        throw new Exceptions.TlViewInternalException();
                    }
                }

                // the code is divided into 2 access categories, either inport or outport
                if (port is RteIrvInport)
                {
                    // success is still true at this point, so the result equals what the add
                    // method returns. A false result does not stop the code below, so the port is
                    // still entered into the implicit-access map.
                    success &= this.AddReceiver((RteIrvInport) port);
                }
                else
                {
                    success &= this.AddSender((RteIrvOutport) port);
                }

                // measurementAccess only ever turns on and never back off. Simulation logging or
                // stub generation sets it for every port. Otherwise it is set only when
                // measurement support is enabled and the element's measurement info has an access
                // type other than None. Once set, it makes Create build the shared variable even
                // on a write-only connector.
                if (
                    CgOptions.SimulationLoggingMode != SimulationLogging.NONE
                    || CgOptions.RteTlStubGenerationMode)
                {
                    measurementAccess = true;
                }
                else if (CgOptions.MeasurementSupport && port.Element.MeasurementInfo != null && port.Element.MeasurementInfo.AccessType != RteMeasurementAccessType.None)
                {
                    measurementAccess = true;
                }
            }
            else
            {
                MessageService.Submit(new InternalErrorErrMessage());
                return false;
            }

            if (port.SystemDeskEntity != null && !rtePorts.Contains(port))
            {
                rtePorts.Add(port);
            }

            // The cast cannot yield null here, because every non-IRV port has already returned
            // false in the else branch above.
            RteIrvPort irvPort = port as RteIrvPort;

            // Implicit ports are grouped under their owning runnable, and each port is listed only
            // once. Create walks this map to choose at most one local copy per runnable.
            if (irvPort.AccessType == RteAccessType.Implicit)
            {
                if(!impIrvAccessByRunnables.ContainsKey(port.Owner))
                {
                    impIrvAccessByRunnables.Add(port.Owner,new List<RtePort>());
                }
                if(!(impIrvAccessByRunnables[port.Owner].Contains(port)))
                {
                    impIrvAccessByRunnables[port.Owner].Add(port);
                }
            }

            // A port that has exactly one connector with a non-empty signal symbol name hands that
            // name to this connector. When several ports qualify, the last one added wins.
            if (port.Connectors.Count == 1 
                && !string.IsNullOrEmpty(port.Connectors[0].SignalSymbolName))
            {
                SignalSymbolName = port.Connectors[0].SignalSymbolName;
            }
            return success;
        }

        /// <summary>
        /// Function adds RteIrvOutport into list of ports connected to IRV connection.
        /// </summary>
        /// <param name="port">port to be added</param>
        public bool AddSender(RteIrvOutport port)
        {
            bool success = true;
            // Ports are grouped by this qualified name, so every port with the same name shares
            // one builder. A builder that ends up with more than one port triggers the
            // double-definition warning in Create.
            string irvPortId = TransformerUtilities.GetQualifiedPortName(port);

            // Only explicit access goes to writes. Every other access type is treated as implicit
            // and goes to iwrites.
            if (port.AccessType == RteAccessType.Explicit)
            {
                foreach (RteIrvWriteBuilder builder in writes)
                {
                    if (builder.SwcPortId == irvPortId)
                    {
                        builder.RtePorts.Add(port);
                        return success;
                    }
                }
                // The builder's index is its position in the list written as a string: the first
                // write builder gets "0" and the second gets "1".
                RteIrvWriteBuilder newBuilder = new RteIrvWriteBuilder(this,
                                                                       irvPortId,
                                                                       Convert.ToString(writes.Count),
                                                                       port.Swc,
                                                                       port.Element.Name);

                newBuilder.RtePorts.Add(port);
                writes.Add(newBuilder);
            }
            else
            {

                // An implicit write needs its runnable to be mapped to at least one task. With a
                // null or empty calling context, an unmapped-runnable error is reported and no
                // builder is created or extended.
                List<RteTask> tasks = CallingContextServer.GetContext(port.Owner);
                if (tasks == null || tasks.Count == 0)
                {
                    string link =
                        MessageService.EncodeParameterLinkInfo(port.Owner.SystemDeskEntity);
                        MessageService.Submit(new FoundUnmappedRunnableErrMessage(port.Owner.Name, link));
                        success = MessageService.SuccessFalse;
                        return success;
                }
                foreach (RteIrvIWriteBuilder builder in iwrites)
                {
                    if (builder.SwcPortId == irvPortId)
                    {
                        builder.RtePorts.Add(port);
                        return success;
                    }
                }
                RteIrvIWriteBuilder newBuilder = new RteIrvIWriteBuilder(this,
                                                                         irvPortId,
                                                                         Convert.ToString(iwrites.Count),
                                                                         port.Swc,
                                                                         port.Element.Name);
                newBuilder.RtePorts.Add(port);
                iwrites.Add(newBuilder);
            }
            return success;
        }

        /// <summary>
        /// Function adds RteIrvInport into list of ports connected to IRV connection.
        /// </summary>
        /// <param name="port">port to be added</param>
        public bool AddReceiver(RteIrvInport port)
        {
            bool success = true;
            string irvPortId = TransformerUtilities.GetQualifiedPortName(port);
            if (port.AccessType == RteAccessType.Explicit)
            {
                foreach (RteIrvReadBuilder builder in reads)
                {
                    if (builder.SwcPortId == irvPortId)
                    {
                        builder.RtePorts.Add(port);
                        return success;
                    }
                }
                // This mirrors AddSender: a read builder is indexed by its position in reads, so
                // the first gets "0".
                RteIrvReadBuilder newBuilder = new RteIrvReadBuilder(this,
                                                                     irvPortId,
                                                                     Convert.ToString(reads.Count),
                                                                     port.Swc,
                                                                     port.Element.Name);

                newBuilder.RtePorts.Add(port);
                reads.Add(newBuilder);
            }
            else
            {

                // Unlike AddSender, the task check for implicit reads is skipped in stub
                // generation mode. There, a runnable with no task mapping still gets an implicit
                // read builder.
                List<RteTask> tasks = CallingContextServer.GetContext(port.Owner);
                if (!CgOptions.RteTlStubGenerationMode)
                {
                if (tasks == null || tasks.Count == 0)
                {
                    string link =
                        MessageService.EncodeParameterLinkInfo(port.Owner.SystemDeskEntity);
                        MessageService.Submit(new FoundUnmappedRunnableErrMessage(port.Owner.Name, link));
                        success = MessageService.SuccessFalse;
                        return success;
                }
                }
                
                    
                foreach (RteIrvIReadBuilder builder in ireads)
                {
                    if (builder.SwcPortId == irvPortId)
                    {
                        builder.RtePorts.Add(port);
                        return success;
                    }
                }
                RteIrvIReadBuilder newBuilder = new RteIrvIReadBuilder(this,
                                                                       irvPortId,
                                                                       Convert.ToString(ireads.Count),
                                                                       port.Swc,
                                                                       port.Element.Name);
                newBuilder.RtePorts.Add(port);
                ireads.Add(newBuilder);
            }
            return success;
        }

        /// <summary>
        /// Function that gets called just after a new IrvConnection had been established.
        /// The function is supposed to create code within the TL use case, to represent the 
        /// corresponding Intra-Task communication capabilities. 
        /// </summary>
        public override bool Create()
        {
            bool success = true;
            InterRunnableVariable irvVariable = null; // the irv ddObject
            // Within this function, all required internal DataDictionary entries will be created that might be referred to
            // by entities within the TL use case. This especially involves DD Variables to represent IRV local copies,
            // protection mechansims to guard those variables and OS resources to refer to as accessors of the variables. 

            // For RTE to Timing Level, this function has to include
            // Create an InterRunnable global sharing variable
            if (this.numberOfReads() > 0 || this.measurementAccess)
            {
                // A write-only connector without measurement access gets no shared variable.
                // irvVariable then stays null, no local copies are made, and the write builders
                // receive null.
                irvVariable = CreateInterRunnableVariable();
                // rtePorts cannot be empty here, because both a read builder and the measurement
                // flag come only from AddPort, and AddPort has already registered the port in
                // rtePorts.
                RteIrvPort irvp = this.rtePorts[0] as RteIrvPort;
                // the first port provides a default SWC port ID (to trigger the BusinessMapping - but it usually will not be used)
                VariableDescriptionServer.AddSrcRef(irvVariable.DdVariable.DdHandle,
                                                    new RteIrvPort[] { irvp });
                if (measurementAccess)
                {
                    VariableDescriptionServer.CreateMeasurement(new DDVariableID[] { irvVariable.DdVariable }, irvp);
                }
            }

            // The inter-task communication analysis covers every port of the connector. Its result
            // is shared by the local-copy demands and by all builders below.
            Dictionary<RtePort, ItcData> itcDatas = ItcAnalyser.Analyse(env, this.rtePorts);

            // build up a map of local-copy-access mixtures per Runnable
            Dictionary<RteRunnable, LocalCopyInterRunnableVariable> localCopyAccessMap = new Dictionary<RteRunnable, LocalCopyInterRunnableVariable>();

            if (irvVariable != null)
            {
            foreach (RteRunnable rnbl in impIrvAccessByRunnables.Keys)
            {
                LocalCopyInterRunnableVariable localCopy = null;
                    // For each runnable, the first port in its list that yields a non-null local
                    // copy decides the copy, and the loop then breaks. A runnable with both an
                    // implicit read and an implicit write therefore uses whichever port was added
                    // first. Runnables that get no copy are left out of the map.
                    foreach(RtePort port in impIrvAccessByRunnables[rnbl])
                    {
                        if (port is RteIrvInport)
                        {
                            RteIrvInport irv = port as RteIrvInport;
                            localCopy = irvVariable.DemandRequiredLocalCopy(
                                irv, itcDatas, irv.Protection);
                        }
                        else
                        {
                            RteIrvOutport irv = port as RteIrvOutport;
                            localCopy = irvVariable.DemandProvidedLocalCopy(
                                irv, itcDatas, irv.Protection);
                        }
                    if (localCopy != null)
                    {
                        localCopyAccessMap.Add(rnbl, localCopy);
                            break;
                        }
                    }
                    

            }
            }

            foreach (RteIrvReadBuilder builder in reads)
            {
                // A builder holding several ports means the same qualified port name was
                // registered more than once. The warning cites only the first port.
                if (builder.RtePorts.Count != 1)
                {
                    this.emitDoubleDefinedIrvWarningMessage(builder.RtePorts[0]);
                }

                // The condition looks at the whole connector, not at this builder. Each read port
                // is warned about only when there are no write builders at all. Ports without an
                // entity, and all ports in stub generation mode, produce no message.
                if (numberOfReads() > 0 && numberOfWrites() == 0)
                {
                    foreach (RtePort port in builder.RtePorts)
                    {
                        if (port.SystemDeskEntity != null && !CgOptions.RteTlStubGenerationMode)
                        {
                            string link =
                                MessageService.EncodeParameterLinkInfo(
                                    port.SystemDeskEntity);
                            MessageService.Submit(new IrvVarNeverBeWrittenWarnMessage(port.Name,
                                                                                      link));
                        }
                    }
                }
                // Explicit read builders get only the environment and the analysis results, not
                // the shared variable or a local copy.
                builder.Create(env, itcDatas);
            }

            foreach (RteIrvIReadBuilder builder in ireads)
            {
                if (builder.RtePorts.Count != 1)
                {
                    this.emitDoubleDefinedIrvWarningMessage(builder.RtePorts[0]);
                }

                if (numberOfReads() > 0 && numberOfWrites() == 0)
                {
                    foreach (RtePort port in builder.RtePorts)
                    {
                        if (port.SystemDeskEntity != null && !CgOptions.RteTlStubGenerationMode)
                        {
                            string link =
                                MessageService.EncodeParameterLinkInfo(
                                    port.SystemDeskEntity);
                            MessageService.Submit(new IrvVarNeverBeWrittenWarnMessage(port.Name,
                                                                                      link));
                        }
                    }
                }

                RteIrvInport[] irvports = new RteIrvInport[builder.RtePorts.Count];
                builder.RtePorts.CopyTo(irvports, 0);
                // The local copy is looked up by the owner of the first port and then applies to
                // every port of the builder. If that runnable has no entry, localCopy stays null.
                LocalCopyInterRunnableVariable localCopy = null;
                //if there is just one port, it is safe to use it as default synchronisation 
                // because all accesses will have this mechanism, if any.
                localCopyAccessMap.TryGetValue(builder.RtePorts[0].Owner, out localCopy);

                foreach (RteIrvInport irvp in irvports)
                {
                    // Each protected port is registered with the extractor. The local copy's
                    // protection handle is used when both the local copy and the port carry
                    // protection. Otherwise, if the port has protection, a protection is
                    // transformed using DefaultOsResouceId. When there is no extractor, nothing is
                    // registered.
                    if (localCopy != null && localCopy.Protection != null && irvp.Protection != null)
                    {
                        if (env.DdExtractor != null)
                        {
                            env.DdExtractor.AddIrvAccessExtractor(localCopy.Protection.DdHandle, irvp);
                        }
                    }
                    else if (irvp.Protection != null && env.DdExtractor != null)
                    {
                        DDProtectionMechanismID protection = RteOsBuilder.TransformProtection(irvp.Protection, DefaultOsResouceId);
                        env.DdExtractor.AddIrvAccessExtractor(protection.DdHandle, irvp);
                    }
                }

                // irvVariable cannot be null here: any implicit read builder makes numberOfReads
                // greater than zero, which forces the variable to be created above.
                builder.Create(irvVariable, localCopy, itcDatas);
            }

            foreach (RteIrvWriteBuilder builder in writes)
            {
                if (builder.RtePorts.Count != 1)
                {
                    this.emitDoubleDefinedIrvWarningMessage(builder.RtePorts[0]);
                }

                // This mirrors the read check: write ports are warned about only when the
                // connector has no read builders at all.
                if (numberOfReads() == 0 && numberOfWrites() > 0)
                {
                    foreach (RtePort port in builder.RtePorts)
                    {
                        if (port.SystemDeskEntity != null && !CgOptions.RteTlStubGenerationMode)
                        {
                            string link =
                                MessageService.EncodeParameterLinkInfo(
                                    port.SystemDeskEntity);
                            MessageService.Submit(new IrvVarNeverBeReadWarnMessage(port.Name,
                                                                                   link));
                        }
                    }
                }

                // Explicit write builders receive only the analysis results.
                builder.Create(itcDatas);
            }

            foreach (RteIrvIWriteBuilder builder in iwrites)
            {
                if (builder.RtePorts.Count != 1)
                {
                    this.emitDoubleDefinedIrvWarningMessage(builder.RtePorts[0]);
                }

                if (numberOfReads() == 0 && numberOfWrites() > 0)
                {
                    foreach (RtePort port in builder.RtePorts)
                    {
                        if (port.SystemDeskEntity != null && !CgOptions.RteTlStubGenerationMode)
                        {
                            string link =
                                MessageService.EncodeParameterLinkInfo(
                                    port.SystemDeskEntity);
                            MessageService.Submit(new IrvVarNeverBeReadWarnMessage(port.Name,
                                                                                   link));
                        }
                    }
                }

                RteIrvOutport[] irvports = new RteIrvOutport[builder.RtePorts.Count];
                builder.RtePorts.CopyTo(irvports, 0);
                LocalCopyInterRunnableVariable localCopy = null;
                //if there is just one port, it is safe to use it as default synchronisation 
                // because all accesses will have this mechanism, if any.
                if (irvVariable != null)
                {
                localCopyAccessMap.TryGetValue(builder.RtePorts[0].Owner, out localCopy); 
                }

                foreach (RteIrvOutport irvp in irvports)
                {
                    if (localCopy != null && localCopy.Protection != null && irvp.Protection != null)
                    {
                        if (env.DdExtractor != null)
                        {
                            env.DdExtractor.AddIrvAccessExtractor(localCopy.Protection.DdHandle, irvp);
                        }
                    }
                    else if (irvp.Protection != null && env.DdExtractor != null)
                    {
                        DDProtectionMechanismID protection = RteOsBuilder.TransformProtection(irvp.Protection, DefaultOsResouceId);
                        env.DdExtractor.AddIrvAccessExtractor(protection.DdHandle, irvp);
                    }
                }

                // On a write-only connector without measurement access, both irvVariable and
                // localCopy reach the builder as null.
                builder.Create(irvVariable, localCopy, itcDatas);
            }

            return success;
        }

        /// <summary>
        /// create the InterRunnable DD-Objects. 
        /// </summary>
        /// <returns>an instance of an InterRunnableVariable </returns>
        public InterRunnableVariable CreateInterRunnableVariable()
        {
            // Besides returning the variable, this stores its DD variable for the Variable
            // property and registers it for startup initialization.
            InterRunnableVariable variable = RteVariableServer.DemandInterRunnableVariable(this);
            this.variable = variable.DdVariable;
            env.startupCreator.AddVariableInitialization(variable.DdVariable);
            return variable;
        }

        private int numberOfAccessFunction()
        {
            return numberOfReads() + numberOfWrites();
        }

        private int numberOfReads()
        {
            // This counts builders, that is, distinct qualified port names, so two ports sharing
            // one name count once.
            return reads.Count + ireads.Count;
        }

        private int numberOfWrites()
        {
            return writes.Count + iwrites.Count;
        }

        private void emitDoubleDefinedIrvWarningMessage(RtePort port)
        {

            // The warning carries links to both the owning runnable and the port, so each can be
            // located.
            string link2owner = MessageService.EncodeParameterLinkInfo(port.Owner.SystemDeskEntity);
            string link2port = MessageService.EncodeParameterLinkInfo(port.SystemDeskEntity);
            MessageService.Submit(
                new IrvDoubleAccessDefinitionWarnMessage(port.Owner.Name, link2owner,
                                                         port.Name, link2port));
        }

        // the found DD variable
        private DDVariableID variable;

        /// <summary>
        /// Builders per access kind: reads and writes hold the explicit accessors, while ireads and
        /// iwrites hold the implicit ones.
        /// </summary>
        private List<RteIrvReadBuilder> reads;
        private List<RteIrvWriteBuilder> writes;
        private List<RteIrvIReadBuilder> ireads;
        private List<RteIrvIWriteBuilder> iwrites;

        // IRV accesses for Runnables
        private Dictionary<RteRunnable, List<RtePort>> 
            impIrvAccessByRunnables;

        // defines whether a non-OS-ish accessor exists (e.g. debugger/measurement)
        private bool measurementAccess;
    }
}
