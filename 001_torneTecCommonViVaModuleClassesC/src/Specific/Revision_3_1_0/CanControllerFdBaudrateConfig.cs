namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    using torneTec.CmnEcuConfigBaseServices;

    // The implementation class of a container is expected to implement all corresponding
    // port interfaces of subcontainers and parameters defined in module services
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanControllerFdBaudrateConfig")]
    [Description("This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.")]
    [UUID("DSECUC:99338217-cc02-4f69-8b9b-af19632d52c8")]
    [ShortName("CanControllerFdBaudrateConfig")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Standard)]
    public class CanControllerFdBaudrateConfig : ContainerBase, ICanControllerFdBaudrateConfig
    {
        public CanControllerFdBaudrateConfig()
        {
            this._init();
        }
    
        public CanControllerFdBaudrateConfig(IContainerHome parent, string name) : base(parent, name)
        {
            this._init();
        }

        private Parameter<long> _CanControllerFdBaudRate;

        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies the data segment baud rate of the controller in kbps.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerFdBaudRate")]
        [MinValue("0")]
        [MaxValue("16000")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Standard)]
        public long CanControllerFdBaudRate
        {
            get
            {
                return this._CanControllerFdBaudRate.GetValue();
            }
            set
            {
                this._CanControllerFdBaudRate.SetValue(value);
            }
        }

        private Parameter<long> _CanControllerPropSeg;

        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies propagation delay in time quantas.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerPropSeg")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Standard)]
        public long CanControllerPropSeg
        {
            get
            {
                return this._CanControllerPropSeg.GetValue();
            }
            set
            {
                this._CanControllerPropSeg.SetValue(value);
            }
        }

        private Parameter<long> _CanControllerSeg1;

        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies phase segment 1 in time quantas.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg1")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Standard)]
        public long CanControllerSeg1
        {
            get
            {
                return this._CanControllerSeg1.GetValue();
            }
            set
            {
                this._CanControllerSeg1.SetValue(value);
            }
        }

        private Parameter<long> _CanControllerSeg2;

        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies phase segment 2 in time quantas.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg2")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Standard)]
        public long CanControllerSeg2
        {
            get
            {
                return this._CanControllerSeg2.GetValue();
            }
            set
            {
                this._CanControllerSeg2.SetValue(value);
            }
        }

        private Parameter<long> _CanControllerSyncJumpWidth;

        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies the synchronization jump width for the controller in time quantas.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSyncJumpWidth")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Standard)]
        public long CanControllerSyncJumpWidth
        {
            get
            {
                return this._CanControllerSyncJumpWidth.GetValue();
            }
            set
            {
                this._CanControllerSyncJumpWidth.SetValue(value);
            }
        }

        private Parameter<long?> _CanControllerTrcvDelayCompensationOffset;

        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies the Transceiver Delay Compensation Offset in ns. If not specified Transceiver Delay Compensation is disabled.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTrcvDelayCompensationOffset")]
        [MinValue("0")]
        [MaxValue("400")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Standard)]
        public long? CanControllerTrcvDelayCompensationOffset
        {
            get
            {
                return this._CanControllerTrcvDelayCompensationOffset.GetValue();
            }
            set
            {
                this._CanControllerTrcvDelayCompensationOffset.SetValue(value);
            }
        }

        private Parameter<bool> _CanControllerTxBitRateSwitch;

        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies if the bit rate switching shall be used for transmissions.")]
        [DefaultValue("true")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTxBitRateSwitch")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Standard)]
        public bool CanControllerTxBitRateSwitch
        {
            get
            {
                return this._CanControllerTxBitRateSwitch.GetValue();
            }
            set
            {
                this._CanControllerTxBitRateSwitch.SetValue(value);
            }
        }

        private void _init()
        {
            this._CanControllerFdBaudRate = new Parameter<long>(this, "CanControllerFdBaudRate");
            this._CanControllerPropSeg = new Parameter<long>(this, "CanControllerPropSeg");
            this._CanControllerSeg1 = new Parameter<long>(this, "CanControllerSeg1");
            this._CanControllerSeg2 = new Parameter<long>(this, "CanControllerSeg2");
            this._CanControllerSyncJumpWidth = new Parameter<long>(this, "CanControllerSyncJumpWidth");
            this._CanControllerTrcvDelayCompensationOffset = new Parameter<long?>(this, "CanControllerTrcvDelayCompensationOffset");
            this._CanControllerTxBitRateSwitch = new Parameter<bool>(this, "CanControllerTxBitRateSwitch");
            this._CanControllerTxBitRateSwitch.SetValue(true);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static readonly ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("CanControllerFdBaudRate", EnumPropertyType.Standard, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerFdBaudRate"})
            , new ContainerPropertyInformation("CanControllerPropSeg", EnumPropertyType.Standard, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerPropSeg"})
            , new ContainerPropertyInformation("CanControllerSeg1", EnumPropertyType.Standard, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg1"})
            , new ContainerPropertyInformation("CanControllerSeg2", EnumPropertyType.Standard, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg2"})
            , new ContainerPropertyInformation("CanControllerSyncJumpWidth", EnumPropertyType.Standard, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSyncJumpWidth"})
            , new ContainerPropertyInformation("CanControllerTrcvDelayCompensationOffset", EnumPropertyType.Standard, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTrcvDelayCompensationOffset"})
            , new ContainerPropertyInformation("CanControllerTxBitRateSwitch", EnumPropertyType.Standard, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTxBitRateSwitch"})
        };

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
