namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleClasses;
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Browsable(false)]
    [CategoryAttribute("LinIfTxPdu")]
    [DescriptionAttribute("represents a transmitted PDU/frame")]
    [UUIDAttribute("DSECUC:cdf267b1-04be-4b09-ac2f-6eef86792e5b")]
    [ShortNameAttribute("LinIfTxPdu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
    [ContainerTypeAttribute(EnumContainerType.RuntimeFolder)]
    public class LinIfTxPdu : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfTxPdu {
        
        private Parameter<System.String> _LinIfTxConfirmationUL;
        
        private Parameter<System.Int64> _LinIfTxPduId;
        
        private Parameter<System.String> _LinIfTxTargetPduName;
        
        private Parameter<System.String> _LinIfTxTriggerTransmitUL;
        
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumLinIfUserTxUL> _LinIfUserTxUL;
        
        private Parameter<System.String> _LinIfTxPduRef;
        
        public LinIfTxPdu() {
            _init();
        }
        
        public LinIfTxPdu(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        [CategoryAttribute("LinIfTxPdu")]
        [DescriptionAttribute("This parameter defines the name of the <User_TxConfirmation>. This parameter depends" +
            " on the parameter LinIfUserTxUL.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPd" +
            "u/LinIfTxConfirmationUL")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucFunctionNameDef)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public string LinIfTxConfirmationUL {
            get {
                return this._LinIfTxConfirmationUL.GetValue();
            }
            set {
                this._LinIfTxConfirmationUL.SetValue(value);
            }
        }
        
        [CategoryAttribute("LinIfTxPdu")]
        [DescriptionAttribute("Identifier of the Pdu for the upper layer.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPd" +
            "u/LinIfTxPduId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public long LinIfTxPduId {
            get {
                return this._LinIfTxPduId.GetValue();
            }
            set {
                this._LinIfTxPduId.SetValue(value);
            }
        }
        
        [CategoryAttribute("LinIfTxPdu")]
        [DescriptionAttribute("References the PDU name in the upper layer.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPd" +
            "u/LinIfTxTargetPduName")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.EcucStringParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public string LinIfTxTargetPduName {
            get {
                return this._LinIfTxTargetPduName.GetValue();
            }
            set {
                this._LinIfTxTargetPduName.SetValue(value);
            }
        }
        
        [CategoryAttribute("LinIfTxPdu")]
        [DescriptionAttribute("This parameter defines the name of the <User_TriggerTransmit>. This parameter  depen" +
            "ds on the parameter LinIfUserTxUL. If LinIfUserTxUL equals PDUR, the name  of th" +
            "e <User_TriggerTransmit> is fixed.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPd" +
            "u/LinIfTxTriggerTransmitUL")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucFunctionNameDef)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public string LinIfTxTriggerTransmitUL {
            get {
                return this._LinIfTxTriggerTransmitUL.GetValue();
            }
            set {
                this._LinIfTxTriggerTransmitUL.SetValue(value);
            }
        }
        
        [CategoryAttribute("LinIfTxPdu")]
        [DescriptionAttribute("This parameter defines the upper layer (UL) module to which the trigger of the trans" +
            "mitted LinTxPdu (via the <User_TriggerTransmit>) or the confirmation of the succe" +
            "ssfully transmitted LinTxPdu has to be routed (via the <User_TxConfirmation>).")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPd" +
            "u/LinIfUserTxUL")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucEnumerationParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumLinIfUserTxUL LinIfUserTxUL {
            get {
                return this._LinIfUserTxUL.GetValue();
            }
            set {
                this._LinIfUserTxUL.SetValue(value);
            }
        }
        
        [CategoryAttribute("LinIfTxPdu")]
        [DescriptionAttribute("Reference to the PDU that is transmitted in this frame.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPd" +
            "u/LinIfTxPduRef")]
        [ParameterTypeAttribute(EnumParameterType.EcucReferenceDef)]
        [PropertyTypeAttribute(EnumPropertyType.Derivative)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfTxPduRef {
            get {
                return this._LinIfTxPduRef.GetValue();
            }
            set {
                this._LinIfTxPduRef.SetValue(value);
            }
        }
        
        private void _init() {
            this._LinIfTxConfirmationUL = new Parameter<string>(this, "LinIfTxConfirmationUL");
            this._LinIfTxPduId = new Parameter<long>(this, "LinIfTxPduId");
            this._LinIfTxTargetPduName = new Parameter<string>(this, "LinIfTxTargetPduName");
            this._LinIfTxTriggerTransmitUL = new Parameter<string>(this, "LinIfTxTriggerTransmitUL");
            this._LinIfUserTxUL = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumLinIfUserTxUL>(this, "LinIfUserTxUL");
            this._LinIfTxPduRef = new Parameter<string>(this, "LinIfTxPduRef");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("LinIfTxConfirmationUL", EnumPropertyType.Variant, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPd" +
                            "u/LinIfTxConfirmationUL"}),
                new ContainerPropertyInformation("LinIfTxPduId", EnumPropertyType.Variant, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPd" +
                            "u/LinIfTxPduId"}),
                new ContainerPropertyInformation("LinIfTxTargetPduName", EnumPropertyType.Variant, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPd" +
                            "u/LinIfTxTargetPduName"}),
                new ContainerPropertyInformation("LinIfTxTriggerTransmitUL", EnumPropertyType.Variant, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPd" +
                            "u/LinIfTxTriggerTransmitUL"}),
                new ContainerPropertyInformation("LinIfUserTxUL", EnumPropertyType.Variant, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPd" +
                            "u/LinIfUserTxUL"}),
                new ContainerPropertyInformation("LinIfTxPduRef", EnumPropertyType.Derivative, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPd" +
                            "u/LinIfTxPduRef"})};

        #region Explicit Interface Implementations
        #region IModuleContainer
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        global::System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        global::System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
        #endregion
        #endregion
    }
}
