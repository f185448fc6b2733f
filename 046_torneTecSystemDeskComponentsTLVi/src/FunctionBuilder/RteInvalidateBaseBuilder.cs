/*
 * Builds the Rte_IInvalidate API function, which writes the invalid value into the data behind an
 * implicit provide port. RteIInvalidateBuilder takes its name, SWC and ports from an existing
 * RteIWriteBuilder, so both APIs refer to the same port. Create picks the write targets from the
 * signal paths and fills them through the recursive invalidateSignal, which works down structures
 * to their scalar members. When SWC template files are enabled, it also adds a call to the API to
 * the runnable's template code.
 */
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode.Interfaces;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Properties;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    /// <summary>
    /// Common base for all Rte_Invalidate-API generation
    /// </summary>
    internal abstract class RteInvalidateBaseBuilder : RteCustomCodeApiFunctionBuilder
    {
        protected RteInvalidateBaseBuilder()
        {
        }
    }

    /// <summary>
    /// <para>
    /// Rte_IInvalidate
    /// 
    /// Builder for a C-Code function that invalidates data written to PPort ports
    /// <para/>
    /// In parameters:
    ///   void* instance, 
    /// Return void
    /// </para>
    /// </summary>
    internal class RteIInvalidateBuilder : RteInvalidateBaseBuilder
    {
        private RteIWriteBuilder iWriteBuilder;
        private bool inlineAlways;
        /// <summary>
        /// Stays false until Create finds a direct data handle on the first signal path.
        /// </summary>
        public override bool InlineAlways
        {
            get { return this.inlineAlways; }
        }


        public override string GetApiComment()
        {
            string ret = RteFcnHeaderComment.RteIInvalidateFcnHeadComment;
            return ret;
        }

        public override string GetApiName()
        {
            return "Rte_IInvalidate_" + this.iWriteBuilder.SwcPortId;
        }

        public override RteSwc GetSwcComponent()
        {
            return this.iWriteBuilder.GetSwcComponent();
        }

        public override RteILTypeIdent GetReturnType()
        {
            return RteDataTypeServer.DemandCCPlatformTypeVoid();
        }

        public List<RteProvideSenderReceiverPort> RtePorts
        {
            get { return this.iWriteBuilder.RtePorts; }
        }

        /// <summary>
        /// Has a single instance argument only for SWCs that support multiple instantiation, and no
        /// arguments otherwise.
        /// </summary>
        public override RteILFormalArgument[] GetFunctionArguments()
        {
            List<RteILFormalArgument> args = new List<RteILFormalArgument>();
            if (this.GetSwcComponent().SupportsMultipleInstantiation)
            {
                args.Add(InstanceServer.GetFormalInstArgument(this.GetSwcComponent()));
            }
            return args.ToArray();
        }

        public RteIInvalidateBuilder(RteIWriteBuilder iWriteBuilder)
        {
            this.iWriteBuilder = iWriteBuilder;   
        }

        public bool Create(SignalPathImplicit[] signalPaths)
        {
            bool ret = true;

            // The first port of the write builder is the one invalidated, so that builder must
            // hold at least one port.
            RteProvideSenderReceiverPort port = RtePorts[0];

            RteILCodeBlock fcnCode = new RteILCodeBlock(true);

            // The as cast gives null when the element is not an RteDataElementBase.
            RteDataElementBase rDataElement = port.Element as RteDataElementBase;

            // Null or empty signal paths leave the body empty, but the function is still created.
            if (signalPaths != null && signalPaths.Length > 0)
            {
                // The first path decides the case: a data handle or a port variable is written
                // once, and otherwise every path is written, using its buffer variable if it has
                // one and its signal variable if not.
                if (signalPaths[0].dataHandle != null)
                {
                    // no semaphore, no buffer, pure DP write
                    this.inlineAlways = true;
                    ret &= this.invalidateSignal(fcnCode, rDataElement, signalPaths[0].dataHandle.Value);
                }
                else if (signalPaths[0].portVariable != null)
                {
                    // no semaphore, no buffer
                    ret &= this.invalidateSignal(fcnCode, rDataElement, new RteILSymbolExpression(signalPaths[0].portVariable.Variable));
                }
                else
                {
                    foreach (SignalPathImplicit signalPath in signalPaths)
                    {
                        if (signalPath.bufferVariable != null)
                        {
                            ret &= this.invalidateSignal(fcnCode, rDataElement, new RteILSymbolExpression(signalPath.bufferVariable.Variable));
                        }
                        else
                        {
                            ret &= this.invalidateSignal(fcnCode, rDataElement, new RteILSymbolExpression(signalPath.signalVariable.DdVariable));
                        }
                    }
                }
            }

            ret &= base.Create(fcnCode.GetAllBlockStatements());

            //--------------------------------------------------------
            // Rte_Swc_template.c erstellen
            if (CgOptions.RteGenerateSwcTemplateFiles)
            {
                RteRunnable runnable = port.Owner;
                // The generated call passes the instance parameter only for multiply instantiated
                // SWCs, matching GetFunctionArguments.
                RteILCodeBlock completionFcnCodeSwcFile = RteSwcTemplateFileServer.DemandNewCodeBlock(runnable, true);

                string fcnName = ApiMappingServer.GetSwcFreeName(port.Swc.SwcTypeName, this.GetApiName());
                List<RteILExpression> ExpList = new List<RteILExpression>();
                if (runnable.Swc.SupportsMultipleInstantiation)
                {
                    ExpList.Add(new RteILSymbolExpression(CgOptions.InstanceParameterName));
                }
                RteILSymbolExpression fcnSymbol = new RteILSymbolExpression(fcnName);
                RteILFcnCallExpr iWriteCallExp = new RteILFcnCallExpr(fcnSymbol, ExpList.ToArray());

                completionFcnCodeSwcFile.AddStatement(new RteILCommentStatement(this.GetApiComment()));
                completionFcnCodeSwcFile.AddAsCmdLineExpStatement(iWriteCallExp);
            }
            //--------------------------------------------------------

            return ret;
        }

        /// <summary>
        /// Recursion follows the component tree: for a structure s with members a and b, where b
        /// holds c, this emits updates to s.a and s.b.c, each set to the invalid-value variable of
        /// that member's data type.
        /// </summary>
        private bool invalidateSignal(RteILCodeBlock fcnCode, RteDataElementBase dataElement, RteILExpression signal)
        {
            bool ret = true;

            // An element with no components is treated as a scalar leaf.
            if (dataElement.Components.Count == 0)
            {
                // primitives are always byValue
                DDVariableID invalidVariable
                    = RteVariableServer.DemandInvalidValue(dataElement.DataType);
                RteILCodePatterns.UpdateScalarSignal(fcnCode, signal, new RteILSymbolExpression(invalidVariable));
            }
            else
            {
                // composite types are always byReference
                foreach (RteDataElementBase member in dataElement.Components)
                {
                    RteILComponentAccess componentAccess
                        = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE,
                            signal, new RteILSymbolExpression(member.Name));
                    this.invalidateSignal(fcnCode, member, componentAccess);
                }
            }

            return ret;
        }
    }
}
