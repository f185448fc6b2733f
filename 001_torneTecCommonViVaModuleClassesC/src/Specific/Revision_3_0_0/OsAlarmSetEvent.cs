namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// This container specifies the parameters to SET an event
    /// </summary>
    [System.ComponentModel.Category("OsAlarmSetEvent")]
    [System.ComponentModel.Description("This container specifies the parameters to set an event")]
    [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:981578dd-8119-4ac3-8000-f1963805ebf6")]
    [torneTec.CmnEcuConfigBaseServices.ShortName("OsAlarmSetEvent")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Simple)]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsAlarmSetEvent : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmSetEvent
    {
        #region Constructors

        /// Constructs a new instance of OsAlarmSetEvent.
        public OsAlarmSetEvent() : base()
        {
            _init();
        }

        /// Constructs a new instance of OsAlarmSetEvent.
        public OsAlarmSetEvent(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Fields

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsAlarmSetEventRef;

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsAlarmSetEventTaskRef;
        #endregion

        #region Properties
        /// <summary>
        /// Reference to the event that will be set by that alarm action
        /// </summary>
        [System.ComponentModel.Category("OsAlarmSetEvent")]
        [System.ComponentModel.Description("Reference to the event that will be set by that alarm action")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.R)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsEvent", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmSetEventRef
        {
            get
            {
                return _OsAlarmSetEventRef.GetValue();
            }
            set
            {
                _OsAlarmSetEventRef.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the task that will be activated by that event
        /// </summary>
        [System.ComponentModel.Category("OsAlarmSetEvent")]
        [System.ComponentModel.Description("Reference to the task that will be activated by that event")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventTaskRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.R)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsTask", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmSetEventTaskRef
        {
            get
            {
                return _OsAlarmSetEventTaskRef.GetValue();
            }
            set
            {
                _OsAlarmSetEventTaskRef.SetValue(value);
            }
        }
        #endregion

        #region Methods

        private void _init()
        {
            _OsAlarmSetEventRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsAlarmSetEventRef");
            _OsAlarmSetEventTaskRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsAlarmSetEventTaskRef");
        }

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmSetEventRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.R, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventRef" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmSetEventTaskRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.R, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventTaskRef" }),
        };

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsAlarmSetEvent.propertyInformation;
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
