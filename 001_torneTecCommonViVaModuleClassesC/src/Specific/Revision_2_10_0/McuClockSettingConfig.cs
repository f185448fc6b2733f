namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    
    /// <summary>
    /// Short name: McuClockSettingConfig
    /// This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("McuClockSettingConfig")]
    [Description("This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
    [UUIDAttribute("DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
    [ShortNameAttribute("McuClockSettingConfig")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.EcuConfiguration)]
    public class McuClockSettingConfig : ContainerBase, IMcuClockSettingConfig
    {
        
        private Parameter<long> _McuClockSettingId;
        
        private Containers<McuClockReferencePoint, IMcuClockReferencePoint> _McuClockReferencePoint;
        
        public McuClockSettingConfig()
        {
            this._init();
        }
        
        public McuClockSettingConfig(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Short name: McuClockSettingId
        /// The Id of this McuClockSettingConfig to be used as argument for the API call Mcu_InitClock.|
        /// [McuClockSettingId >= 0, McuClockSettingId <= 255]
        /// </summary>
        [Category("McuClockSettingConfig")]
        [Description("The Id of this McuClockSettingConfig to be used as argument for the API call Mcu_InitClock.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockSettingId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public long McuClockSettingId
        {
            get
            {
                return this._McuClockSettingId.GetValue();
            }
            set
            {
                this._McuClockSettingId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Short name: McuClockReferencePoint
        /// This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.
        /// </summary>
        [Category("McuClockReferencePoint")]
        [Description("This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.")]
        [UUIDAttribute("DSECUC:f2bae33a-8184-4f0c-8381-ae25fbf9331f")]
        [ShortNameAttribute("McuClockReferencePoint")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IMcuClockReferencePoint> McuClockReferencePoint
        {
            get
            {
                return this._McuClockReferencePoint;
            }
        }
        
        private void _init()
        {
            this._McuClockSettingId = new Parameter<long>(this, "McuClockSettingId");
            this._McuClockReferencePoint = new Containers<McuClockReferencePoint, IMcuClockReferencePoint>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;
        static readonly ContainerPropertyInformation[] propertyInformation =
            {
                new ContainerPropertyInformation("McuClockSettingId", EnumPropertyType.Simple, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockSettingId" }),
                new ContainerPropertyInformation("McuClockReferencePoint", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint" })};
              
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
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
