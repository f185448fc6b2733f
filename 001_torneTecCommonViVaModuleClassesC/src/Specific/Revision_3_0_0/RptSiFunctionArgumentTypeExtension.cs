namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 {
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("RptSiFunctionArgumentTypeExtension")]
    [DescriptionAttribute("Sets a further description of the argument type.")]
    [UUIDAttribute("DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
    [ShortNameAttribute("RptSiFunctionArgumentTypeExtension")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType" +
        "Extension")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Choice)]
    [ChoiceEnumerationNameAttribute("ChoiceRptSiFunctionArgumentTypeExtension")]
    public class RptSiFunctionArgumentTypeExtension : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IRptSiFunctionArgumentTypeExtension {
        
        private torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumRptSiFunctionArgumentTypeExtension _EnumRptSiFunctionArgumentTypeExtension;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<RptSiPrimitiveDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IRptSiPrimitiveDataType1> _RptSiPrimitiveDataType;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<RptSiPointerDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IRptSiPointerDataType1> _RptSiPointerDataType;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<RptSiArrayDataType, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IRptSiArrayDataType> _RptSiArrayDataType;
        
        public RptSiFunctionArgumentTypeExtension() {
            this._init();
        }

        public RptSiFunctionArgumentTypeExtension(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumRptSiFunctionArgumentTypeExtension ChoiceRptSiFunctionArgumentTypeExtension {
            get {
                return this._EnumRptSiFunctionArgumentTypeExtension;
            }
            set {
                this._EnumRptSiFunctionArgumentTypeExtension = value;
            }
        }
        
        [BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumRptSiFunctionArgumentTypeExtension? NullableChoiceRptSiFunctionArgumentTypeExtension {
            get {
                return ((torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumRptSiFunctionArgumentTypeExtension?)(base.GetChoices<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumRptSiFunctionArgumentTypeExtension>()));
            }
            set {
                if (value.HasValue) {
                    this._EnumRptSiFunctionArgumentTypeExtension = value.Value;
                    base.CreateChoicesContainer(value.Value.ToString());
                }
                else {
                    base.DeleteChoicesContainer();
                }
            }
        }
        
        [CategoryAttribute("RptSiPrimitiveDataType")]
        [DescriptionAttribute("Set this container to mark the return type as a primitive type.")]
        [UUIDAttribute("")]
        [ShortNameAttribute("RptSiPrimitiveDataType")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType" +
            "Extension/RptSiPrimitiveDataType")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IRptSiPrimitiveDataType1> RptSiPrimitiveDataType {
            get {
                return this._RptSiPrimitiveDataType;
            }
        }
        
        [CategoryAttribute("RptSiPointerDataType")]
        [DescriptionAttribute("Set this container to mark the return type as a pointer.")]
        [UUIDAttribute("")]
        [ShortNameAttribute("RptSiPointerDataType")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType" +
            "Extension/RptSiPointerDataType")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IRptSiPointerDataType1> RptSiPointerDataType {
            get {
                return this._RptSiPointerDataType;
            }
        }
        
        [CategoryAttribute("RptSiArrayDataType")]
        [DescriptionAttribute("Set this container to mark the return type as an array.")]
        [UUIDAttribute("")]
        [ShortNameAttribute("RptSiArrayDataType")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType" +
            "Extension/RptSiArrayDataType")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IRptSiArrayDataType> RptSiArrayDataType {
            get {
                return this._RptSiArrayDataType;
            }
        }
        
        private void _init() {
            this._RptSiPrimitiveDataType = new torneTec.CmnEcuConfigBaseServices.Containers<RptSiPrimitiveDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IRptSiPrimitiveDataType1>(this, false);
            this._RptSiPointerDataType = new torneTec.CmnEcuConfigBaseServices.Containers<RptSiPointerDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IRptSiPointerDataType1>(this, false);
            this._RptSiArrayDataType = new torneTec.CmnEcuConfigBaseServices.Containers<RptSiArrayDataType, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IRptSiArrayDataType>(this, false);
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return RptSiFunctionArgumentTypeExtension.propertyInformation;
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiPrimitiveDataType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType" +
                            "Extension/RptSiPrimitiveDataType"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiPointerDataType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType" +
                            "Extension/RptSiPointerDataType"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiArrayDataType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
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
