namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    using torneTec.CmnEcuConfigBaseServices;
    using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

    /// <summary>This container contains the configuration (parameters) of the LIN Controller(s).</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinChannel")]
    [Description("This container contains the configuration (parameters) of the LIN Controller(s).")]
    [UUID("DSECUC:a146fd4b-6a77-4fb4-a79d-44924157bd33")]
    [ShortName("LinChannel")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel")]
    [ContainerType(EnumContainerType.Simple)]
    [Browsable(false)]
    [SuppressMessage("Design", "CA1711:Identifiers should not have incorrect suffix")]
    public class LinChannel : ContainerBase, ILinChannel
    {
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("LinChannelBaudRate", EnumPropertyType.Parameter, new string[] {
                        "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelBaudRate"}),
            new ContainerPropertyInformation("LinChannelId", EnumPropertyType.Parameter, new string[] {
                        "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelId"}),
            new ContainerPropertyInformation("LinChannelWakeupSupport", EnumPropertyType.Parameter, new string[] {
                        "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelWakeupSupport"}),
            new ContainerPropertyInformation("LinNodeType", EnumPropertyType.Parameter, new string[] {
                        "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinNodeType"}),
            new ContainerPropertyInformation("LinChannelEcuMWakeupSource", EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelEcuMWakeupSource"}),
            new ContainerPropertyInformation("LinClockRef", EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinClockRef"})};

        private Parameter<long> _LinChannelBaudRate;

        private Parameter<long> _LinChannelId;

        private Parameter<bool> _LinChannelWakeupSupport;

        private Parameter<Interfaces.Specific.Revision_2_10_0.EnumLinNodeType> _LinNodeType;

        private Parameter<string> _LinChannelEcuMWakeupSource;

        private Parameter<string> _LinClockRef;

        /// <summary>Creates a new instance of type 'LinChannel'</summary>
        public LinChannel()
            : base()
        {
            this._init();
        }

        /// <summary>Creates a new instance of type 'LinChannel'</summary>
        public LinChannel(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>Specifies the baud rate of the LIN channel</summary>
        [Category("LinChannel")]
        [Description("Specifies the baud rate of the LIN channel")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelBaudRate")]
        [MinValue("1000")]
        [MaxValue("20000")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long LinChannelBaudRate
        {
            get
            {
                return this._LinChannelBaudRate.GetValue();
            }

            set
            {
                this._LinChannelBaudRate.SetValue(value);
            }
        }

        /// <summary>Identifies the LIN channel. Replaces LIN_CHANNEL_INDEX_NAME from the LIN SWS.</summary>
        [Category("LinChannel")]
        [Description("Identifies the LIN channel. Replaces LIN_CHANNEL_INDEX_NAME from the LIN SWS.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelId")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long LinChannelId
        {
            get
            {
                return this._LinChannelId.GetValue();
            }

            set
            {
                this._LinChannelId.SetValue(value);
            }
        }

        /// <summary>Specifies if the LIN hardware channel supports wake up functionality</summary>
        [Category("LinChannel")]
        [Description("Specifies if the LIN hardware channel supports wake up functionality")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelWakeupSupport")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool LinChannelWakeupSupport
        {
            get
            {
                return this._LinChannelWakeupSupport.GetValue();
            }

            set
            {
                this._LinChannelWakeupSupport.SetValue(value);
            }
        }

        /// <summary>Specifies the LIN node type of this channel.</summary>
        [Category("LinChannel")]
        [Description("Specifies the LIN node type of this channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinNodeType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Parameter)]
        public Interfaces.Specific.Revision_2_10_0.EnumLinNodeType LinNodeType
        {
            get
            {
                return this._LinNodeType.GetValue();
            }

            set
            {
                this._LinNodeType.SetValue(value);
            }
        }

        /// <summary>This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU
        /// State Manager.</summary>
        [Category("LinChannel")]
        [Description("This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelEcuMWakeupSource")]
        [ParameterType(EnumParameterType.SymbolicNameReference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinChannelEcuMWakeupSource
        {
            get
            {
                return this._LinChannelEcuMWakeupSource.GetValue();
            }

            set
            {
                this._LinChannelEcuMWakeupSource.SetValue(value);
            }
        }

        /// <summary>Reference to the LIN clock source configuration, which is set in the MCU driver configuration.</summary>
        [Category("LinChannel")]
        [Description("Reference to the LIN clock source configuration, which is set in the MCU driver configuration.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinClockRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinClockRef
        {
            get
            {
                return this._LinClockRef.GetValue();
            }

            set
            {
                this._LinClockRef.SetValue(value);
            }
        }

        private void _init()
        {
            this._LinChannelBaudRate = new Parameter<long>(this, "LinChannelBaudRate");
            this._LinChannelId = new Parameter<long>(this, "LinChannelId");
            this._LinChannelWakeupSupport = new Parameter<bool>(this, "LinChannelWakeupSupport");
            this._LinNodeType = new Parameter<EnumLinNodeType>(this, "LinNodeType");
            this._LinChannelEcuMWakeupSource = new Parameter<string>(this, "LinChannelEcuMWakeupSource");
            this._LinClockRef = new Parameter<string>(this, "LinClockRef");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return LinChannel.propertyInformation;
        }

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
