using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// If present this container defines if an alarm is started automatically at system start-up depending on the application mode.
    /// </summary>
    [System.ComponentModel.Category("OsAlarmAutostart")]
    [System.ComponentModel.Description("If present this container defines if an alarm is started automatically at system start-up depending on the application mode.")]
    [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:deb7f809-3d28-4688-9c2d-5c1e4d335aad")]
    [torneTec.CmnEcuConfigBaseServices.ShortName("OsAlarmAutostart")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Simple)]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsAlarmAutostart : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmAutostart
    {
        #region Constructors

        /// Constructs a new instance of OsAlarmAutostart.
        public OsAlarmAutostart() : base()
        {
            _init();
        }

        /// Constructs a new instance of OsAlarmAutostart.
        public OsAlarmAutostart(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Fields

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsAlarmAlarmTime;

        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumOsAlarmAutostartType> _OsAlarmAutostartType;

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsAlarmCycleTime;

        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsAlarmAppModeRef;
        #endregion

        #region Properties
        /// <summary>
        /// The relative or absolute tick value when the alarm expires for the first time. Note that for an alarm which is RELATIVE the value must be at bigger than 0.
        /// </summary>
        [System.ComponentModel.Category("OsAlarmAutostart")]
        [System.ComponentModel.Description("The relative or absolute tick value when the alarm expires for the first time. Note that for an alarm which is RELATIVE the value must be at bigger than 0.")]
        [System.ComponentModel.DefaultValue("0")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAlarmTime")]
        [torneTec.CmnEcuConfigBaseServices.MinValue("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValue("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.S)]
        public long OsAlarmAlarmTime
        {
            get
            {
                return _OsAlarmAlarmTime.GetValue();
            }
            set
            {
                _OsAlarmAlarmTime.SetValue(value);
            }
        }

        /// <summary>
        /// This specifies the type of autostart for the alarm.
        /// </summary>
        [System.ComponentModel.Category("OsAlarmAutostart")]
        [System.ComponentModel.Description("This specifies the type of autostart for the alarm..")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAutostartType")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.S)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumOsAlarmAutostartType OsAlarmAutostartType
        {
            get
            {
                return _OsAlarmAutostartType.GetValue();
            }
            set
            {
                _OsAlarmAutostartType.SetValue(value);
            }
        }

        /// <summary>
        /// Cycle time of a cyclic alarm in ticks. If the value is 0 than the alarm is not cyclic.
        /// </summary>
        [System.ComponentModel.Category("OsAlarmAutostart")]
        [System.ComponentModel.Description("Cycle time of a cyclic alarm in ticks. If the value is 0 than the alarm is not cyclic.")]
        [System.ComponentModel.DefaultValue("0")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmCycleTime")]
        [torneTec.CmnEcuConfigBaseServices.MinValue("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValue("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.S)]
        public long OsAlarmCycleTime
        {
            get
            {
                return _OsAlarmCycleTime.GetValue();
            }
            set
            {
                _OsAlarmCycleTime.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the application modes for which the AUTOSTART shall be performed
        /// </summary>
        [System.ComponentModel.Category("OsAlarmAutostart")]
        [System.ComponentModel.Description("Reference to the application modes for which the AUTOSTART shall be performed")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAppModeRef")]
        [System.ComponentModel.DisplayName("OsAlarmAppModeRef [1...inf]")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.R)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsAppMode", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsAlarmAppModeRef
        {
            get
            {
                return _OsAlarmAppModeRef;
            }
        }
        #endregion

        #region Methods

        private void _init()
        {
            _OsAlarmAlarmTime = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsAlarmAlarmTime");
            _OsAlarmAlarmTime.SetValue(0);
            _OsAlarmAutostartType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumOsAlarmAutostartType>(this, "OsAlarmAutostartType");
            _OsAlarmCycleTime = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsAlarmCycleTime");
            _OsAlarmCycleTime.SetValue(0);
            _OsAlarmAppModeRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsAlarmAppModeRef", false);
        }

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmAlarmTime", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.S, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAlarmTime" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmAutostartType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.S, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAutostartType" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmCycleTime", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.S, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmCycleTime" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmAppModeRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.R, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAppModeRef" }),
        };

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsAlarmAutostart.propertyInformation;
        }
        #endregion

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
            get { return base.DefinitionReference; }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
