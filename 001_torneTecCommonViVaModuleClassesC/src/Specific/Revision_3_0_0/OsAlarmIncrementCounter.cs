namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// This container specifies the parameters to INCREMENT a counter.
    /// </summary>
    [System.ComponentModel.Category("OsAlarmIncrementCounter")]
    [System.ComponentModel.Description("This container specifies the parameters to increment a counter.")]
    [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:feb4f5ba-be87-4c44-ae8a-91156d40ca77")]
    [torneTec.CmnEcuConfigBaseServices.ShortName("OsAlarmIncrementCounter")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Simple)]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsAlarmIncrementCounter : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmIncrementCounter
    {
        #region Constructors

        /// Constructs a new instance of OsAlarmIncrementCounter.
        public OsAlarmIncrementCounter() : base()
        {
            _init();
        }

        /// Constructs a new instance of OsAlarmIncrementCounter.
        public OsAlarmIncrementCounter(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Fields

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsAlarmIncrementCounterRef;
        #endregion

        #region Properties
        /// <summary>
        /// Reference to the counter that will be incremented by that alarm action
        /// </summary>
        [System.ComponentModel.Category("OsAlarmIncrementCounter")]
        [System.ComponentModel.Description("Reference to the counter that will be incremented by that alarm action")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter/OsAlarmIncrementCounterRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.R)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsCounter", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmIncrementCounterRef
        {
            get
            {
                return _OsAlarmIncrementCounterRef.GetValue();
            }
            set
            {
                _OsAlarmIncrementCounterRef.SetValue(value);
            }
        }
        #endregion

        #region Methods

        private void _init()
        {
            _OsAlarmIncrementCounterRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsAlarmIncrementCounterRef");
        }

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmIncrementCounterRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.R, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter/OsAlarmIncrementCounterRef" }),
        };

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsAlarmIncrementCounter.propertyInformation;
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
