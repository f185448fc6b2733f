using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.Category("McuClockSettingConfig")]
    [System.ComponentModel.Description("This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
    [UUIDAttribute("DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
    [ShortNameAttribute("McuClockSettingConfig")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
    [ContainerTypeAttribute(EnumContainerType.Module)]
    public class McuClockSettingConfig : ContainerBase, IMcuClockSettingConfig
    {
        private Parameter<long> _McuClockSettingId;
        private Containers<McuClockReferencePoint, IMcuClockReferencePoint> _McuClockReferencePoint;

        /// <summary>
        /// Default Constructor of McuClockSettingConfig.
        /// </summary>
        public McuClockSettingConfig()
        {
            _init();
        }

        /// <summary>
        /// Constructor for creating a new instance of McuClockSettingConfig.
        /// </summary>
        /// <param name="parent">Parent instance.</param>
        /// <param name="name">Name for the new instance.</param>
        public McuClockSettingConfig(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// The Id of this McuClockSettingConfig to be used as argument for the API call Mcu_InitClock.
        /// </summary>
        [System.ComponentModel.Category("McuClockSettingConfig")]
        [System.ComponentModel.Description("The Id of this McuClockSettingConfig to be used as argument for the API call Mcu_InitClock.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockSettingId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Single)]
        public long McuClockSettingId
        {
            get
            {
                return this._McuClockSettingId.GetValue();
            }

            set
            {
                _McuClockSettingId.SetValue(value);
            }
        }

        /// <summary>
        /// This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("McuClockReferencePoint")]
        [System.ComponentModel.Description("This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.")]
        [UUIDAttribute("DSECUC:f2bae33a-8184-4f0c-8381-ae25fbf9331f")]
        [ShortNameAttribute("McuClockReferencePoint")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint")]
        [PropertyTypeAttribute(EnumPropertyType.List)]
        public IContainers<IMcuClockReferencePoint> McuClockReferencePoint
        {
            get
            {
                return this._McuClockReferencePoint;
            }
        }

        private void _init()
        {
            _McuClockSettingId = new Parameter<long>(this, "McuClockSettingId");
            _McuClockReferencePoint = new Containers<McuClockReferencePoint, IMcuClockReferencePoint>(this, false);
        }

        /// <summary>
        /// Get all properties information of the container.
        /// </summary>
        /// <returns>All properties information of the container.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Properties information of the container.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("McuClockSettingId", EnumPropertyType.Single, new string[] {
                "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockSettingId"
            }),
            new ContainerPropertyInformation("McuClockReferencePoint", EnumPropertyType.List, new string[] {
                "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint"
            })
        };

        /// <summary>
        /// Sets the name.
        /// </summary>
        /// <param name="name">The name.</param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Checks whether it is valid to change the name.
        /// This check does not change the object.
        /// </summary>
        /// <param name="name">The name to check, if changing is valid.</param>
        /// <returns><c>true</c> if the name change would be valid, <c>false</c> otherwise.</returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Gets the definition reference.
        /// </summary>
        /// <value>
        /// The definition reference.
        /// </value>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Gets or sets the description of the module configuration.
        /// </summary>
        /// <value>
        /// Description or comment the module configuration.
        /// </value>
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
