namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// This container specifies the parameters to CALL a callback OS alarm action.
    /// </summary>
    [System.ComponentModel.Category("OsAlarmCallback")]
    [System.ComponentModel.Description("This container specifies the parameters to call a callback OS alarm action.")]
    [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:03c750fa-6c49-4c94-8f0f-6b134391020f")]
    [torneTec.CmnEcuConfigBaseServices.ShortName("OsAlarmCallback")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Simple)]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsAlarmCallback : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmCallback
    {
        #region Constructors

        /// Constructs a new instance of OsAlarmCallback.
        public OsAlarmCallback() : base()
        {
            _init();
        }

        /// Constructs a new instance of OsAlarmCallback.
        public OsAlarmCallback(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Fields

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsAlarmCallbackName;
        #endregion

        #region Properties
        /// <summary>
        /// Name of the function that is called when this alarm callback is triggered
        /// </summary>
        [System.ComponentModel.Category("OsAlarmCallback")]
        [System.ComponentModel.Description("Name of the function that is called when this alarm callback is triggered.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback/OsAlarmCallbackName")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.S)]
        public string OsAlarmCallbackName
        {
            get
            {
                return _OsAlarmCallbackName.GetValue();
            }
            set
            {
                _OsAlarmCallbackName.SetValue(value);
            }
        }
        #endregion

        #region Methods

        private void _init()
        {
            _OsAlarmCallbackName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsAlarmCallbackName");
        }

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmCallbackName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.S, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback/OsAlarmCallbackName" }),
        };

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsAlarmCallback.propertyInformation;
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
