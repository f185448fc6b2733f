namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    #pragma warning disable

    #region Using Clauses

    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

    #endregion


    /// <summary>
    /// represents a transmitted PDU/frame
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfTxPdu")]
    [Description("represents a transmitted PDU/frame")]
    [UUID("DSECUC:0491b195-08e2-44b9-98c5-9fe418f21184")]
    [ShortName("LinIfTxPdu")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
    [Browsable(false)]
    [ContainerType( EnumContainerType.RootContainer)]
    public class LinIfTxPdu: ContainerBase, ILinIfTxPdu {
        private Parameter<System.Int64> _LinIfTxPduId;
        private Parameter<System.String> _LinIfTxTargetPduName;
        private Parameter<System.String> _LinIfTxPduRef;

        public LinIfTxPdu() {
            _init();
        }
        
        public LinIfTxPdu(IContainerHome parent, String name) : base(parent, name) {
            _init();
        }
        
        /// <summary>
        ///  Identifier of the frame for the upper layer.
        /// 
        ///                                                                This id is only relevant for sporadic frames.
        /// </summary>
        [Category("LinIfTxPdu")]
        [Description("Identifier of the frame for the upper layer.\r\n\r\n                                                                This id is only relevant for sporadic frames.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduId")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(true)]
        [ParameterType( EnumParameterType.Integer)]
        [PropertyType( EnumPropertyType.Mandatory)]
        public System.Int64 LinIfTxPduId {
            get {
                return _LinIfTxPduId.GetValue();
            }
            set {
                _LinIfTxPduId.SetValue(value);
            }
        }
        
        /// <summary>
        /// References the PDU name in the upper layer.
        /// </summary>
        [Category("LinIfTxPdu")]
        [Description("References the PDU name in the upper layer.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxTargetPduName")]
        [SymbolicNameValue(true)]
        [ParameterType( EnumParameterType.String)]
        [PropertyType( EnumPropertyType.Mandatory)]
        public System.String LinIfTxTargetPduName {
            get {
                return _LinIfTxTargetPduName.GetValue();
            }
            set {
                _LinIfTxTargetPduName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the PDU that is transmitted in this frame.
        /// </summary>
        [Category("LinIfTxPdu")]
        [Description("Reference to the PDU that is transmitted in this frame.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduRef")]
        [ParameterType( EnumParameterType.Reference)]
        [PropertyType( EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String LinIfTxPduRef {
            get {
                return _LinIfTxPduRef.GetValue();
            }
            set {
                _LinIfTxPduRef.SetValue(value);
            }
        }
        
        private void _init() {
            _LinIfTxPduId = new Parameter<System.Int64>(this, "LinIfTxPduId");
            _LinIfTxPduId.SetValue(((System.Int64) (0)));
            _LinIfTxTargetPduName = new Parameter<System.String>(this, "LinIfTxTargetPduName");
            _LinIfTxPduRef = new Parameter<System.String>(this, "LinIfTxPduRef");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("LinIfTxPduId", EnumPropertyType.Mandatory, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduId"}),
            new ContainerPropertyInformation("LinIfTxTargetPduName", EnumPropertyType.Mandatory, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxTargetPduName"}),
            new ContainerPropertyInformation("LinIfTxPduRef", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduRef"})};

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

    #pragma warning restore
}
