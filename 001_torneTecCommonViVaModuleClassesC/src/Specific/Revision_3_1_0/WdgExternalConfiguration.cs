namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;

    using table = torneTec.CmnEcuConfigBaseServices;
    using interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    /// <summary>
    /// Configuration items for an external watchdog hardware
    /// Type: Container
    /// Adaptivity: fixed
    /// Symbolic name in IVtItem prefix ("UUID") and UUID: DSECUC:fa9abf70-311a-4da1-bb62-b3e2584d7103
    /// Supported due to: torneTec_Sim
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("WdgExternalConfiguration")]
    [Description("Configuration items for an external watchdog hardware")]
    [table.UUIDAttribute("DSECUC:fa9abf70-311a-4da1-bb62-b3e2584d7103")]
    [table.ShortNameAttribute("WdgExternalConfiguration")]
    [table.LowerMultiplicityAttribute("0")]
    [table.UpperMultiplicityAttribute("1")]
    [table.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration")]
    [Browsable(false)]
    [table.ContainerType(table.EnumContainerType.DomainContainer)]
    public class WdgExternalConfiguration : table.ContainerBase, interfaces.IWdgExternalConfiguration
    {
        private table.Parameter<string> _WdgExternalContainerRef;

        /// <summary>
        /// Constructor for WdgExternalConfiguration.
        /// </summary>
        public WdgExternalConfiguration()
        {
            this._init();
        }

        /// <summary>
        /// Constructor for WdgExternalConfiguration.
        /// </summary>
        /// <param name="parent">Parent container of the container</param>
        /// <param name="name">Name of the container</param>
        public WdgExternalConfiguration(table::IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Reference to either
        /// 1) an SpiExternalDevice Uses SPI interface
        /// [/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiExternalDevice]
        /// or
        /// 2) a Single port Uses DIO interface
        /// [/AUTOSAR/EcucDefs/Dio/DioConfig/DioPort/DioChannelGroup]
        /// or
        /// 3) an SPI sequence
        /// [/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence]
        /// depending on the hardware used. in order to access the hardware for configuring the
        /// watchdog.
        /// Property type origin: AUTOSAR_ECUC
        /// Multiplicity: 0..1
        /// Property management: true
        /// Definition reference:
        /// /torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration/WdgExternalContainerRef
        /// </summary>
        [Category("WdgExternalConfiguration")]
        [Description("Reference to either")]
        [DefaultValue("")]
        [table.ParameterType(table.EnumParameterType.LinkReference)]
        [table.PropertyType(table.EnumPropertyType.Value)]
        [table.OriginAttribute("AUTOSAR_ECUC")]
        [table.LowerMultiplicityAttribute("0")]
        [table.UpperMultiplicityAttribute("1")]
        [table.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration/WdgExternalContainerRef")]
        [table.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dio/DioConfig/DioPort/DioChannelGroup", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [table.DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string WdgExternalContainerRef
        {
            get
            {
                return this._WdgExternalContainerRef.GetValue();
            }

            set
            {
                this._WdgExternalContainerRef.SetValue(value);
            }
        }

        /// <summary>
        /// Method generated to initialize container object. NEVER CHANGE OR REMOVE THIS METHOD.
        /// </summary>
        private void _init()
        {
            this._WdgExternalContainerRef = new table.Parameter<string>(this, "WdgExternalContainerRef");
        }

        /// <summary>
        /// GetPropertyInformation returns table of all properties.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<table.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Array of all properties.
        /// </summary>
        private static table.ContainerPropertyInformation[] propertyInformation = new table.ContainerPropertyInformation[]
        {
            new table.ContainerPropertyInformation(
                "WdgExternalContainerRef",
                table.EnumPropertyType.Value,
                new string[] {
                    "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration/WdgExternalContainerRef"}),
        };

        void table.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool table.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string table.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string table.IModuleContainer.Description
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
