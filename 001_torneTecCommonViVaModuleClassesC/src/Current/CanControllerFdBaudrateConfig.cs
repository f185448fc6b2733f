namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System;
    using ViVaModuleInterfaces.Interfaces;
    using ViVaModuleInterfaces.Interfaces.Current;
    
    
    /// <summary>This optional container contains bit timing related configuration
    /// parameters of the CAN controller(s) for payload and CRC of a CAN FD frame.
    /// If this container exists the controller supports CAN FD frames.</summary>
    [UUIDAttribute("DSECUC:99338217-cc02-4f69-8b9b-af19632d52c8")]
    [LowerMultiplicityAttribute("0")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanCo" +
        "ntrollerFdBaudrateConfig")]
    [UpperMultiplicityAttribute("1")]
    [ShortNameAttribute("CanControllerFdBaudrateConfig")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.NonRelevantForUserInterface)]
    [CategoryAttribute("CanControllerFdBaudrateConfig")]
    [DescriptionAttribute("This optional container contains bit timing related configuration parameter" +
        "s of the CAN controller(s) for payload and CRC of a CAN FD frame. If this contai" +
        "ner exists the controller supports CAN FD frames.")]
    [BrowsableAttribute(false)]
    public class CanControllerFdBaudrateConfig : ContainerBase, ICanControllerFdBaudrateConfig
    {
        
        private Parameter<long> _CanControllerFdBaudRate;

        private Parameter<long> _CanControllerPropSeg;

        private Parameter<long> _CanControllerSeg1;

        private Parameter<long> _CanControllerSeg2;

        private Parameter<long> _CanControllerSyncJumpWidth;

        private Parameter<Nullable<long>> _CanControllerTrcvDelayCompensationOffset;

        private Parameter<bool> _CanControllerTxBitRateSwitch;

        public CanControllerFdBaudrateConfig() : 
                base()
        {
            this._init();
        }

        public CanControllerFdBaudrateConfig(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>Specifies the data segment baud rate of the controller in kbps.</summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.All)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Constant)]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/C" +
            "anControllerFdBaudrateConfig/CanControllerFdBaudRate")]
        [MinValueAttribute("0")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefaultValueAttribute("")]
        [SymbolicNameValueAttribute(false)]
        [MaxValueAttribute("16000")]
        [CategoryAttribute("CanControllerFdBaudrateConfig")]
        [DescriptionAttribute("Specifies the data segment baud rate of the controller in kbps.")]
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

        /// <summary>Specifies propagation delay in time quantas.</summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.All)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Constant)]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/C" +
            "anControllerFdBaudrateConfig/CanControllerPropSeg")]
        [MinValueAttribute("0")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefaultValueAttribute("")]
        [SymbolicNameValueAttribute(false)]
        [MaxValueAttribute("255")]
        [CategoryAttribute("CanControllerFdBaudrateConfig")]
        [DescriptionAttribute("Specifies propagation delay in time quantas.")]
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

        /// <summary>Specifies phase segment 1 in time quantas.</summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.All)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Constant)]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/C" +
            "anControllerFdBaudrateConfig/CanControllerSeg1")]
        [MinValueAttribute("0")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefaultValueAttribute("")]
        [SymbolicNameValueAttribute(false)]
        [MaxValueAttribute("255")]
        [CategoryAttribute("CanControllerFdBaudrateConfig")]
        [DescriptionAttribute("Specifies phase segment 1 in time quantas.")]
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

        /// <summary>Specifies phase segment 2 in time quantas.</summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.All)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Constant)]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/C" +
            "anControllerFdBaudrateConfig/CanControllerSeg2")]
        [MinValueAttribute("0")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefaultValueAttribute("")]
        [SymbolicNameValueAttribute(false)]
        [MaxValueAttribute("255")]
        [CategoryAttribute("CanControllerFdBaudrateConfig")]
        [DescriptionAttribute("Specifies phase segment 2 in time quantas.")]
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

        /// <summary>Specifies the synchronization jump width for the controller in
        /// time quantas.</summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.All)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Constant)]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/C" +
            "anControllerFdBaudrateConfig/CanControllerSyncJumpWidth")]
        [MinValueAttribute("0")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefaultValueAttribute("")]
        [SymbolicNameValueAttribute(false)]
        [MaxValueAttribute("255")]
        [CategoryAttribute("CanControllerFdBaudrateConfig")]
        [DescriptionAttribute("Specifies the synchronization jump width for the controller in time quanta" +
            "s.")]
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

        /// <summary>Specifies the Transceiver Delay Compensation Offset in ns. If not
        /// specified Transceiver Delay Compensation is disabled.</summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.All)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Constant)]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/C" +
            "anControllerFdBaudrateConfig/CanControllerTrcvDelayCompensationOffset")]
        [MinValueAttribute("0")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefaultValueAttribute("")]
        [SymbolicNameValueAttribute(false)]
        [MaxValueAttribute("400")]
        [CategoryAttribute("CanControllerFdBaudrateConfig")]
        [DescriptionAttribute("Specifies the Transceiver Delay Compensation Offset in ns. If not specified" +
            " Transceiver Delay Compensation is disabled.")]
        public Nullable<long> CanControllerTrcvDelayCompensationOffset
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

        /// <summary>Specifies if the bit rate switching shall be used for
        /// transmissions.</summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Constant)]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/C" +
            "anControllerFdBaudrateConfig/CanControllerTxBitRateSwitch")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefaultValueAttribute("true")]
        [SymbolicNameValueAttribute(false)]
        [CategoryAttribute("CanControllerFdBaudrateConfig")]
        [DescriptionAttribute("Specifies if the bit rate switching shall be used for transmissions.")]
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
            this._CanControllerTrcvDelayCompensationOffset = new Parameter<Nullable<long>>(this, "CanControllerTrcvDelayCompensationOffset");
            this._CanControllerTxBitRateSwitch = new Parameter<bool>(this, "CanControllerTxBitRateSwitch");
            this._CanControllerTxBitRateSwitch.SetValue(true);
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanControllerFdBaudRate", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Constant, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanC" +
                                "ontrollerFdBaudrateConfig/CanControllerFdBaudRate"}),
                new ContainerPropertyInformation("CanControllerPropSeg", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Constant, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanC" +
                                "ontrollerFdBaudrateConfig/CanControllerPropSeg"}),
                new ContainerPropertyInformation("CanControllerSeg1", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Constant, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanC" +
                                "ontrollerFdBaudrateConfig/CanControllerSeg1"}),
                new ContainerPropertyInformation("CanControllerSeg2", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Constant, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanC" +
                                "ontrollerFdBaudrateConfig/CanControllerSeg2"}),
                new ContainerPropertyInformation("CanControllerSyncJumpWidth", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Constant, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanC" +
                                "ontrollerFdBaudrateConfig/CanControllerSyncJumpWidth"}),
                new ContainerPropertyInformation("CanControllerTrcvDelayCompensationOffset", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Constant, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanC" +
                                "ontrollerFdBaudrateConfig/CanControllerTrcvDelayCompensationOffset"}),
                new ContainerPropertyInformation("CanControllerTxBitRateSwitch", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Constant, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanC" +
                                "ontrollerFdBaudrateConfig/CanControllerTxBitRateSwitch"})};

        /// <summary>Returns properties available for containers of this type.</summary>
        /// <returns>List with the property information of this type.</returns>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>Sets a new name to this container.</summary>
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
}
