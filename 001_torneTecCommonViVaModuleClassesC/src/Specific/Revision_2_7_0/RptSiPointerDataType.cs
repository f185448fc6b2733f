/*
 * Describes a pointer data type through one integer parameter, the level of pointer indirection.
 * Both constructors run _init, which creates the long-valued parameter wrapper owned by this
 * container and sets it to 1. That is the value named by both the DefaultValue and the MinValue
 * attributes. The property reads and writes through the wrapper, the static property table reports
 * the one parameter with its definition path, and the IModuleContainer members forward to
 * ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

    #region RptSiPointerDataType
          
    /// <summary>
    /// Set this container to mark the return type as a pointer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiPointerDataType")]
    [Description("Set this container to mark the return type as a pointer.")]
    [UUIDAttribute("")]
    [ShortNameAttribute("RptSiPointerDataType")]
    [ LowerMultiplicityAttribute("0")]
    [ UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.OPTIONAL)]
    #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public class RptSiPointerDataType : ContainerBase, IRptSiPointerDataType 
    {
        #region Member Variables
        /// <summary>
        /// Wrapper that holds the indirection level. It is null until _init has run.
        /// </summary>
        private Parameter<long> _RptSiPointerIndirection;
        #endregion
        
        /// <summary>
        /// Parameterless construction still runs _init, so the indirection level holds 1 from the
        /// start.
        /// </summary>
        public RptSiPointerDataType()
            : base()
        {
            _init();
        }

        public RptSiPointerDataType(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #region Properties

        // parameter properties
        [Category("RptSiPointerDataType")]
        [Description("Sets the level of pointer indirection.")]
                [DefaultValue("1")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType/RptSiPointerIndirection")]
        [MinValueAttribute("1")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.parameter)]
        public 
            #region long
            long
            #endregion
            RptSiPointerIndirection
        {
            // Reads return the wrapper's stored value. Writes go straight to the wrapper, and this
            // class itself does not compare them with the minimum of 1.
            get { return _RptSiPointerIndirection.GetValue(); }
            set { _RptSiPointerIndirection.SetValue(value); }
        }

        #endregion

        #region Initialization

        private void _init()
        {
            // The wrapper is created with this container as owner and under the same name that the
            // property table reports.
            _RptSiPointerIndirection = new Parameter<
                    #region long
                    long
                    #endregion
                >(this, "RptSiPointerIndirection");
        // Setting 1 right after creation means a new container already holds the lowest level the
        // MinValue attribute allows.
        _RptSiPointerIndirection.SetValue(
                    #region long
                    1
                    #endregion
                    );
        }

        #endregion

        #region IParameterSource Members


        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Every instance returns the same static array, which describes the type and not this
            // object's current value.
            return propertyInformation;
        }

        /// <summary>
        /// There is one entry, for the indirection parameter, with its single definition path.
        /// </summary>
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
            {
                new ContainerPropertyInformation(
                    "RptSiPointerIndirection",
                    EnumPropertyType.parameter,
                    new string[] {
                        "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType/RptSiPointerIndirection",
                    }
                )
            }
          ;
        #endregion

        #region IModuleContainer Members

        /// <summary>
        /// This and the next three explicit interface members only pass through to the
        /// ContainerBase members of the same name.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
    #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

    #endregion
}
