using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;

    /// <summary>
    /// This entry class represents one method and ptrc  reference of the ptrc-group.
    /// Eg. for attribute sender/Receiver this contains a value and status entry, for invalidation or ... element, etc.            
    /// </summary>
    internal class RteDataHandleEntry
    {
        /// <summary>
        /// reference to parent.
        /// </summary>
        private RteComponentDataStructure parent;

        /// <summary>
        /// The name of entry.
        /// </summary>        
        private string name;

        /// <summary>
        /// contains RteDataElement, which is sender/receiver RteDataElement or one of the predefined elements
        /// specified by the AUTOSAR specification (document names=...)
        ///   PredefinedElement_RTE_E_LIM_xxx
        ///   PredefinedElement_RTE_E_HAS_xxx
        ///   PredefinedElement_RTE_E_NEVER_RECEIVED
        ///   PredefinedElement_RTE_E_NEVEREIVED
        ///   PredefinedElement_RTE_E_TIMEOUT
        ///   PredefinedElement_RTE_E_UNCONNECTED
        ///   PredefinedElement_RTE_E_INV
        ///   PredefinedElement_RTE_E_NO_DATA'
        /// EG. status attribute needs RteDataElement != null and elements !=null
        ///     value attribute needs RteDataElement != null and elements ==null
        ///     invalidate or IsOargUpdated need RteDataElement = PredefinedElement_RTE_E_xxx and elements = null
        /// </summary>
        private RteDataElementBase element;


        /// <summary>
        /// If true then ptrcs access to status is allowed too.
        /// </summary>
        private bool hasStatus;

        /// <summary>
        /// If true then this entry must be a reference in the ptrc object.
        /// </summary>
        private bool isRequired;

        /// <summary>
        /// This is the corresponding data dictionaray variable. (=global TL variable)
        /// </summary>
        private DDVariableID variable;

        /// <summary>
        /// This is the CCode Expression which is needed to access the global variable (referencing main)
        /// hatmal das so: mainPtr->refPtrc->(Ds_xxxx.value)
        /// </summary>
        private RteILExpression value;


        /// <summary>
        /// This is the CCode Expression which is needed to access the global variable (referencing main)
        /// hatmal das so: mainPtr->refPtrc->(Ds_xxxx.status)
        /// </summary>
        private RteILExpression status;

        /// <summary>
        /// This is the corresponding data dictionaray variable. (=global TL variable)
        /// </summary>
        public DDVariableID Variable
        {
            get
            {
                return this.variable;
            }
        }

        /// <summary>
        /// This is the CCode Expression which is needed to access the ptrc variable (referencing main)
        /// hatmal das so: mainPtr->refPtrc->(Ds_xxxx.value)
        /// </summary>
        public RteILExpression Value
        {
            get
            {
                // The expression is built once on first read and cached, so later changes to the
                // name or the instantiation mode do not alter it.
                if (this.value == null)
                {
                    // first create rtIl expression "value" as symbol
                    RteILSymbolExpression symExprValue = new RteILSymbolExpression("value");
                    // secondly create Ds_xxxx as symbol,
                    RteILSymbolExpression symExprDs = new RteILSymbolExpression(this.name);

                    // thirdly access ptrc struct Ds_xxx with ->
                    RteILComponentAccess ilPtrcDsAccess = new RteILComponentAccess(
                        RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE, symExprDs, symExprValue);

                    // mainPtr->ptrcInstance->(Ds_xxx.value)
                    if (this.parent.GetSwcComponent().SupportsMultipleInstantiation)
                    {
                        // Multi-instance components reach their data through the instance
                        // parameter, so one function body serves every instance.
                        this.value = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE,
                           new RteILSymbolExpression(CgOptions.InstanceParameterName), ilPtrcDsAccess);
                    }
                    else
                    {
                        // Single-instance components use the fixed instance handle name instead of
                        // a parameter.
                        this.value = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE,
                           new RteILSymbolExpression(this.parent.ComponentInstance.ComponentInstanceHandleName), ilPtrcDsAccess);
                    }

                    // add braces to hide ame ('->' has lower precedence then '.')
                    this.value.Braces = true;


                }

                return this.value;
            }
        }


        /// <summary>
        /// This is the CCode Expression which is needed to access the ptrc variable (referencing main)
        /// hatmal das so: mainPtr->refPtrc->(Ds_xxxx.status)
        /// </summary>
        public RteILExpression Status
        {
            get
            {
                // Without status the getter returns null rather than building an expression, so
                // callers must check HasStatus first.
                if (this.HasStatus
                    && this.status == null)
                {

                    // first create rtIl expression "status" as symbol
                    RteILSymbolExpression symExprValue = new RteILSymbolExpression("status");
                    // secondly create Ds_xxxx as symbol,
                    RteILSymbolExpression symExprDs = new RteILSymbolExpression(this.name);

                    // thirdly access ptrc struct Ds_xxx with ->
                    RteILComponentAccess ilPtrcDsAccess = new RteILComponentAccess(
                        RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE, symExprDs, symExprValue);

                    // mainPtr->ptrcInstance->(Ds_xxx.status)
                    if (this.parent.GetSwcComponent().SupportsMultipleInstantiation)
                    {
                        // Same choice of base pointer as for Value, so value and status of one
                        // entry always hang off the same instance expression.
                        this.status = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE,
                            new RteILSymbolExpression(CgOptions.InstanceParameterName), ilPtrcDsAccess);
                    }
                    else
                    {
                        this.status = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE,
                           new RteILSymbolExpression(this.parent.ComponentInstance.ComponentInstanceHandleName), ilPtrcDsAccess);
                    }

                    // add braces to hide ame ('->' has lower precedence then '.')
                    this.status.Braces = true;


                }

                // Stays null while HasStatus is false; if HasStatus is turned on later, the next
                // read builds it.
                return this.status;
            }
        }

        /// <summary>
        /// Initializes a new instance of the RteDataHandleEntry class.
        /// </summary>
        /// <param name="parent">parent data structure</param>
        /// <param name="name">name of entry</param>
        /// <param name="element">element definition</param>        
        /// <param name="dataAccess">data access port</param>        
        /// <param name="variable">data dictionary variable</param>
        internal RteDataHandleEntry(
            RteComponentDataStructure parent,
            string name,
            RteDataElementBase element,
            RteSenderReceiverPort dataAccess,
            DDVariableID variable)
        {
            this.name = name;
            this.element = element;
            this.variable = variable;

            // The parent must be set before Value or Status is read, because both getters ask it
            // for the component and instance handle.
            this.parent = parent;
            // decide if its required by on value field
            if ((dataAccess as RtePort).Direction == RtePortDirection.RequiredPort)
            {
                this.isRequired = true;
            }

            // decide if the status part is required
            if (dataAccess is RteRequireSenderReceiverPort)
            {
                // Status is needed only for a require port that invalidates data or watches an
                // alive timeout; any other port leaves hasStatus false.
                if ((dataAccess as RteRequireSenderReceiverPort).HandleInvalid == RteInvalidHandlingEnum.INVALIDATE
                    || (dataAccess as RteRequireSenderReceiverPort).AliveTimeout.HasValue)
                {
                    this.hasStatus = true;
                    // Returning here skips the final assignment that would reset hasStatus to
                    // false.
                    return;
                }
            }

            this.hasStatus = false;
        }

        #region Internal properties

        /// <summary>
        /// Gets name of entry.
        /// </summary>        
        internal string EntryName
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// gets element
        /// </summary>
        internal RteDataElementBase Element
        {
            get
            {
                return this.element;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether it has status
        /// </summary>
        internal bool HasStatus
        {
            get
            {
                return this.hasStatus;
            }

            set
            {
                // Writes are ignored unless the entry is required, so a provide-port entry never
                // gains a status field.
                if (this.isRequired)
                {
                    this.hasStatus = value;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this is required.
        /// </summary>
        internal bool IsRequired
        {
            get
            {
                return this.isRequired;
            }
        }
        #endregion
    }
}
