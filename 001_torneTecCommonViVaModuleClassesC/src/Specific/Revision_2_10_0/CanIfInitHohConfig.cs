namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

    /// <description>This container contains the references to the configuration setup of each underlying CAN Driver.</description>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfInitHohConfig")]
    [Description("This container contains the references to the configuration setup of each underlying CAN Driver.")]
    [UUID("DSECUC:59007da0-5b3c-4121-a8f7-41b383b230e9")]
    [ShortName("CanIfInitHohConfig")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.SINGLE)]
    public class CanIfInitHohConfig : ContainerBase, ICanIfInitHohConfig, IModuleContainer
    {
        private Parameter<string> _CanIfRefConfigSet;
        private Containers<CanIfHrhConfig, ICanIfHrhConfig> _CanIfHrhConfig;
        private Containers<CanIfHthConfig, ICanIfHthConfig> _CanIfHthConfig;

        public CanIfInitHohConfig()
        {
            this._init();
        }

        public CanIfInitHohConfig(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <description>Selects the CAN Interface specific configuration setup. This type of external data structure shall contain the post build initialization data for the CAN Interface for all underlying CAN Drivers.</description>
        [Category("CanIfInitHohConfig")]
        [Description("Selects the CAN Interface specific configuration setup. This type of external data structure shall contain the post build initialization data for the CAN Interface for all underlying CAN Drivers.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfRefConfigSet")]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.REQUIRED)]
        [DestinationRef("/AUTOSAR/EcucDefs/Can/CanConfigSet", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfRefConfigSet
        {
            get
            {
                return this._CanIfRefConfigSet.GetValue();
            }

            set
            {
                this._CanIfRefConfigSet.SetValue(value);
            }
        }

        /// <description>This container contains configuration parameters for each hardware receive object (HRH).</description>
        [Category("CanIfHrhConfig")]
        [Description("This container contains configuration parameters for each hardware receive object (HRH).")]
        [UUID("DSECUC:fa5fa70b-ec95-4a9d-ae5f-a70158f590c0")]
        [ShortName("CanIfHrhConfig")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig")]
        [PropertyType(EnumPropertyType.UNDEFINED)]
        [Browsable(false)]
        public IContainers<ICanIfHrhConfig> CanIfHrhConfig
        {
            get
            {
                return this._CanIfHrhConfig;
            }
        }

        /// <description>This container contains parameters related to each HTH.</description>
        [Category("CanIfHthConfig")]
        [Description("This container contains parameters related to each HTH.")]
        [UUID("DSECUC:e2c4eb01-74f0-4f09-b5d1-3303946f5359")]
        [ShortName("CanIfHthConfig")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig")]
        [PropertyType(EnumPropertyType.UNDEFINED)]
        [Browsable(false)]
        public IContainers<ICanIfHthConfig> CanIfHthConfig
        {
            get
            {
                return this._CanIfHthConfig;
            }
        }

        private void _init()
        {
            this._CanIfRefConfigSet = new Parameter<string>(this, "CanIfRefConfigSet");
            this._CanIfHrhConfig = new Containers<CanIfHrhConfig, ICanIfHrhConfig>(this, false); // Optional
            this._CanIfHthConfig = new Containers<CanIfHthConfig, ICanIfHthConfig>(this, false); // Optional
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return CanIfInitHohConfig.propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("CanIfRefConfigSet", EnumPropertyType.REQUIRED, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfRefConfigSet" }),
            new ContainerPropertyInformation("CanIfHrhConfig", EnumPropertyType.UNDEFINED, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig" }),
            new ContainerPropertyInformation("CanIfHthConfig", EnumPropertyType.UNDEFINED, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig" })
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
