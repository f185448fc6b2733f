namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    /// <summary>
    /// class RptSiPointerDataType
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("RptSiPointerDataType")]
    [System.ComponentModel.DescriptionAttribute("Set this container to mark the return type as a pointer.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiPointerDataType")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Generic)]

    public class RptSiPointerDataType : CmnEcuConfigBaseServices.ContainerBase,
            IRptSiPointerDataType, IModuleContainer
    {
        public RptSiPointerDataType()
            : base()
        {
            _init();
        }

        public RptSiPointerDataType(CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        // child declarations
        private CmnEcuConfigBaseServices.Parameter<long> _RptSiPointerIndirection;
        /// <summary>returns the long</summary>
        [System.ComponentModel.CategoryAttribute("RptSiPointerDataType")]
        [System.ComponentModel.DescriptionAttribute("Sets the level of pointer indirection.")]
        [System.ComponentModel.DefaultValueAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType/RptSiPointerIndirection")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long RptSiPointerIndirection
        {
            get
            {
                return this._RptSiPointerIndirection.GetValue();
            }
            set
            {
                this._RptSiPointerIndirection.SetValue(value);
            }

        }

        private void _init()
        {
            /* parameter */
            _RptSiPointerIndirection = new CmnEcuConfigBaseServices.Parameter<long>(this, "RptSiPointerIndirection");
            this._RptSiPointerIndirection.SetValue(1);
        }

        #region propertyInformation

        /// <summary>Gets the containers property information.</summary>
        /// <returns>The information about the child properties.</returns>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return RptSiPointerDataType.propertyInformation;
        }
        /// <summary>A list of the child properties information.</summary>
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                    "RptSiPointerIndirection",
                    CmnEcuConfigBaseServices.EnumPropertyType.Parameter,
                    new string[] { "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType/RptSiPointerIndirection" }),
        };

        #endregion

        #region Interface methods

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
}
