using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Components.RteView.RteViewEntities;

using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;

using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Factories;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.TransformerUtils;
using torneTec.SystemDesk.Components.TLView.Exceptions;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Runnable
{
    /// <summary>
    /// Contains functions to build the AUTOSAR runnable subsystem.
    /// </summary>
    public class RunnableBuilder
    {
        #region Member

        /// <summary>
        /// Returns the current RteViewToTlViewEnvironment instance.
        /// </summary>
        private static RteViewToTlViewEnvironment env
        {
            get { return RteViewToTlViewEnvironment.GlobalEnvironment; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a runnable. This contains the initialize, restart, terminate functions and a periodic trigger.
        /// </summary>
        public static TLSubsystem CreateRunnable(TLSubsystem parent, RteRunnable runnable)
        {
            // One operation-invoked event among the runnable's events is enough to select the
            // operation path. All other runnables get the basic subsystem only.
            if (isOperationInvokedRunnable(runnable))
                return createOperationInvokedRunnable(parent, runnable);
            else
                return createBasicRunnable(parent, runnable);
        }


        /// <summary>
        /// Creates a runnable in TL view structure.
        /// This contains the initialize, restart, terminate functions and a periodic trigger.
        /// </summary>
        private static TLSubsystem createBasicRunnable(TLSubsystem parent, RteRunnable runnable)
        {
            TLSubsystem runnableSS = new TLSubsystem(runnable.Name + "_" + runnable.SymbolName);
            // MaskType is set to 7 on every runnable subsystem, whichever path created it.
            runnableSS.MaskType = 7;

            //Set up of the zero subsystem
            parent.AddChildBlock(runnableSS);

            // The trigger takes its enable state from the parent, so the runnable runs only when
            // the enclosing subsystem is enabled.
            SLTrigger trigger = new SLTrigger(TriggerKindEnum.useParentEnabled);
            
            runnableSS.AddChildBlock(trigger);

            // Creates a TLFunction-Block with init, restart, term and main (calls the periodic function).
            DDFunctionClassID functionClass = RteFunctionClassServer.DemandRunnableFcnClass(parent.DD, runnable);

            string symbolName = "";
            // The function name falls back to the runnable name when no symbol name is set. The
            // subsystem name above still concatenates SymbolName as it is.
            if (runnable.SymbolName != null)
                symbolName = runnable.SymbolName;
            else
                symbolName = runnable.Name;

            // Init, restart and term names are the symbol prefixed with I_, R_ and T_. For
            // example, "Run1" gives I_Run1, R_Run1 and T_Run1.
            TLFunction function = new TLFunction(symbolName, functionClass, "Rte_" + runnable.Swc.SwcTypeName);

            function.InitFunctionName = "I_" + symbolName;
            function.RestartFunctionName = "R_" + symbolName;
            function.TermFunctionName = "T_" + symbolName;

            runnableSS.AddChildBlock(function);

            return runnableSS;
        }

 
        /// <summary>
        /// This function checks if all provide ports contain the same port defined arguments.
        /// Port defined arguments must be defined equally in all provide ports.
        /// If that is not the case an Exception is thrown.
        /// </summary>
        /// <param name="runnable"></param>
        /// <returns>Returns a list of port defined arguments.</returns>
        private static List<RtePortDefinedArgument> getAndCheckPortDefinedArguments(RteRunnable runnable)
        {
            List<RtePortDefinedArgument> portDefArgList = new List<RtePortDefinedArgument>();

            bool first = true;
            foreach (RteProvideClientServerPort providePort in runnable.ProvideClientServerPorts)
            {
                // The first port defines the reference list. Each later port must match its count,
                // or an error message is submitted and a TlViewException is thrown.
                if (!first && (providePort.PortDefinedArguments.Count != portDefArgList.Count))
                {
                    string encodedInfoRteProvideClientServerPort = MessageForwarder.EncodeParameterLinkInfo("entity", providePort.SystemDeskEntity);

                    MessageForwarder.Submit(
                        new TllViewFoundInvalidPortDefineArgumentTypeErrMessage(providePort.Name, encodedInfoRteProvideClientServerPort));
                    throw new TlViewException();
                }

                int argIndex = 0;
                foreach( RtePortDefinedArgument portDefArg in providePort.PortDefinedArguments )
                {
                    // A void base type or a set Width is rejected on every port, including the
                    // first.
                    if (portDefArg.DataType.BaseType.TypeKind == RteBaseTypeEnum.Void || portDefArg.DataType.Width != null)
                    {
                        // this is not a valid business case, this should have been thrown during RTE generation
                        string encodedInfoRteProvideClientServerPort = MessageForwarder.EncodeParameterLinkInfo("entity", providePort.SystemDeskEntity);

                        MessageForwarder.Submit(
                            new TllViewFoundInvalidPortDefineArgumentTypeErrMessage(providePort.Name, encodedInfoRteProvideClientServerPort));
                        throw new TlViewException();
                    }

                    if (first)
                    {
                        portDefArgList.Add(portDefArg);
                    }
                    else if (!object.ReferenceEquals(portDefArgList[argIndex].DataType, portDefArg.DataType))
                    {
                        string encodedInfoRteProvideClientServerPort = MessageForwarder.EncodeParameterLinkInfo("entity", providePort.SystemDeskEntity);

                        MessageForwarder.Submit(
                            new TllViewFoundInvalidPortDefineArgumentTypeErrMessage(providePort.Name, encodedInfoRteProvideClientServerPort));
                        throw new TlViewException();
                    }

                    ++argIndex;
                }

                first = false;
            }

            // With no provide ports the list is empty and no check runs.
            return portDefArgList;
        }

        /// <summary>
        /// This function checks if all provide ports contain the same operation arguments.
        /// Operation arguments must be defined equally in all provide ports that implement the same RteClientServerInterface.
        /// If that is not the case an Exception is thrown.
        /// </summary>
        /// <param name="runnable"></param>
        /// <returns>Returns a list of operation arguments.</returns>
        private static List<RteArgument> getAndCheckOperationArguments(RteRunnable runnable)
        {
            List<RteArgument> argList = new List<RteArgument>();

            bool first = true;
            foreach (RteProvideClientServerPort providePort in runnable.ProvideClientServerPorts)
            {
                // The same first-port-as-reference rule applies to operation arguments. A count
                // mismatch reports the operation together with the port.
                if (!first && providePort.Operation.Arguments.Count != argList.Count)
                {
                    string encodedInfoRteProvideClientServerPort = MessageForwarder.EncodeParameterLinkInfo("entity", providePort.SystemDeskEntity);

                    MessageForwarder.Submit(
                        new FoundInvalidOperationArgumentsErrMessage(providePort.Operation, providePort.Name, encodedInfoRteProvideClientServerPort));
                    throw new TlViewException();
                }

                int argIndex = 0;
                foreach (RteArgument arg in providePort.Operation.Arguments)
                {
                    if (first)
                    {
                        argList.Add(arg);
                    }
                    else if (!object.ReferenceEquals(argList[argIndex].DataType, arg.DataType))
                    {
                        string encodedInfoRteProvideClientServerPort = MessageForwarder.EncodeParameterLinkInfo("entity", providePort.SystemDeskEntity);

                        MessageForwarder.Submit(
                            new TllViewFoundInvalidPortDefineArgumentTypeErrMessage(providePort.Name, encodedInfoRteProvideClientServerPort));
                        throw new TlViewException();
                    }

                    ++argIndex;
                }

                first = false;
            }

            return argList;
        }

        /// <summary>
        /// Creates a runnable in TL view structure caused by an operation invoked event.
        /// This contains the initialize, restart, terminate functions and a periodic trigger.
        /// </summary>
        private static TLSubsystem createOperationInvokedRunnable(TLSubsystem parent, RteRunnable runnable)
        {
            TLSubsystem runnableSS = createBasicRunnable(parent, runnable);

            createOperationArguments(runnableSS, runnable);

            // Outputs are routed before inputs, and both loops run only after
            // createOperationArguments has added the ports they iterate.
            for (int outPort = 0; outPort < runnableSS.GetNumberOfOutports(); ++outPort )
            {
                ConnectionFactory.RouteExternalFunctionOutput(runnableSS.GetSubsystemOutput(outPort));
            }

            for (int inPort = 0; inPort < runnableSS.GetNumberOfInports(); ++inPort)
            {
                SubsystemInput input = runnableSS.GetSubsystemInput(inPort);

                // Each input is routed by the signal name set when its argument port was created.
                ConnectionFactory.RouteExternalFunctionInput(input, input.SignalName);
            }

            return runnableSS;
        }

        /// <summary>
        /// Creates the internal inports and outports that are used to 
        /// route Rte_Status and the operation arguments if an RteOperationInvoked event occurs.
        /// </summary>
        private static bool createOperationArguments(TLSubsystem parent, RteRunnable runnable)
        {
            bool ret = true;
            DSDataDictionary dataDictionary = parent.DD;

            List<RtePortDefinedArgument> portDefArgList = getAndCheckPortDefinedArguments(runnable);
            // This null check never fires, because the getter always returns a list or throws.
            if (portDefArgList != null)
            {
                for(int argIndex=0; argIndex < portDefArgList.Count; ++argIndex)
                {
                    RtePortDefinedArgument portDefArg = portDefArgList[argIndex];

                    RteDataType dataType = portDefArg.DataType;
                    DDTypedefID type = RteDataTypeServer.CreatePrimitiveType(dataDictionary, dataType);

                    TLInport inport = new TLInport(1);
                    inport.BlockName = "Rte_TlInport";

                    // The inport should have its name and the internal variable name.
                    inport.TlBlockData.Name = portDefArg.Name + ":" + TransformerUtilities.GetAuxiliaryVariableName();
                    inport.TlBlockData.Class = DDVariableClassServer.demandFunctionArgument(dataDictionary);
                    inport.TlBlockData.Type = type;

                    // No scaling is known at this point.
                    inport.TlBlockData.Scaling = DDScaleServer.CreateVoidScaling(dataDictionary);

                    parent.AddChildBlock(inport);

                    // Adds the m_block.
                    SLInport m_block = new SLInport("In", inport.GetBlockOutput(0).Dimension);
                    parent.AddChildBlock(m_block);
                    Line.Connect(m_block.GetBlockOutput(0), inport.GetBlockInput(0));

                    //Point inport terminator to an unused port in the TL Block.
                    SLTerminator t_block = new SLTerminator(inport.GetBlockOutput(0).Dimension);
                    parent.AddChildBlock(t_block);
                    Line.Connect(inport.GetBlockOutput(0), t_block.GetBlockInput(0), "");
                }
            }

            List<RteArgument> argList = getAndCheckOperationArguments(runnable);
            foreach (RteArgument arg in argList)
            {
                // Every direction other than In is treated as an output and gets an SLOutport plus
                // an output source.
                if (arg.Direction == RteArgumentDirection.In)
                {
                    string uniqueName = "";
                    Block block = RteBasicCodeBuilder.GetApiFunctionInputByDataElement(parent, arg, ref uniqueName);

                    SLInport m_block = new SLInport("In", block.GetBlockOutput(0).Dimension);
                    parent.AddChildBlock(m_block);
                    Line.Connect(m_block.GetBlockOutput(0), block.GetBlockInput(0), uniqueName);

                    //Point inport terminator to an unused port in the TL Block.
                    SLTerminator t_block = new SLTerminator(block.GetBlockOutput(0).Dimension);
                    parent.AddChildBlock(t_block);
                    Line.Connect(block.GetBlockOutput(0), t_block.GetBlockInput(0), uniqueName);

                    // The signal name stored here is what createOperationInvokedRunnable later
                    // uses to route this input.
                    SubsystemInput tlport = parent.GetSubsystemInput(m_block);
                    tlport.SignalName = uniqueName;
                }
                else
                {
                    string uniqueName = "";
                    Block block = RteBasicCodeBuilder.GetApiFunctionOutputByDataElement(parent, arg, ref uniqueName);

                    SLOutport m_block = new SLOutport("Out", block.GetBlockOutput(0).Dimension);
                    parent.AddChildBlock(m_block);
                    Line.Connect(block.GetBlockOutput(0), m_block.GetBlockInput(0), uniqueName);

                    RteBasicCodeBuilder.CreateOutputSource(parent, block, arg);
                }
            }

            //create the outport Rte_Status
            if (runnable.PossibleErrors != null && runnable.PossibleErrors.Count > 0)
            {
                TLOutport outport = new TLOutport(1);
                outport.BlockName = "Outport";
                outport.TlBlockData.Class = RteVariableClassServer.DemandApiFcnReturn(dataDictionary);
                outport.TlBlockData.Type = RteDataTypeServer.DemandStdReturnType(dataDictionary);
                outport.TlBlockData.Scaling = DDScaleServer.CreateVoidScaling(dataDictionary);
                outport.TlBlockData.Name = "Rte_Status$R";
                parent.AddChildBlock(outport);
                SLOutport m_block = new SLOutport("ApplicationError", 1);
                parent.AddChildBlock(m_block);
                Line.Connect(outport.GetBlockOutput(0), m_block.GetBlockInput(0));
            }
            
            // The method always returns true, and failures surface only as exceptions.
            return ret;
        }

        /// <summary>
        /// Checks that a runnable is an operation invoked runnable.
        /// </summary>
        private static bool isOperationInvokedRunnable(RteRunnable runnable)
        {
            foreach (RteViewEvent rteEvent in runnable.RteViewEvents)
            {
                if (rteEvent is RteOperationInvokedEvent)
                    return true;
            }
            return false;
        }

        #endregion
    }
}
