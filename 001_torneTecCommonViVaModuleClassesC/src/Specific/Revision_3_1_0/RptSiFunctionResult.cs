namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;
	using System;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    
    
    /// <summary>
    /// There are no comments for /torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult in the schema.
    /// </summary>
    [UUIDAttribute("DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada"), ShortNameAttribute("RptSiFunctionResult"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult"), CategoryAttribute("RptSiFunctionResult"), DescriptionAttribute("Defines the result of the function.")]
	[BrowsableAttribute(false)]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.AutosarContainer)]
	public class RptSiFunctionResult : ContainerBase, IModuleContainer, IRptSiFunctionResult {
        
        private Parameter<EnumRptSiFunctionReturnType> _RptSiFunctionReturnType;
        
        private Container<RptSiFunctionResultTypeExtension> _RptSiFunctionResultTypeExtension;

        public RptSiFunctionResult() : 
                base() {
            this._init();
        }

        public RptSiFunctionResult(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }

        [LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType"), OriginAttribute("DSPACESIM_ECUC")]
        [SymbolicNameValueAttribute(false)]
        [CategoryAttribute("RptSiFunctionResult")]
        [DescriptionAttribute("")]
		[DefaultValueAttribute("Void")]
        [ParameterTypeAttribute(EnumParameterType.PureTextual)]
        [PropertyTypeAttribute(EnumPropertyType.Direct)]
        public EnumRptSiFunctionReturnType RptSiFunctionReturnType {
            get {
                return this._RptSiFunctionReturnType.GetValue();
            }
            set {
                this._RptSiFunctionReturnType.SetValue(value);
            }
        }

        /// <summary>
        /// Sets a further description of the return type.
        /// </summary>
        [UUIDAttribute("DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab"), ShortNameAttribute("RptSiFunctionResultTypeExtension"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension"), CategoryAttribute("RptSiFunctionResultTypeExtension"), DescriptionAttribute("Sets a further description of the return type.")]
        [BrowsableAttribute(false)]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
        public IRptSiFunctionResultTypeExtension RptSiFunctionResultTypeExtension {
            get {
                return this._RptSiFunctionResultTypeExtension.Item;
            }
        }
        
        private void _init() {
            this._RptSiFunctionReturnType = new Parameter<EnumRptSiFunctionReturnType>(this, "RptSiFunctionReturnType");
            this._RptSiFunctionReturnType.SetValue(EnumRptSiFunctionReturnType.Void);
            this._RptSiFunctionResultTypeExtension = new Container<RptSiFunctionResultTypeExtension>(this);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return RptSiFunctionResult.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("RptSiFunctionReturnType", EnumPropertyType.Direct, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType"}),
                new ContainerPropertyInformation("RptSiFunctionResultTypeExtension", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension",
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType",
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType"})};

        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
