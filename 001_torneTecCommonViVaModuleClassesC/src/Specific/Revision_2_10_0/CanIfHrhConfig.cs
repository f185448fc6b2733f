namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Schema;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

    /// <description>This container contains configuration parameters for each hardware receive object (HRH).</description>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfHrhConfig")]
    [Description("This container contains configuration parameters for each hardware receive object (HRH).")]
    [UUID("DSECUC:fa5fa70b-ec95-4a9d-ae5f-a70158f590c0")]
    [ShortName("CanIfHrhConfig")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.SINGLE)]
    public class CanIfHrhConfig : ContainerBase, ICanIfHrhConfig, IModuleContainer
    {
        private Parameter<EnumCanIfHrhType> _CanIfHrhType;
        private Parameter<bool> _CanIfSoftwareFilterHrh;
        private Parameter<string> _CanIfCanControllerHrhIdRef;
        private Parameter<string> _CanIfHrhIdSymRef;
        private Containers<CanIfHrhRangeConfig, ICanIfHrhRangeConfig> _CanIfHrhRangeConfig;

        public CanIfHrhConfig()
        {
            this._init();
        }

        public CanIfHrhConfig(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <description>Defines the HRH type i.e, whether its a BasicCan or FullCan. If BasicCan is configured, software filtering is enabled.</description>
        [Category("CanIfHrhConfig")]
        [Description("Defines the HRH type i.e, whether its a BasicCan or FullCan. If BasicCan is configured, software filtering is enabled.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.DEFAULT)]
        public EnumCanIfHrhType CanIfHrhType
        {
            get
            {
                return this._CanIfHrhType.GetValue();
            }

            set
            {
                this._CanIfHrhType.SetValue(value);
            }
        }

        /// <description>Selects the hardware receive objects by using the HRH range/list from CAN Driver configuration to define, for which HRH a software filtering has to be performed at during receive processing.
        /// 
        ///                                                 True: Software filtering is enabled
        ///                                                 False: Software filtering is enabled</description>
        [Category("CanIfHrhConfig")]
        [Description("Selects the hardware receive objects by using the HRH range/list from CAN Driver configuration to define, for which HRH a software filtering has to be performed at during receive processing.\r\n\r\n                                                True: Software filtering is enabled\r\n                                                False: Software filtering is enabled")]
        [DefaultValue("true")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfSoftwareFilterHrh")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.DEFAULT)]
        public bool CanIfSoftwareFilterHrh
        {
            get
            {
                return this._CanIfSoftwareFilterHrh.GetValue();
            }

            set
            {
                this._CanIfSoftwareFilterHrh.SetValue(value);
            }
        }

        /// <description>Reference to controller Id to which the HRH belongs to. A controller can contain one or more HRHs.</description>
        [Category("CanIfHrhConfig")]
        [Description("Reference to controller Id to which the HRH belongs to. A controller can contain one or more HRHs.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfCanControllerHrhIdRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.REQUIRED)]
        [DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfControllerConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfCanControllerHrhIdRef
        {
            get
            {
                return this._CanIfCanControllerHrhIdRef.GetValue();
            }

            set
            {
                this._CanIfCanControllerHrhIdRef.SetValue(value);
            }
        }

        /// <description>The parameter refers to a particular HRH object in the CAN Driver Module configuration.
        /// 
        ///                                                 The HRH id is unique in a given CAN Driver. The HRH Ids are defined in the CAN Driver Module and hence it is derived from CAN Driver Configuration.</description>
        [Category("CanIfHrhConfig")]
        [Description("The parameter refers to a particular HRH object in the CAN Driver Module configuration.\r\n\r\n                                                The HRH id is unique in a given CAN Driver. The HRH Ids are defined in the CAN Driver Module and hence it is derived from CAN Driver Configuration.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhIdSymRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.REQUIRED)]
        [DestinationRef("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanHardwareObject", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfHrhIdSymRef
        {
            get
            {
                return this._CanIfHrhIdSymRef.GetValue();
            }

            set
            {
                this._CanIfHrhIdSymRef.SetValue(value);
            }
        }

        /// <description>Defines the parameters required for configuraing multiple CANID ranges  for a given same HRH.</description>
        [Category("CanIfHrhRangeConfig")]
        [Description("Defines the parameters required for configuraing multiple CANID ranges  for a given same HRH.")]
        [UUID("DSECUC:aba70524-122a-4103-a35d-7a3685d61574")]
        [ShortName("CanIfHrhRangeConfig")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig")]
        [PropertyType(EnumPropertyType.UNDEFINED)]
        [Browsable(false)]
        public IContainers<ICanIfHrhRangeConfig> CanIfHrhRangeConfig
        {
            get
            {
                return this._CanIfHrhRangeConfig;
            }
        }

        private void _init()
        {
            this._CanIfHrhType = new Parameter<EnumCanIfHrhType>(this, "CanIfHrhType");
            this._CanIfSoftwareFilterHrh = new Parameter<bool>(this, "CanIfSoftwareFilterHrh");
            this._CanIfSoftwareFilterHrh.SetValue(true); // Set soft default value
            this._CanIfCanControllerHrhIdRef = new Parameter<string>(this, "CanIfCanControllerHrhIdRef");
            this._CanIfHrhIdSymRef = new Parameter<string>(this, "CanIfHrhIdSymRef");
            this._CanIfHrhRangeConfig = new Containers<CanIfHrhRangeConfig, ICanIfHrhRangeConfig>(this, false); // Optional
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return CanIfHrhConfig.propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("CanIfHrhType", EnumPropertyType.DEFAULT, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhType" }),
            new ContainerPropertyInformation("CanIfSoftwareFilterHrh", EnumPropertyType.DEFAULT, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfSoftwareFilterHrh" }),
            new ContainerPropertyInformation("CanIfCanControllerHrhIdRef", EnumPropertyType.REQUIRED, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfCanControllerHrhIdRef" }),
            new ContainerPropertyInformation("CanIfHrhIdSymRef", EnumPropertyType.REQUIRED, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhIdSymRef" }),
            new ContainerPropertyInformation("CanIfHrhRangeConfig", EnumPropertyType.UNDEFINED, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig" })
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
