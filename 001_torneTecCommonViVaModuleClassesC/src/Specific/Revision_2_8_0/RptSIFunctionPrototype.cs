namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    /// <summary>
    /// Definition of functions which can be called from the bypassing service.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:4fe6c126-95df-450f-bef3-29516cfede54")]
    [ShortName("RptSIFunctionPrototype")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype")]
    [Category("RptSIFunctionPrototype")]
    [Description("Definition of functions which can be called from the Bypassing Service.")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.SingleContainers)]
    public class RptSIFunctionPrototype : ContainerBase, IRptSIFunctionPrototype
    {
        
        private Parameter<string> _RptSiFunctionName;
        
        private Container<RptSiFunctionResult> _RptSiFunctionResult;
        
        private Containers<RptSiArgument, IRptSiArgument> _RptSiArgument;
        
        public RptSIFunctionPrototype()
        {
            this._init();
        }
        
        public RptSIFunctionPrototype(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Gets or sets the value of the "RptSiFunctionName" parameter. Name of the function to call
        /// </summary>
        [Category("RptSIFunctionPrototype")]
        [Description("Name of the function to call.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Atp01String)]
        [PropertyType(EnumPropertyType.Parameter)]
        public string RptSiFunctionName
        {
            get
            {
                return this._RptSiFunctionName.GetValue();
            }
            set
            {
                this._RptSiFunctionName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Returns a reference to the "RptSiFunctionResult" container. Defines the result of the function.
        /// </summary>
        [Category("RptSiFunctionResult")]
        [Description("Defines the result of the function.")]
        [UUID("DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada")]
        [ShortName("RptSiFunctionResult")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IRptSiFunctionResult RptSiFunctionResult
        {
            get
            {
                return this._RptSiFunctionResult.Item;
            }
        }
        
        /// <summary>
        /// Returns a reference to the "RptSiArgument" container. Defines an argument of the function.
        /// </summary>
        [Category("RptSiArgument")]
        [Description("Defines an argument of the function.")]
        [UUID("DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
        [ShortName("RptSiArgument")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IRptSiArgument> RptSiArgument
        {
            get
            {
                return this._RptSiArgument;
            }
        }
        
        private void _init()
        {
            this._RptSiFunctionName = new Parameter<string>(this, "RptSiFunctionName");
            this._RptSiFunctionResult = new Container<RptSiFunctionResult>(this);
            this._RptSiArgument = new Containers<RptSiArgument, IRptSiArgument>(this, false);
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
                new ContainerPropertyInformation("RptSiFunctionName", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName"}),
                new ContainerPropertyInformation("RptSiFunctionResult", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult"}),
                new ContainerPropertyInformation("RptSiArgument", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument"})};
        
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
