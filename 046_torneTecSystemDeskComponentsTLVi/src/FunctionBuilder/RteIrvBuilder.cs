using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    /// <summary>
    /// What the four inter-runnable variable API builders share: the connector, the ports of
    /// one runnable's access (by qualified port id), the component and the element, the
    /// instance argument of multiply instantiated components, and the writing or reading of a
    /// variable inside the critical section of the access's protection.
    /// </summary>
    internal abstract class RteIrvBuilder<TPort> : RteCustomCodeApiFunctionBuilder where TPort : RteIrvPort
    {
        protected readonly IrvConnector connector;
        protected readonly string swcPortId;
        protected readonly string index;
        protected readonly RteSwc rteSwc;
        protected readonly string element;
        private readonly List<TPort> rtePorts = new List<TPort>();

        protected RteIrvBuilder(IrvConnector connector, string swcPortId, string index, RteSwc rteSwc, string element)
        {
            this.connector = connector;
            this.swcPortId = swcPortId;
            this.index = index;
            this.rteSwc = rteSwc;
            this.element = element;
        }

        /// <summary>The ports of the runnable's access; the first one gives the element.</summary>
        public List<TPort> RtePorts
        {
            get { return rtePorts; }
        }

        /// <summary>The qualified name of the port the accesses go through.</summary>
        public string SwcPortId
        {
            get { return swcPortId; }
        }

        public override RteSwc GetSwcComponent()
        {
            return rteSwc;
        }

        public override RtePort[] GetPorts()
        {
            return rtePorts.ToArray();
        }

        protected RteDataElement DataElement
        {
            get { return (RteDataElement)rtePorts[0].Element; }
        }

        /// <summary>The instance argument, for a component that is instantiated more than once.</summary>
        protected List<RteILFormalArgument> instanceArguments()
        {
            List<RteILFormalArgument> arguments = new List<RteILFormalArgument>();
            if (rteSwc.SupportsMultipleInstantiation)
            {
                arguments.Add(InstanceServer.GetFormalInstArgument(rteSwc));
            }
            return arguments;
        }

        /// <summary>The statements, inside the critical section of the port's protection when it has one.</summary>
        protected RteILStatement[] protect(RteILStatement[] statements, DDProtectionMechanismID localProtection)
        {
            DDProtectionMechanismID protection = localProtection;
            RteProtection rteProtection = rtePorts[0].Protection;
            if (protection == null && rteProtection != null && !rteProtection.CanBeOmitted)
            {
                protection = RteOsBuilder.TransformProtection(rteProtection, connector.DefaultOsResouceId);
            }
            if (protection == null)
            {
                return statements;
            }
            List<RteILStatement> code = new List<RteILStatement>();
            code.AddRange(RteOsBuilder.CreateEnterCriticalSection(protection) ?? new RteILStatement[0]);
            code.AddRange(statements);
            code.AddRange(RteOsBuilder.CreateLeaveCriticalSection(protection) ?? new RteILStatement[0]);
            return code.ToArray();
        }
    }

    /// <summary>Rte_IrvWrite_&lt;runnable&gt;_&lt;variable&gt;(data): writes the inter-runnable variable.</summary>
    internal class RteIrvWriteBuilder : RteIrvBuilder<RteIrvOutport>
    {
        private const string DataArgumentName = "data";

        public RteIrvWriteBuilder(IrvConnector connector, string swcPortId, string index, RteSwc rteSwc, string element)
            : base(connector, swcPortId, index, rteSwc, element)
        {
        }

        public override string GetApiComment()
        {
            return Properties.RteFcnHeaderComment.RteIrvWriteFcnHeaderComment;
        }

        public override string GetApiName()
        {
            return "Rte_IrvWrite_" + swcPortId;
        }

        public override RteILTypeIdent GetReturnType()
        {
            return new RteILSimpleTypeIdent(false, "void", "");
        }

        public override RteILFormalArgument[] GetFunctionArguments()
        {
            List<RteILFormalArgument> arguments = instanceArguments();
            arguments.Add(new RteILFormalArgument(rteSwc, DataElement, RteILArgumentAccess.READ, VariantPtr2ArrayBaseType));
            return arguments.ToArray();
        }

        /// <summary>Makes the function: the variable gets the data argument.</summary>
        public bool Create(Dictionary<RtePort, InterTaskCommunication.ItcData> itcDatas)
        {
            RteILFormalArgument[] arguments = GetFunctionArguments();
            RteILSymbolExpression data = arguments[arguments.Length - 1].ArgSymbol;
            RteILStatement[] assignment = RteILCodePatterns.CreateAssignmentWithDDVar(connector.Variable, data);
            return base.Create(protect(assignment, null));
        }
    }

    /// <summary>Rte_IrvRead_&lt;runnable&gt;_&lt;variable&gt;(): returns the inter-runnable variable.</summary>
    internal class RteIrvReadBuilder : RteIrvBuilder<RteIrvInport>
    {
        public RteIrvReadBuilder(IrvConnector connector, string swcPortId, string index, RteSwc rteSwc, string element)
            : base(connector, swcPortId, index, rteSwc, element)
        {
        }

        public override string GetApiComment()
        {
            return Properties.RteFcnHeaderComment.RteIrvReadFcnHeaderComment;
        }

        public override string GetApiName()
        {
            return "Rte_IrvRead_" + swcPortId;
        }

        public override RteILTypeIdent GetReturnType()
        {
            return new RteILSimpleTypeIdent(DataElement);
        }

        public override RteILFormalArgument[] GetFunctionArguments()
        {
            return instanceArguments().ToArray();
        }

        /// <summary>Makes the function: it returns the variable.</summary>
        public bool Create(RteViewToTlViewEnvironment env, Dictionary<RtePort, InterTaskCommunication.ItcData> itcDatas)
        {
            RteILStatement[] read = new RteILStatement[] { new RteILCmdLineExpression(new RteILReturnExpression(new RteILSymbolExpression(connector.Variable))) };
            return base.Create(protect(read, null));
        }
    }

    /// <summary>Rte_IrvIWrite_&lt;runnable&gt;_&lt;variable&gt;(data): writes the runnable's local copy of the variable.</summary>
    internal class RteIrvIWriteBuilder : RteIrvBuilder<RteIrvOutport>
    {
        public RteIrvIWriteBuilder(IrvConnector connector, string swcPortId, string index, RteSwc rteSwc, string element)
            : base(connector, swcPortId, index, rteSwc, element)
        {
        }

        public override string GetApiComment()
        {
            return Properties.RteFcnHeaderComment.RteIrvIWriteFcnHeaderComment;
        }

        public override string GetApiName()
        {
            return "Rte_IrvIWrite_" + swcPortId;
        }

        public override RteILTypeIdent GetReturnType()
        {
            return new RteILSimpleTypeIdent(false, "void", "");
        }

        public override RteILFormalArgument[] GetFunctionArguments()
        {
            List<RteILFormalArgument> arguments = instanceArguments();
            arguments.Add(new RteILFormalArgument(rteSwc, DataElement, RteILArgumentAccess.READ, VariantPtr2ArrayBaseType));
            return arguments.ToArray();
        }

        /// <summary>
        /// Makes the function: the local copy (the variable itself when the runnable has none)
        /// gets the data argument; the copy is written back by the task.
        /// </summary>
        public bool Create(InterRunnableVariable irvVariable, LocalCopyInterRunnableVariable localCopy,
                           Dictionary<RtePort, InterTaskCommunication.ItcData> itcDatas)
        {
            DDVariableID target = localCopy != null ? localCopy.Variable : irvVariable.DdVariable;
            RteILFormalArgument[] arguments = GetFunctionArguments();
            RteILSymbolExpression data = arguments[arguments.Length - 1].ArgSymbol;
            RteILStatement[] assignment = RteILCodePatterns.CreateAssignmentWithDDVar(target, data);
            return base.Create(localCopy != null ? assignment : protect(assignment, null));
        }
    }

    /// <summary>Rte_IrvIRead_&lt;runnable&gt;_&lt;variable&gt;(): returns the runnable's local copy of the variable.</summary>
    internal class RteIrvIReadBuilder : RteIrvBuilder<RteIrvInport>
    {
        public RteIrvIReadBuilder(IrvConnector connector, string swcPortId, string index, RteSwc rteSwc, string element)
            : base(connector, swcPortId, index, rteSwc, element)
        {
        }

        public override string GetApiComment()
        {
            return Properties.RteFcnHeaderComment.RteIrvIReadFcnHeaderComment;
        }

        public override string GetApiName()
        {
            return "Rte_IrvIRead_" + swcPortId;
        }

        public override RteILTypeIdent GetReturnType()
        {
            return new RteILSimpleTypeIdent(DataElement);
        }

        public override RteILFormalArgument[] GetFunctionArguments()
        {
            return instanceArguments().ToArray();
        }

        /// <summary>
        /// Makes the function: it returns the local copy (the variable itself when the runnable
        /// has none); the copy was loaded by the task.
        /// </summary>
        public bool Create(InterRunnableVariable irvVariable, LocalCopyInterRunnableVariable localCopy,
                           Dictionary<RtePort, InterTaskCommunication.ItcData> itcDatas)
        {
            DDVariableID source = localCopy != null ? localCopy.Variable : irvVariable.DdVariable;
            RteILStatement[] read = new RteILStatement[] { new RteILCmdLineExpression(new RteILReturnExpression(new RteILSymbolExpression(source))) };
            return base.Create(localCopy != null ? read : protect(read, null));
        }
    }
}
