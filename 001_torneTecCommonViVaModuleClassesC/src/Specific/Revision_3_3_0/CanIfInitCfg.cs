namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    [UUID("DSECUC:915a018f-6868-45ce-a96c-fa1c5fcc5469")]
    [ShortName("CanIfInitCfg")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg")]
    [System.ComponentModel.Category("CanIfInitCfg")]
    [System.ComponentModel.Description("This container contains the init parameters of the CAN Interface.")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.ET_SOLITARY)]
    public class CanIfInitCfg : ContainerBase, ICanIfInitCfg
    {
        private Parameter<string> _CanIfInitCfgSet;

        private Parameter<long?> _CanIfMaxBufferSize;

        private Parameter<long?> _CanIfMaxRxPduCfg;

        private Parameter<long?> _CanIfMaxTxPduCfg;

        private Containers<CanIfBufferCfg, ICanIfBufferCfg> _CanIfBufferCfg;

        private Containers<CanIfInitHohCfg, ICanIfInitHohCfg> _CanIfInitHohCfg;

        private Containers<CanIfRxPduCfg, ICanIfRxPduCfg> _CanIfRxPduCfg;

        private Containers<CanIfTxPduCfg, ICanIfTxPduCfg> _CanIfTxPduCfg;

        public CanIfInitCfg()
        {
            this._init();
        }
        
        public CanIfInitCfg(IContainerHome parent, string name) : base(parent, name)
        {
            this._init();
        }

        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitCfgSet")]
        [System.ComponentModel.DefaultValue("")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.PT_STRING)]
        [PropertyTypeAttribute(EnumPropertyType.PRI_WRITABLE)]
        [System.ComponentModel.Category("CanIfInitCfg")]
        [System.ComponentModel.Description("Selects the CAN Interface specific configuration setup. This type of the external data structure shall contain the post build initialization data for the CAN Interface for all underlying CAN Dirvers.")]
        public string CanIfInitCfgSet
        {
            get
            {
                return this._CanIfInitCfgSet.GetValue();
            }
            set
            {
                this._CanIfInitCfgSet.SetValue(value);
            }
        }
        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfMaxBufferSize")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [System.ComponentModel.DefaultValue("")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.PT_INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.PRI_WRITABLE)]
        [System.ComponentModel.Category("CanIfInitCfg")]
        [System.ComponentModel.Description("Maximum total size of all Tx buffers. This parameter is needed only in case of post-build loadable implementation using static memory")]
        public long? CanIfMaxBufferSize
        {
            get
            {
                return this._CanIfMaxBufferSize.GetValue();
            }
            set
            {
                this._CanIfMaxBufferSize.SetValue(value);
            }
        }
        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfMaxRxPduCfg")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [System.ComponentModel.DefaultValue("")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.PT_INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.PRI_WRITABLE)]
        [System.ComponentModel.Category("CanIfInitCfg")]
        [System.ComponentModel.Description("Maximum number of Pdus. This parameter is needed only in case of post-build loadable implementation using static memory allocation.")]
        public long? CanIfMaxRxPduCfg
        {
            get
            {
                return this._CanIfMaxRxPduCfg.GetValue();
            }
            set
            {
                this._CanIfMaxRxPduCfg.SetValue(value);
            }
        }
        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfMaxTxPduCfg")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [System.ComponentModel.DefaultValue("")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.PT_INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.PRI_WRITABLE)]
        [System.ComponentModel.Category("CanIfInitCfg")]
        [System.ComponentModel.Description("Maximum number of Pdus. This parameter is needed only in case of post-build loadable implementation using static memory allocation.")]
        public long? CanIfMaxTxPduCfg
        {
            get
            {
                return this._CanIfMaxTxPduCfg.GetValue();
            }
            set
            {
                this._CanIfMaxTxPduCfg.SetValue(value);
            }
        }
        
        [UUID("DSECUC:4e970725-b1a3-4d6c-aa99-5a43a927b6a3")]
        [ShortName("CanIfBufferCfg")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg")]
        [System.ComponentModel.Category("CanIfBufferCfg")]
        [System.ComponentModel.Description("This container contains the Txbuffer configuration. Multiple buffers with different sizes could be configured. If CanIfBufferSize (ECUC_CanIf_00834) equals 0, the CanIf Tx L-PDU only refers via this CanIfBufferCfg the corresponding CanIfHthCfg.")]
        [System.ComponentModel.Browsable(false)]
        [PropertyTypeAttribute(EnumPropertyType.PRI_CONTAINERS)]
        public IContainers<ICanIfBufferCfg> CanIfBufferCfg
        {
            get
            {
                return this._CanIfBufferCfg;
            }
        }
        
        [UUID("DSECUC:cb4aca43-fa39-45b8-a44b-8042f0e0e4ff")]
        [ShortName("CanIfInitHohCfg")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg")]
        [System.ComponentModel.Category("CanIfInitHohCfg")]
        [System.ComponentModel.Description("This container contains the references to the configuration setup of each underlying CAN Driver.")]
        [System.ComponentModel.Browsable(false)]
        [PropertyTypeAttribute(EnumPropertyType.PRI_CONTAINERS)]
        public IContainers<ICanIfInitHohCfg> CanIfInitHohCfg
        {
            get
            {
                return this._CanIfInitHohCfg;
            }
        }
        
        [UUID("DSECUC:2ff9494e-4d58-454a-8c5c-8acaa6b3777a")]
        [ShortName("CanIfRxPduCfg")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg")]
        [System.ComponentModel.Category("CanIfRxPduCfg")]
        [System.ComponentModel.Description("This container contains the configuration (parameters) of each receive CAN L-PDU.")]
        [System.ComponentModel.Browsable(false)]
        [PropertyTypeAttribute(EnumPropertyType.PRI_CONTAINERS)]
        public IContainers<ICanIfRxPduCfg> CanIfRxPduCfg
        {
            get
            {
                return this._CanIfRxPduCfg;
            }
        }
        
        [UUID("DSECUC:ec02cf23-8731-4057-90c1-2510b4af4ea1")]
        [ShortName("CanIfTxPduCfg")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg")]
        [System.ComponentModel.Category("CanIfTxPduCfg")]
        [System.ComponentModel.Description("This container contains the configuration (parameters) of a transmit CAN L-PDU. It has to be configured as often as a transmit CAN L-PDU is needed.")]
        [System.ComponentModel.Browsable(false)]
        [PropertyTypeAttribute(EnumPropertyType.PRI_CONTAINERS)]
        public IContainers<ICanIfTxPduCfg> CanIfTxPduCfg
        {
            get
            {
                return this._CanIfTxPduCfg;
            }
        }

        private void _init()
        {
            this._CanIfInitCfgSet = new Parameter<string>(this, "CanIfInitCfgSet");
            this._CanIfMaxBufferSize = new Parameter<long?>(this, "CanIfMaxBufferSize");
            this._CanIfMaxRxPduCfg = new Parameter<long?>(this, "CanIfMaxRxPduCfg");
            this._CanIfMaxTxPduCfg = new Parameter<long?>(this, "CanIfMaxTxPduCfg");
            this._CanIfBufferCfg = new Containers<CanIfBufferCfg, ICanIfBufferCfg>(this, false);
            this._CanIfInitHohCfg = new Containers<CanIfInitHohCfg, ICanIfInitHohCfg>(this, false);
            this._CanIfRxPduCfg = new Containers<CanIfRxPduCfg, ICanIfRxPduCfg>(this, false);
            this._CanIfTxPduCfg = new Containers<CanIfTxPduCfg, ICanIfTxPduCfg>(this, false);
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("CanIfInitCfgSet", EnumPropertyType.PRI_WRITABLE, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitCfgSet"}),
            new ContainerPropertyInformation("CanIfMaxBufferSize", EnumPropertyType.PRI_WRITABLE, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfMaxBufferSize"}),
            new ContainerPropertyInformation("CanIfMaxRxPduCfg", EnumPropertyType.PRI_WRITABLE, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfMaxRxPduCfg"}),
            new ContainerPropertyInformation("CanIfMaxTxPduCfg", EnumPropertyType.PRI_WRITABLE, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfMaxTxPduCfg"}),
            new ContainerPropertyInformation("CanIfBufferCfg", EnumPropertyType.PRI_CONTAINERS, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg"}),
            new ContainerPropertyInformation("CanIfInitHohCfg", EnumPropertyType.PRI_CONTAINERS, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg"}),
            new ContainerPropertyInformation("CanIfRxPduCfg", EnumPropertyType.PRI_CONTAINERS, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg"}),
            new ContainerPropertyInformation("CanIfTxPduCfg", EnumPropertyType.PRI_CONTAINERS, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg"})};

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return CanIfInitCfg.propertyInformation;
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
