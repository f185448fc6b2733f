namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;



    /// <summary>
    /// This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.
    /// </summary>
    [Category("McuClockSettingConfig")]
    [Description("This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
    [UUIDAttribute("DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
    [ShortNameAttribute("McuClockSettingConfig")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Module)]
    public class McuClockSettingConfig: ContainerBase, IMcuClockSettingConfig
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="McuClockSettingConfig"/> class.
        /// </summary>
        public McuClockSettingConfig()
        {
            this._init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="McuClockSettingConfig"/> class.
        /// </summary>
        /// <param name="parent">The parent <see cref="IContainerHome"/>.</param>
        /// <param name="name">Name of the current instance.</param>
        public McuClockSettingConfig(IContainerHome parent, string name):
                base(parent, name)
        {
            this._init();
        }
        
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
        [ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public System.Int64 McuClockSettingId
        {
            get
            {
                return _McuClockSettingId.GetValue();
            }
            set
            {
                _McuClockSettingId.SetValue((System.Int64)value);
            }
        }
        
        private Parameter<System.Int64> _McuClockSettingId;

        [Category("McuClockReferencePoint")]
        [Description("This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.")]
        [UUIDAttribute("DSECUC:f2bae33a-8184-4f0c-8381-ae25fbf9331f")]
        [ShortNameAttribute("McuClockReferencePoint")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint")]
        [PropertyTypeAttribute(EnumPropertyType.Containment)]
        [BrowsableAttribute(false)]
        public IContainers<IMcuClockReferencePoint> McuClockReferencePoint
        {
            get
            {
                return _McuClockReferencePoint;
            }
        }
        
        private Containers<McuClockReferencePoint, IMcuClockReferencePoint> _McuClockReferencePoint;
        
        /// <summary>
        /// Initializes internal data of generated class McuClockSettingConfig
        /// </summary>
        private void _init()
        {
            _McuClockSettingId = new Parameter<System.Int64>(this, "McuClockSettingId");
            _McuClockReferencePoint = new Containers<McuClockReferencePoint, IMcuClockReferencePoint>(this, false);
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("McuClockSettingId", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockSettingId" }),
            new ContainerPropertyInformation("McuClockReferencePoint", EnumPropertyType.Containment, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint" })
        };

        public override  IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }           

        
        #region Explicit interface implementations for IModuleContainer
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
        #endregion
    }
}
