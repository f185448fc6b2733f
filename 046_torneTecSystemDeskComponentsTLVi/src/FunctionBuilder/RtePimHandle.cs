using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

    /// <summary>
    /// This class represents one PerInstanceMemory attribute of a RteSWC.
    /// </summary>
    internal class RtePimHandle
    {
        /// <summary>
        /// The data structure of the component.
        /// </summary>
        private RteComponentDataStructure parent;
        private PerInstanceMemVariable pimVariable;
        
        /// <summary>
        /// This contains the value of the pim (main structure or global variable).
        /// </summary>
        private RteILExpression value;
        private string typeName;

        /// <summary>
        /// Initializes a new instance of the RtePimHandle class.
        /// </summary>
        /// <param name="parent">data structure of the component</param>
        /// <param name="pimVariable">per instance memory variable</param>
        public RtePimHandle(RteComponentDataStructure parent, PerInstanceMemVariable pimVariable)
        {
            this.parent = parent;
            this.pimVariable = pimVariable;

            // A type known to the type server keeps its code name; any other type gets a
            // component-specific name, e.g. SWC "Ctrl" with type "Buf" becomes
            // "Rte_PimType_Ctrl_Buf".
            this.typeName = RteDataTypeServer.GetRteTypeIfExist(pimVariable.RtePerInstanceMemory.TypeInCode) != null ?
                            pimVariable.RtePerInstanceMemory.TypeInCode : "Rte_PimType_" + parent.GetSwcComponent().SwcTypeName +
                            "_" + pimVariable.RtePerInstanceMemory.TypeInCode;
            // derived types are declared with type name "Rte_PimType_" + parent.GetSwcComponent().SwcTypeName +"_" + RtePimRef.ImplementationDataType

        }

        #region Internal properties

        /// <summary>
        /// gets pim name.
        /// </summary>
        public string PimName
        {
            get
            {
                // The struct member name is the memory name with a "Pim_" prefix, e.g. "Counter"
                // becomes "Pim_Counter".
                return "Pim_" + this.pimVariable.RtePerInstanceMemory.Name;
            }
        }

        /// <summary>
        /// gets pim type name.
        /// </summary>
        public string PimTypeName
        {
            get
            {
                return this.typeName;
            }
        }

        public string PimVariableName
        {
            get
            {
                return this.pimVariable.Name;
            }
        }

        /// <summary>
        /// This is the CCode Expression which is needed to access the ptrc variable
        /// mainPtr->ptrcInstance->pimXXXX
        /// </summary>
        public RteILExpression Value
        {
            get
            {
                // create access only on demand.
                if (this.value == null)
                {
                    // create ccode expression,
                    RteILSymbolExpression CCnameExp = new RteILSymbolExpression(this.PimName);

                    // Multi-instance components reach the memory through the instance parameter,
                    // others through the fixed instance handle name.
                    if (this.parent.GetSwcComponent().SupportsMultipleInstantiation)
                    {          // mainPtr->p_instance->pimXXXX
                        this.value = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE,
                            new RteILSymbolExpression(CgOptions.InstanceParameterName), CCnameExp);
                    }
                    else
                    {
                        this.value = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE,
                            new RteILSymbolExpression(this.parent.ComponentInstance.ComponentInstanceHandleName), CCnameExp);
                    }
                    // add braces to hide pimName ('->' has lower precedence then '.')
                    this.value.Braces = true;
                }

                return this.value;
            }
        }

        #endregion
    }
}
