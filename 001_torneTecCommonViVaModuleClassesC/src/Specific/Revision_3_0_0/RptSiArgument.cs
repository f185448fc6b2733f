namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 {
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("RptSiArgument")]
    [DescriptionAttribute("Defines an argument of the function.")]
    [UUIDAttribute("DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
    [ShortNameAttribute("RptSiArgument")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    public class RptSiArgument : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IRptSiArgument {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumRptSiFunctionArgumentType> _RptSiFunctionArgumentType;
        
        private torneTec.CmnEcuConfigBaseServices.Container<RptSiFunctionArgumentTypeExtension> _RptSiFunctionArgumentTypeExtension;
        
        public RptSiArgument() {
            this._init();
        }
        
        public RptSiArgument(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        [CategoryAttribute("RptSiArgument")]
        [DescriptionAttribute("")]
        [DefaultValueAttribute("Void")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType" +
            "")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumRptSiFunctionArgumentType RptSiFunctionArgumentType {
            get {
                return this._RptSiFunctionArgumentType.GetValue();
            }
            set {
                this._RptSiFunctionArgumentType.SetValue(value);
            }
        }
        
        [CategoryAttribute("RptSiFunctionArgumentTypeExtension")]
        [DescriptionAttribute("Sets a further description of the argument type.")]
        [UUIDAttribute("DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
        [ShortNameAttribute("RptSiFunctionArgumentTypeExtension")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType" +
            "Extension")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType" +
            "Extension/RptSiPrimitiveDataType")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType" +
            "Extension/RptSiPointerDataType")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType" +
            "Extension/RptSiArrayDataType")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IRptSiFunctionArgumentTypeExtension RptSiFunctionArgumentTypeExtension {
            get {
                return this._RptSiFunctionArgumentTypeExtension.Item;
            }
        }
        
        private void _init() {
            this._RptSiFunctionArgumentType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumRptSiFunctionArgumentType>(this, "RptSiFunctionArgumentType");
            this._RptSiFunctionArgumentType.SetValue(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumRptSiFunctionArgumentType.xVoid);
            this._RptSiFunctionArgumentTypeExtension = new torneTec.CmnEcuConfigBaseServices.Container<RptSiFunctionArgumentTypeExtension>(this);
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return RptSiArgument.propertyInformation;
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiFunctionArgumentType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                        "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiFunctionArgumentTypeExtension", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType" +
                            "Extension",
                        "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType" +
                            "Extension/RptSiPrimitiveDataType",
                        "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType" +
                            "Extension/RptSiPointerDataType",
                        "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType" +
                            "Extension/RptSiArrayDataType"})};
        
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
