namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0 {
    #pragma warning disable CS1591
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("LinIfSlave")]
    [DescriptionAttribute("The Node attributes of the Slaves are provided with these parameter.")]
    [UUIDAttribute("DSECUC:1906ebfe-fe2a-4703-bad3-cb7ba2736f62")]
    [ShortNameAttribute("LinIfSlave")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Module)]
    public class LinIfSlave : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ILinIfSlave {
        
        private Parameter<long> _LinIfConfiguredNad;
        
        private Parameter<long> _LinIfFunctionId;
        
        private Parameter<string> _LinIfProtocolVersion;
        
        private Parameter<long> _LinIfSupplierId;
        
        private Parameter<long> _LinIfVariant;
        
        private Container<LinIfNodeComposition> _LinIfNodeComposition;
        
        public LinIfSlave() {
            this._init();
        }
        
        public LinIfSlave(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        [CategoryAttribute("LinIfSlave")]
        [DescriptionAttribute("Definition of the initial node address")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfConfiguredNad")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Exposed)]
        public long LinIfConfiguredNad {
            get {
                return this._LinIfConfiguredNad.GetValue();
            }
            set {
                this._LinIfConfiguredNad.SetValue(value);
            }
        }
        
        [CategoryAttribute("LinIfSlave")]
        [DescriptionAttribute("LIN function ID")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfFunctionId")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Exposed)]
        public long LinIfFunctionId {
            get {
                return this._LinIfFunctionId.GetValue();
            }
            set {
                this._LinIfFunctionId.SetValue(value);
            }
        }
        
        [CategoryAttribute("LinIfSlave")]
        [DescriptionAttribute("Defines the LIN Protocol version which is used by the slave.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfProtocolVersion")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Exposed)]
        public string LinIfProtocolVersion {
            get {
                return this._LinIfProtocolVersion.GetValue();
            }
            set {
                this._LinIfProtocolVersion.SetValue(value);
            }
        }
        
        [CategoryAttribute("LinIfSlave")]
        [DescriptionAttribute("LIN Supplier ID")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfSupplierId")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Exposed)]
        public long LinIfSupplierId {
            get {
                return this._LinIfSupplierId.GetValue();
            }
            set {
                this._LinIfSupplierId.SetValue(value);
            }
        }
        
        [CategoryAttribute("LinIfSlave")]
        [DescriptionAttribute("Specifies the Variant ID")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfVariant")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Exposed)]
        public long LinIfVariant {
            get {
                return this._LinIfVariant.GetValue();
            }
            set {
                this._LinIfVariant.SetValue(value);
            }
        }
        
        [CategoryAttribute("LinIfNodeComposition")]
        [DescriptionAttribute("Generic container that describes the node composition")]
        [UUIDAttribute("DSECUC:238a28c8-da3b-4249-afb8-9a670fa32974")]
        [ShortNameAttribute("LinIfNodeComposition")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ILinIfNodeComposition LinIfNodeComposition {
            get {
                return this._LinIfNodeComposition.Item;
            }
        }
        
        private void _init() {
            this._LinIfConfiguredNad = new Parameter<long>(this, "LinIfConfiguredNad");
            this._LinIfConfiguredNad.SetValue(0);
            this._LinIfFunctionId = new Parameter<long>(this, "LinIfFunctionId");
            this._LinIfFunctionId.SetValue(0);
            this._LinIfProtocolVersion = new Parameter<string>(this, "LinIfProtocolVersion");
            this._LinIfProtocolVersion.SetValue("");
            this._LinIfSupplierId = new Parameter<long>(this, "LinIfSupplierId");
            this._LinIfSupplierId.SetValue(0);
            this._LinIfVariant = new Parameter<long>(this, "LinIfVariant");
            this._LinIfVariant.SetValue(0);
            this._LinIfNodeComposition = new Container<LinIfNodeComposition>(this);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(
                "LinIfConfiguredNad",
                EnumPropertyType.Exposed,
                new[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfConfiguredNad" }
            ), 
            new ContainerPropertyInformation(
                "LinIfFunctionId",
                EnumPropertyType.Exposed,
                new[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfFunctionId" }
            ), 
            new ContainerPropertyInformation(
                "LinIfProtocolVersion",
                EnumPropertyType.Exposed,
                new[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfProtocolVersion" }
            ), 
            new ContainerPropertyInformation(
                "LinIfSupplierId",
                EnumPropertyType.Exposed,
                new[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfSupplierId" }
            ), 
            new ContainerPropertyInformation(
                "LinIfVariant",
                EnumPropertyType.Exposed,
                new[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfVariant" }
            ), 
            new ContainerPropertyInformation(
                "LinIfNodeComposition",
                EnumPropertyType.Container,
                new[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition" }
            )};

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
    #pragma warning restore CS1591
}
