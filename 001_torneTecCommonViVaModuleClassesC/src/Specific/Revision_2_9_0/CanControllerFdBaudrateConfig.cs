namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    // ReSharper disable All
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanControllerFdBaudrateConfig")]
    [Description("This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.")]
    [UUID("DSECUC:99338217-cc02-4f69-8b9b-af19632d52c8")]
    [ShortName("CanControllerFdBaudrateConfig")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.GENERAL)]
    public class CanControllerFdBaudrateConfig : ContainerBase, ICanControllerFdBaudrateConfig
    {
        #region Declaration

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation( "CanControllerFdBaudRate", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerFdBaudRate" } ),
            new ContainerPropertyInformation( "CanControllerPropSeg", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerPropSeg" } ),
            new ContainerPropertyInformation( "CanControllerSeg1", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg1" } ),
            new ContainerPropertyInformation( "CanControllerSeg2", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg2" } ),
            new ContainerPropertyInformation( "CanControllerSyncJumpWidth", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSyncJumpWidth" } ),
            new ContainerPropertyInformation( "CanControllerTrcvDelayCompensationOffset", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTrcvDelayCompensationOffset" } ),
            new ContainerPropertyInformation( "CanControllerTxBitRateSwitch", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTxBitRateSwitch" } ),
        };

        private Parameter<long> _CanControllerFdBaudRate;
        private Parameter<long> _CanControllerPropSeg;
        private Parameter<long> _CanControllerSeg1;
        private Parameter<long> _CanControllerSeg2;
        private Parameter<long> _CanControllerSyncJumpWidth;
        private Parameter<long?> _CanControllerTrcvDelayCompensationOffset;
        private Parameter<bool> _CanControllerTxBitRateSwitch;


        #endregion

        #region Constructors and Destructors

        public CanControllerFdBaudrateConfig()
        {
            this._init();
        }

        public CanControllerFdBaudrateConfig(IContainerHome parent, String name)
            : base(parent, name)
        {
            this._init();
        }

        #endregion

        #region Properties

        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies the data segment baud rate of the controller in kbps.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MinValue("0")]
        [MaxValue("16000")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerFdBaudRate")]
        public Int64 CanControllerFdBaudRate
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

        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies propagation delay in time quantas.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerPropSeg")]
        public Int64 CanControllerPropSeg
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

        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies phase segment 1 in time quantas.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg1")]
        public Int64 CanControllerSeg1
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

        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies phase segment 2 in time quantas.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg2")]
        public Int64 CanControllerSeg2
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

        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies the synchronization jump width for the controller in time quantas.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSyncJumpWidth")]
        public Int64 CanControllerSyncJumpWidth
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

        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies the Transceiver Delay Compensation Offset in ns. If not specified Transceiver Delay Compensation is disabled.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [MinValue("0")]
        [MaxValue("400")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTrcvDelayCompensationOffset")]
        public Int64? CanControllerTrcvDelayCompensationOffset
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

        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies if the bit rate switching shall be used for transmissions.")]
        [DefaultValue("true")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTxBitRateSwitch")]
        public Boolean CanControllerTxBitRateSwitch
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

        #endregion

        #region prepare

        private void _init()
        {
            this._CanControllerFdBaudRate = new Parameter<long>(
                this,
                "CanControllerFdBaudRate");

            this._CanControllerPropSeg = new Parameter<long>(
                this,
                "CanControllerPropSeg");

            this._CanControllerSeg1 = new Parameter<long>(
                this,
                "CanControllerSeg1");

            this._CanControllerSeg2 = new Parameter<long>(
                this,
                "CanControllerSeg2");

            this._CanControllerSyncJumpWidth = new Parameter<long>(
                this,
                "CanControllerSyncJumpWidth");

            this._CanControllerTrcvDelayCompensationOffset = new Parameter<long?>(
                this,
                "CanControllerTrcvDelayCompensationOffset");

            this._CanControllerTxBitRateSwitch = new Parameter<bool>(
                this,
                "CanControllerTxBitRateSwitch");
            this._CanControllerTxBitRateSwitch.SetValue(true);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #endregion
        #region IModulePart - IModuleContainer - IContainerSourceImplementation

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
            get { return base.DefinitionReference; }
        }
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }


        #endregion

    }
}
