namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
    using System.Collections;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    

    
    
    /// <summary>
    /// Definition of functions which can be called from the Bypassing Service.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("RptSIFunctionPrototype")]
    [DescriptionAttribute("Definition of functions which can be called from the Bypassing Service.")]
    [UUIDAttribute("DSECUC:4fe6c126-95df-450f-bef3-29516cfede54")]
    [ShortNameAttribute("RptSIFunctionPrototype")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Module)]
    public class RptSIFunctionPrototype : ContainerBase, IRptSIFunctionPrototype {
        
        private Parameter<string> _RptSiFunctionName;
        
        private Container<RptSiFunctionResult> _RptSiFunctionResult;
        
        private Containers<RptSiArgument, IRptSiArgument> _RptSiArgument;
            
        public RptSIFunctionPrototype() {
            _init();
        }
        
        public RptSIFunctionPrototype(IContainerHome parent, string name) :
                base(parent, name) {
            _init();
        }
        
        /// <summary>
        /// Name of the function to call.
        /// </summary>
        [CategoryAttribute("RptSIFunctionPrototype")]
        [DescriptionAttribute("Name of the function to call.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Function)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public string RptSiFunctionName {
            get {
                return _RptSiFunctionName.GetValue();
            }
            set {
                    _RptSiFunctionName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Defines the result of the function.
        /// </summary>
        [CategoryAttribute("RptSiFunctionResult")]
        [DescriptionAttribute("Defines the result of the function.")]
        [UUIDAttribute("DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada")]
        [ShortNameAttribute("RptSiFunctionResult")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IRptSiFunctionResult RptSiFunctionResult {
            get {
                return this._RptSiFunctionResult.Item;
            }
        }
        
        /// <summary>
        /// Defines an argument of the function.
        /// </summary>
        [CategoryAttribute("RptSiArgument")]
        [DescriptionAttribute("Defines an argument of the function.")]
        [UUIDAttribute("DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
        [ShortNameAttribute("RptSiArgument")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IContainers<IRptSiArgument> RptSiArgument {
            get {
                return this._RptSiArgument;
            }
        }
        
        private void _init() {
            this._RptSiFunctionName = new Parameter<string>(this, "RptSiFunctionName");
            this._RptSiFunctionResult = new Container<RptSiFunctionResult>(this);
            this._RptSiArgument = new Containers<RptSiArgument, IRptSiArgument>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation =
            new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("RptSiFunctionName", EnumPropertyType.Value, new string[] {
                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName"}),
            new ContainerPropertyInformation("RptSiFunctionResult", EnumPropertyType.Container, new string[] {
                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult"}),
            new ContainerPropertyInformation("RptSiArgument", EnumPropertyType.Container, new string[] {
                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument"})};
        
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference {
            get {
                return this.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
          get
          {
            return Description;
          }
          set
          {
            Description = value;
          }
        }
    }
}
