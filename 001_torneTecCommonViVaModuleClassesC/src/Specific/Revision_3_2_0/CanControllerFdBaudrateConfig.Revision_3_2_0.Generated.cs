namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    
    
    /// <summary>
    /// Class representing AUTOSAR Element CanControllerFdBaudrateConfig.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanControllerFdBaudrateConfig")]
    [Description("This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.")]
    [UUIDAttribute("DSECUC:99338217-cc02-4f69-8b9b-af19632d52c8")]
    [ShortNameAttribute("CanControllerFdBaudrateConfig")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Container)]
    public class CanControllerFdBaudrateConfig : ContainerBase, ICanControllerFdBaudrateConfig
    {
        /// <summary>
        /// Constructor of CanControllerFdBaudrateConfig
        /// </summary>
        public CanControllerFdBaudrateConfig()
        {
            _init();
        }
        
        /// <summary>
        /// Constructor of CanControllerFdBaudrateConfig
        /// </summary>
        public CanControllerFdBaudrateConfig(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        private void _init()
        {
            this._CanControllerFdBaudRate = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerFdBaudRate");
            this._CanControllerPropSeg = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerPropSeg");
            this._CanControllerSeg1 = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerSeg1");
            this._CanControllerSeg2 = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerSeg2");
            this._CanControllerSyncJumpWidth = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerSyncJumpWidth");
            this._CanControllerTrcvDelayCompensationOffset = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>>(this, "CanControllerTrcvDelayCompensationOffset");
            this._CanControllerTxBitRateSwitch = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanControllerTxBitRateSwitch");
        
            this._CanControllerTxBitRateSwitch.SetValue(true);
        }
        
        private Parameter<long> _CanControllerFdBaudRate;
        
        /// <summary>
        /// Property Accessor for Parameter Instance CanControllerFdBaudRate
        /// </summary>
        [System.ComponentModel.Category("CanControllerFdBaudrateConfig")]
        [System.ComponentModel.Description("Specifies the data segment baud rate of the controller in kbps.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerFdBaudRate")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("16000")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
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
        
        /// <summary>
        /// Property Accessor for Parameter Instance CanControllerPropSeg
        /// </summary>
        [System.ComponentModel.Category("CanControllerFdBaudrateConfig")]
        [System.ComponentModel.Description("Specifies propagation delay in time quantas.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerPropSeg")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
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
        
        /// <summary>
        /// Property Accessor for Parameter Instance CanControllerSeg1
        /// </summary>
        [System.ComponentModel.Category("CanControllerFdBaudrateConfig")]
        [System.ComponentModel.Description("Specifies phase segment 1 in time quantas.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg1")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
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
        
        /// <summary>
        /// Property Accessor for Parameter Instance CanControllerSeg2
        /// </summary>
        [System.ComponentModel.Category("CanControllerFdBaudrateConfig")]
        [System.ComponentModel.Description("Specifies phase segment 2 in time quantas.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg2")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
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
        
        /// <summary>
        /// Property Accessor for Parameter Instance CanControllerSyncJumpWidth
        /// </summary>
        [System.ComponentModel.Category("CanControllerFdBaudrateConfig")]
        [System.ComponentModel.Description("Specifies the synchronization jump width for the controller in time quantas.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSyncJumpWidth")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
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
        
        private Parameter<System.Nullable<long>> _CanControllerTrcvDelayCompensationOffset;
        
        /// <summary>
        /// Property Accessor for Parameter Instance CanControllerTrcvDelayCompensationOffset
        /// </summary>
        [System.ComponentModel.Category("CanControllerFdBaudrateConfig")]
        [System.ComponentModel.Description("Specifies the Transceiver Delay Compensation Offset in ns. If not specified Transceiver Delay Compensation is disabled.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTrcvDelayCompensationOffset")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("400")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
        public System.Nullable<long> CanControllerTrcvDelayCompensationOffset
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
        
        /// <summary>
        /// Property Accessor for Parameter Instance CanControllerTxBitRateSwitch
        /// </summary>
        [System.ComponentModel.Category("CanControllerFdBaudrateConfig")]
        [System.ComponentModel.Description("Specifies if the bit rate switching shall be used for transmissions.")]
        [System.ComponentModel.DefaultValueAttribute("true")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTxBitRateSwitch")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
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
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanControllerFdBaudRate", EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerFdBaudRate"}),
                new ContainerPropertyInformation("CanControllerPropSeg", EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerPropSeg"}),
                new ContainerPropertyInformation("CanControllerSeg1", EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg1"}),
                new ContainerPropertyInformation("CanControllerSeg2", EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg2"}),
                new ContainerPropertyInformation("CanControllerSyncJumpWidth", EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSyncJumpWidth"}),
                new ContainerPropertyInformation("CanControllerTrcvDelayCompensationOffset", EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTrcvDelayCompensationOffset"}),
                new ContainerPropertyInformation("CanControllerTxBitRateSwitch", EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTxBitRateSwitch"})};
        
        /// <summary>
        /// returns property information for container properties
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return CanControllerFdBaudrateConfig.propertyInformation;
        }
        
        /// <summary>
        /// report method SetName
        /// </summary>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }
        
        /// <summary>
        /// report method CheckSetName
        /// </summary>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// report attribute DefinitionReference
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// report attribute Description
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
