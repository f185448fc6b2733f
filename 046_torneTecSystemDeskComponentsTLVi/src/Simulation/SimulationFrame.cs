/*
 * Builds a simulated Com layer inside a model tree: one data store per distinct Com signal ID,
 * plus Com_SendSignal and Com_ReceiveSignal function-call subsystems. Each of these two subsystems
 * takes a signal ID and a signal data input, and uses a switch-case block on the ID to trigger one
 * small per-signal subsystem. Send subsystems write their data input into the signal's data store,
 * and receive subsystems read the store out. The shared data stores are the only link between the
 * send and receive paths. All blocks go into the data dictionary of the root subsystem passed in.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Simulation
{
    using System.Collections.Generic;

    using torneTec.SystemDesk.Components.RteView.RteViewEntities;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Factories;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

    /// <summary>
    /// Stateless holder for the static generator; every method works only on the blocks passed to
    /// it.
    /// </summary>
    public class SimulationFrame
    {
        /// <summary>
        /// Entry point. It gathers Com signals from the ECU's Com ports, creates the
        /// ComSimulationFrame subsystem under root, then wires the send and receive frames to
        /// per-signal subsystems. If no Com port exists, nothing is added to root.
        /// </summary>
        public static void GenerateSimulationFrameFiles(RteViewRoot rteView, TLSubsystem root)
        {
            DSDataDictionary dd = root.DD;
            // Keyed by ComIDString. When several ports share an ID, only the first port's data
            // element is kept, so each ID gets exactly one data store and one case branch.
            Dictionary<string, RteDataElementBase> comSignals = new Dictionary<string, RteDataElementBase>();
            Dictionary<string, TLDataStore> dataStores = new Dictionary<string, TLDataStore>();
            foreach (RteComPort comPort in rteView.Ecu.ComPorts)
            {
                if (!comSignals.ContainsKey(comPort.ComIDString))
                {
                    comSignals.Add(comPort.ComIDString, ((RtePort)comPort).Element);
                }
            }

            // Without signals the switch-case would get an empty option list "{}", so the whole
            // frame is skipped.
            if (comSignals.Count > 0)
            {
                TLInport switchCaseInput = null;
                SLSwitchCase switchCase = null;
                TLSubsystem comSimulationFrame = new TLSubsystem("ComSimulationFrame");
                comSimulationFrame.IsAtomic = false;
                root.AddChildBlock(comSimulationFrame);
                dataStores = new Dictionary<string, TLDataStore>();
                foreach (var item in comSignals.Keys)
                {
                    // For a signal ID "5", this creates the DD path AUTOSAR/Com/Signal5, and both
                    // the variable and its data store are named Com_SignalId5.
                    var pathName = new DDPathName("AUTOSAR/Com/Signal" + item);
                    // The type, scaling, min and max all come from the port's data element, so
                    // each store matches the application data it simulates. The initial value is
                    // 0.0.
                    var dsVariable = DDVariableServer.DemandScalar(
                                                                    dd,
                                                                    pathName,
                                                                    RteVariableClassServer.DemandComSignalForSimulationFrame(dd),
                                                                    RteDataTypeServer.CreateType(dd, comSignals[item]),
                                                                    RteScalingServer.CreateScaling(dd, comSignals[item]),
                                                                    "Com_SignalId" + item,
                                                                    0.0,
                                                                    RteScalingServer.GetMin(comSignals[item]),
                                                                    RteScalingServer.GetMax(comSignals[item]));
                    var dataStore = new TLDataStore(dsVariable, 0.0);
                    dataStore.DataStoreName = "Com_SignalId" + item;
                    comSimulationFrame.AddChildBlock(dataStore);
                    dataStores.Add(item, dataStore);
                }

                // The frame builder returns its switch-case and signal-data inport through the ref
                // arguments, and the loop below wires them up.
                TLSubsystem comSend = createComApiFunctionFrame(comSimulationFrame, "Com_SendSignal", comSignals, ref switchCase, ref switchCaseInput);

                // The loop assumes that case output n belongs to the nth data store. This holds
                // because dataStores was filled while enumerating comSignals.Keys, and that same
                // order builds the case option list.
                int count = 0;
                foreach (var item in dataStores.Keys)
                {
                    var sendSignal = generateComSendSignal(comSend, item, dataStores[item]);
                    Line.Connect(switchCase.GetBlockOutput(count), sendSignal.GetTriggerPort());
                    // Every send subsystem takes the same signal-data value. Only the one
                    // triggered by the matching case writes it into its store.
                    Line.Connect(switchCaseInput.GetBlockOutput(0), sendSignal.GetSubsystemInput(0));
                    count++;
                }

                // This call overwrites switchCase and switchCaseInput with the receive frame's
                // blocks, so the send wiring above must be completed first.
                TLSubsystem comReceive = createComApiFunctionFrame(comSimulationFrame, "Com_ReceiveSignal", comSignals, ref switchCase, ref switchCaseInput);
                // Receive branches do not use the signal-data input, so a terminator consumes it
                // and the port is not left unconnected.
                SLTerminator term = new SLTerminator(1);
                comReceive.AddChildBlock(term);
                Line.Connect(switchCaseInput.GetBlockOutput(0), term.GetBlockInput(0));
                count = 0;
                foreach (var item in dataStores.Keys)
                {
                    var receiveSignal = generateComReceiveSignal(comReceive, item, dataStores[item]);
                    Line.Connect(switchCase.GetBlockOutput(count), receiveSignal.GetTriggerPort());
                    count++;
                }
            }
        }

        /// <summary>
        /// Creates a function-call triggered subsystem named apiName that models one Com API. It
        /// has a status return wired out through a Simulink outport to a terminator in the parent
        /// frame, a SignalId argument that feeds a new switch-case, and a SignalDataPtr reference
        /// argument. The switch-case and the SignalDataPtr inport are passed back to the caller
        /// through the ref arguments for per-signal wiring.
        /// </summary>
        private static TLSubsystem createComApiFunctionFrame(TLSubsystem comSimulationFrame, string apiName, Dictionary<string, RteDataElementBase> comSignals, ref SLSwitchCase switchCase, ref TLInport signalDataPtr)
        {
            DSDataDictionary dd = comSimulationFrame.DD;
            TLSubsystem apiSubsystem = SystemFactory.CreateFcnCallTriggeredSubsystem(comSimulationFrame, apiName);
            TLFunction function = new TLFunction(apiName, RteFunctionClassServer.DemandComSimulationFrameFunction(dd));
            apiSubsystem.AddChildBlock(function);
            ConnectionFactory.RouteExternalFunctionCall(apiSubsystem);
            // The return value is always the constant E_OK, whatever signal ID arrives.
            var status = RteVariableServer.DemandStdTypeSymbol(dd, STD_TYPE_SYMBOL.E_OK);
            TLConstant statusConstant = new TLConstant(status, 1);
            apiSubsystem.AddChildBlock(statusConstant);
            TLOutport outport = new TLOutport(1);
            outport.BlockName = "Status";
            outport.TlBlockData.Class = DDVariableClassServer.demandFunctionReturn(dd);
            outport.TlBlockData.Type = RteDataTypeServer.DemandPlatformTypeUInt8(dd);
            outport.TlBlockData.Name = "Com_Status$R";
            apiSubsystem.AddChildBlock(outport);
            SLOutport subSigOutport = new SLOutport(1);
            apiSubsystem.AddChildBlock(subSigOutport);

            // The terminator lives in the parent frame, not in apiSubsystem, because it consumes
            // the subsystem's outer status output.
            SLTerminator terminator = new SLTerminator(1);
            comSimulationFrame.AddChildBlock(terminator);
            
            Line.Connect(statusConstant.GetBlockOutput(0), outport.GetBlockInput(0));
            Line.Connect(outport.GetBlockOutput(0), subSigOutport.GetBlockInput(0));
            Line.Connect(apiSubsystem.GetSubsystemOutput(subSigOutport), terminator.GetBlockInput(0));

            SLInport signalIdInput = new SLInport("signalId", 1);
            apiSubsystem.AddChildBlock(signalIdInput);
            ConnectionFactory.RouteExternalFunctionInput(apiSubsystem.GetSubsystemInput(signalIdInput), "");
            TLInport input = new TLInport(1);
            input.BlockName = "SignalId";
            input.TlBlockData.Type = RteDataTypeServer.DemandComSignalIdType(dd);
            input.TlBlockData.Class = DDVariableClassServer.demandFunctionArgument(dd);
            input.TlBlockData.Name = "SignalId:Com_$S_$B";
            apiSubsystem.AddChildBlock(input);
            Line.Connect(signalIdInput.GetBlockOutput(0), input.GetBlockInput(0));


            SLInport signaInput = new SLInport("signal", 1);
            apiSubsystem.AddChildBlock(signaInput);
            ConnectionFactory.RouteExternalFunctionInput(apiSubsystem.GetSubsystemInput(signaInput), "");
            // The reference argument is typed as Com application data with void scaling, so one
            // port can carry data for signals of different types.
            signalDataPtr = new TLInport(1);
            signalDataPtr.BlockName = "Signal";
            signalDataPtr.TlBlockData.Type = RteDataTypeServer.DemandComApplicationDataRefType(dd);
            signalDataPtr.TlBlockData.Class = DDVariableClassServer.demandFunctionRefArgument(dd);
            signalDataPtr.TlBlockData.Scaling = DDScaleServer.CreateVoidScaling(dd);
            signalDataPtr.TlBlockData.Name = "SignalDataPtr:Com_$S_$B";
            apiSubsystem.AddChildBlock(signalDataPtr);
            Line.Connect(signaInput.GetBlockOutput(0), signalDataPtr.GetBlockInput(0));


            // The options are the signal IDs joined by commas in braces. For example, keys "3" and
            // "7" give "{3,7}", and case output 0 then fires for ID 3 and output 1 for ID 7.
            bool first = true;
            string caseOptions = "{";
            foreach (var item in comSignals.Keys)
            {
                if (first)
                {
                    first = false;
                    caseOptions += item;
                }
                else
                {
                    caseOptions += "," + item;
                }
            }
            caseOptions += "}";
            switchCase = new SLSwitchCase(caseOptions);
            apiSubsystem.AddChildBlock(switchCase);
            Line.Connect(input.GetBlockOutput(0), switchCase.GetBlockInput(0));
            return apiSubsystem;
        }

        /// <summary>
        /// Shared skeleton for one per-signal branch: a subsystem under root with an action port,
        /// so a switch-case output can trigger it, and a force-inline function of the same name.
        /// </summary>
        private static TLSubsystem generateComApiFunctionSubsystem(TLSubsystem root, string name)
        {
            DSDataDictionary dd = root.DD;
            TLSubsystem subsystem = new TLSubsystem(name);
            root.AddChildBlock(subsystem);

            SLActionPort port = new SLActionPort();
            subsystem.AddChildBlock(port);

            TLFunction function = new TLFunction(name, DDFunctionClassServer.demandForceInline(dd));
            subsystem.AddChildBlock(function);
            return subsystem;
        }

        /// <summary>
        /// Builds the branch Com_SendSignal_ID plus signalId. It passes its input through a
        /// function-argument inport that takes its type and scaling from the data store variable,
        /// then into a write to that store.
        /// </summary>
        private static TLSubsystem generateComSendSignal(TLSubsystem root, string signalId, TLDataStore comSignal)
        {
            DSDataDictionary dd = root.DD;
            TLSubsystem subsystem = generateComApiFunctionSubsystem(root, "Com_SendSignal_ID" + signalId);
            SLInport input = new SLInport(1);
            subsystem.AddChildBlock(input);
            TLInport tlInput = new TLInport(1);
            tlInput.TlBlockData.Class = DDVariableClassServer.demandFunctionArgument(dd);
            tlInput.TlBlockData.Type = comSignal.DataStoreVariable.Type;
            tlInput.TlBlockData.Scaling = comSignal.DataStoreVariable.Scaling;
            subsystem.AddChildBlock(tlInput);
            TLDataStoreWrite write = new TLDataStoreWrite(comSignal);
            subsystem.AddChildBlock(write);
            Line.Connect(input.GetBlockOutput(0), tlInput.GetBlockInput(0));
            Line.Connect(tlInput.GetBlockOutput(0), write.GetBlockInput(0));
            return subsystem;
        }

        /// <summary>
        /// Builds the branch Com_ReceiveSignal_ID plus signalId. It reads the signal's data store
        /// into a special outport that carries the store's type and scaling, and a terminator
        /// consumes that outport's output.
        /// </summary>
        private static TLSubsystem generateComReceiveSignal(TLSubsystem root, string signalId, TLDataStore comSignal)
        {
            DSDataDictionary dd = root.DD;
            TLSubsystem subsystem = generateComApiFunctionSubsystem(root, "Com_ReceiveSignal_ID" + signalId);
            SLTerminator terminator = new SLTerminator(1);
            subsystem.AddChildBlock(terminator);
            TLOutport output = new TLOutport(1);
            // For signal ID "5", the outport is named SIGNAL_DATA_PTR_ID5, and every receive
            // branch uses the same address, SignalDataPtr.
            output.TlBlockData.Name = "SIGNAL_DATA_PTR_ID" + signalId;
            output.TlBlockData.Address = "SignalDataPtr";
            output.TlBlockData.Class = RteVariableClassServer.DemandComSignalDefineForSimulationFrame(dd);
            output.TlBlockData.Type = comSignal.DataStoreVariable.Type;
            output.TlBlockData.Scaling = comSignal.DataStoreVariable.Scaling;
            subsystem.AddChildBlock(output);
            TLDataStoreRead read = new TLDataStoreRead(comSignal);
            subsystem.AddChildBlock(read);
            Line.Connect(read.GetBlockOutput(0), output.GetBlockInput(0));
            Line.Connect(output.GetBlockOutput(0), terminator.GetBlockInput(0));
            return subsystem;
        }
    }
}
