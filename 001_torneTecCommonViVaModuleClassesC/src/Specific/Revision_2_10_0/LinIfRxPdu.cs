namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    
    
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfRxPdu")]
    [Description("represents a received PDU/frame")]
    [UUIDAttribute("DSECUC:5cd2fc2a-70ed-4db5-8a07-942acefb75ac")]
    [ShortNameAttribute("LinIfRxPdu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPd" +
        "u")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Container)]
    public class LinIfRxPdu : ContainerBase, ILinIfRxPdu {
        
        private Parameter<long> _LinIfRxPduId;
        
        private Parameter<string> _LinIfRxTargetPduName;
        
        private Parameter<string> _LinIfRxPduRef;
        
        public LinIfRxPdu() {
            this._init();
        }
        
        public LinIfRxPdu(IContainerHome parent, string name) 
                : base(parent, name) {
            this._init();
        }
        
        [Category("LinIfRxPdu")]
        [Description("dentifier of the frame for the LIN Interface")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfR" +
            "xPdu/LinIfRxPduId")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long LinIfRxPduId {
            get {
                return this._LinIfRxPduId.GetValue();
            }
            set {
                this._LinIfRxPduId.SetValue(value);
            }
        }
        
        [Category("LinIfRxPdu")]
        [Description("Name of the Pdu in the upper layer.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfR" +
            "xPdu/LinIfRxTargetPduName")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.STRING)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public string LinIfRxTargetPduName {
            get {
                return this._LinIfRxTargetPduName.GetValue();
            }
            set {
                this._LinIfRxTargetPduName.SetValue(value);
            }
        }
        
        [Category("LinIfRxPdu")]
        [Description("Reference to the PDU that is received in this frame.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfR" +
            "xPdu/LinIfRxPduRef")]
        [ParameterTypeAttribute(EnumParameterType.FUNCTION_REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfRxPduRef {
            get {
                return this._LinIfRxPduRef.GetValue();
            }
            set {
                this._LinIfRxPduRef.SetValue(value);
            }
        }
        
        private void _init() {
            this._LinIfRxPduId = new Parameter<long>(this, "LinIfRxPduId");
            this._LinIfRxPduId.SetValue(0);
            this._LinIfRxTargetPduName = new Parameter<string>(this, "LinIfRxTargetPduName");
            this._LinIfRxPduRef = new Parameter<string>(this, "LinIfRxPduRef");
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("LinIfRxPduId", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfR" +
                                "xPdu/LinIfRxPduId"}),
                new ContainerPropertyInformation("LinIfRxTargetPduName", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfR" +
                                "xPdu/LinIfRxTargetPduName"}),
                new ContainerPropertyInformation("LinIfRxPduRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfR" +
                                "xPdu/LinIfRxPduRef"})};
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        void IModuleContainer.SetName(string name) {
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
    }
}
