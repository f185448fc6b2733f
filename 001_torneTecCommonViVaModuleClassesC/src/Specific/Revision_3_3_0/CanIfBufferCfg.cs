namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    [UUID("DSECUC:4e970725-b1a3-4d6c-aa99-5a43a927b6a3")]
    [ShortName("CanIfBufferCfg")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg")]
    [System.ComponentModel.Category("CanIfBufferCfg")]
    [System.ComponentModel.Description("This container contains the Txbuffer configuration. Multiple buffers with different sizes could be configured. If CanIfBufferSize (ECUC_CanIf_00834) equals 0, the CanIf Tx L-PDU only refers via this CanIfBufferCfg the corresponding CanIfHthCfg.")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.ET_SOLITARY)]
    public class CanIfBufferCfg : ContainerBase, ICanIfBufferCfg
    {
        private Parameter<long> _CanIfBufferSize;

        private Parameter<string> _CanIfBufferHthRef;

        public CanIfBufferCfg()
        {
            this._init();
        }
        
        public CanIfBufferCfg(IContainerHome parent, string name) : base(parent, name)
        {
            this._init();
        }

        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg/CanIfBufferSize")]
        [MinValue("0")]
        [MaxValue("255")]
        [System.ComponentModel.DefaultValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.PT_INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.PRI_WRITABLE)]
        [System.ComponentModel.Category("CanIfBufferCfg")]
        [System.ComponentModel.Description("This parameter defines the number of CanIf Tx L-PDUs which can be buffered in one Txbuffer. If this value equals 0, the CanIf does not perform Txbuffering for the CanIf Tx L-PDUs which are assigned to this Txbuffer. If CanIfPublicTxBuffering equals False, this parameter equals 0 for all TxBuffer. If the CanHandleType of the referred HTH equals FULL, this parameter equals 0 for this TxBuffer.")]
        public long CanIfBufferSize
        {
            get
            {
                return this._CanIfBufferSize.GetValue();
            }
            set
            {
                this._CanIfBufferSize.SetValue(value);
            }
        }

        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg/CanIfBufferHthRef")]
        [System.ComponentModel.DefaultValue("")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterType(EnumParameterType.PT_SYMBOLIC_NAME_REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.PRI_REFERENCE)]
        [System.ComponentModel.Category("CanIfBufferCfg")]
        [System.ComponentModel.Description("Reference to HTH, that defines the hardware object or the pool of hardware objects configured for transmission. All the CanIf Tx L-PDUs refer via the CanIfBufferCfg and this parameter to the HTHs if TxBuffering is enabled, or not.")]
        public string CanIfBufferHthRef
        {
            get
            {
                return this._CanIfBufferHthRef.GetValue();
            }
            set
            {
                this._CanIfBufferHthRef.SetValue(value);
            }
        }

        private void _init()
        {
            this._CanIfBufferSize = new Parameter<long>(this, "CanIfBufferSize");
            this._CanIfBufferSize.SetValue(0L);
            this._CanIfBufferHthRef = new Parameter<string>(this, "CanIfBufferHthRef");
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("CanIfBufferSize", EnumPropertyType.PRI_WRITABLE, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg/CanIfBufferSize"}),
            new ContainerPropertyInformation("CanIfBufferHthRef", EnumPropertyType.PRI_REFERENCE, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg/CanIfBufferHthRef"})};

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return CanIfBufferCfg.propertyInformation;
        }

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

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
