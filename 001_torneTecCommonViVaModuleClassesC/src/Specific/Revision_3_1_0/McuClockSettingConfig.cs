using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [UUID("DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
    [ShortName("McuClockSettingConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
    [Category("McuClockSettingConfig")]
    [Description("This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Proxy)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class McuClockSettingConfig : ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuClockSettingConfig, IModuleContainer
    {
        private Parameter<long> _McuClockSettingId;
        private Containers<McuClockReferencePoint, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuClockReferencePoint> _McuClockReferencePoint;

        public McuClockSettingConfig()
        {
            _init();
        }

        public McuClockSettingConfig(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [Category("McuClockSettingConfig")]
        [Description("The Id of this McuClockSettingConfig to be used as argument for the API call Mcu_InitClock.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockSettingId")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Fixed)]
        public long McuClockSettingId
        {
            get
            {
                return _McuClockSettingId.GetValue();
            }
            set
            {
                _McuClockSettingId.SetValue(value);
            }
        }

        [Category("McuClockReferencePoint")]
        [Description("This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.")]
        [UUID("DSECUC:f2bae33a-8184-4f0c-8381-ae25fbf9331f")]
        [ShortName("McuClockReferencePoint")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint")]
        [PropertyType(EnumPropertyType.ConfigurationClass)]
        [Browsable(false)]
        public IContainers<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuClockReferencePoint> McuClockReferencePoint
        {
            get
            {
                return _McuClockReferencePoint;
            }
        }

        void _init()
        {
            _McuClockSettingId = new Parameter<long>(this, "McuClockSettingId");
            _McuClockReferencePoint = new Containers<McuClockReferencePoint, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuClockReferencePoint>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("McuClockSettingId", EnumPropertyType.Fixed, new [] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockSettingId" }),
            new ContainerPropertyInformation("McuClockReferencePoint", EnumPropertyType.ConfigurationClass, new [] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint" }),
            };

        #region IModuleContainer Members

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
