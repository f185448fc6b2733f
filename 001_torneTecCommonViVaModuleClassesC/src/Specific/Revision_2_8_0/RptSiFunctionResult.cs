namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    /// <summary>
    /// Defines the result of the function.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada")]
    [ShortName("RptSiFunctionResult")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
    [Category("RptSiFunctionResult")]
    [Description("Defines the result of the function.")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.SingleContainers)]
    public class RptSiFunctionResult : ContainerBase, IRptSiFunctionResult
    {
        
        private Parameter<EnumRptSiFunctionReturnType> _RptSiFunctionReturnType;
        
        private Container<RptSiFunctionResultTypeExtension> _RptSiFunctionResultTypeExtension;
        
        public RptSiFunctionResult()
        {
            this._init();
        }
        
        public RptSiFunctionResult(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Gets or sets the value of the "RptSiFunctionReturnType" parameter.
        /// </summary>
        [Category("RptSiFunctionResult")]
        [Description("")]
        [DefaultValue("Void")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Atp01Enumeration)]
        [PropertyType(EnumPropertyType.Parameter)]
        public EnumRptSiFunctionReturnType RptSiFunctionReturnType
        {
            get
            {
                return this._RptSiFunctionReturnType.GetValue();
            }
            set
            {
                this._RptSiFunctionReturnType.SetValue(value);
            }
        }
        
        /// <summary>
        /// Returns a reference to the "RptSiFunctionResultTypeExtension" container. Sets a further description
        /// of the return type.
        /// </summary>
        [Category("RptSiFunctionResultTypeExtension")]
        [Description("Sets a further description of the return type.")]
        [UUID("DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab")]
        [ShortName("RptSiFunctionResultTypeExtension")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension")]
        [PropertyType(EnumPropertyType.ContainerPartsCollection)]
        [Browsable(false)]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExte" +
            "nsion/RptSiPrimitiveDataType")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExte" +
            "nsion/RptSiPointerDataType")]
        public IRptSiFunctionResultTypeExtension RptSiFunctionResultTypeExtension
        {
            get
            {
                return this._RptSiFunctionResultTypeExtension.Item;
            }
        }
        
        private void _init()
        {
            this._RptSiFunctionReturnType = new Parameter<EnumRptSiFunctionReturnType>(this, "RptSiFunctionReturnType");
            this._RptSiFunctionReturnType.SetValue(EnumRptSiFunctionReturnType.Void);
            this._RptSiFunctionResultTypeExtension = new Container<RptSiFunctionResultTypeExtension>(this);
        }
        
        /// <summary>
        /// Gets information about all properties.
        /// </summary>
        /// <returns>All property descriptions.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return _propertyInformation;
        }
        
        private static ContainerPropertyInformation[] _propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("RptSiFunctionReturnType", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType"}),
                new ContainerPropertyInformation("RptSiFunctionResultTypeExtension", EnumPropertyType.ContainerPartsCollection, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExte" +
                                "nsion",
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExte" +
                                "nsion/RptSiPrimitiveDataType",
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExte" +
                                "nsion/RptSiPointerDataType"})};
        
        /// <summary>
        /// Sets the container name.
        /// </summary>
        /// <param name="name">New container name.</param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        /// <summary>
        /// Checks whether the container name is valid.
        /// </summary>
        /// <param name="name">New container name.</param>
        /// <returns>
        /// <c>true</c> if name is valid, <c>false</c> otherwise.
        /// </returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Returns the XPath reference to the model definition file.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Container description
        /// </summary>
        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}
