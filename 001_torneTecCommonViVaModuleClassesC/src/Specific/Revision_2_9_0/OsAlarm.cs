namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

    
    /// <summary>
    /// An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsAlarm")]
    [Description("An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.")]
    [UUID("DSECUC:2107c329-e637-404b-88a9-2dcc6b248fec")]
    [ShortName("OsAlarm")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class OsAlarm : ContainerBase, IOsAlarm
    {
        private Parameters<string> _OsAlarmAccessingApplication;
        
        private Parameter<string> _OsAlarmCounterRef;
        
        private Container<OsAlarmAction> _OsAlarmAction;
        
        private Containers<OsAlarmAutostart, IOsAlarmAutostart> _OsAlarmAutostart;
        
        public OsAlarm()
            : base()
        {
            this._init();
        }
        
        public OsAlarm(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Reference to applications which have an access to this object.
        /// </summary>
        [Category("OsAlarm")]
        [Description("Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsAlarmAccessingApplication [0...inf]")]
        [ParameterType(EnumParameterType.ReferenceParameter)]
        [PropertyType(EnumPropertyType.ParameterOrReference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAlarmAccessingApplication
        {
            get
            {
                return( _OsAlarmAccessingApplication);
            }
        }
        
        /// <summary>
        /// Reference to the assigned counter for that alarm
        /// </summary>
        [Category("OsAlarm")]
        [Description("Reference to the assigned counter for that alarm")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef")]
        [ParameterType(EnumParameterType.ReferenceParameter)]
        [PropertyType(EnumPropertyType.ParameterOrReference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmCounterRef
        {
            get
            {
                return(_OsAlarmCounterRef.GetValue());
            }
            set
            {
                this._OsAlarmCounterRef.SetValue((value));
            }
        }
        
        /// <summary>
        /// This container defines which type of notification is used when the alarm expires.
        /// </summary>
        [Category("OsAlarmAction")]
        [Description("This container defines which type of notification is used when the alarm expires.")]
        [UUID("DSECUC:6a210198-a381-4146-9b08-746133a969b1")]
        [ShortName("OsAlarmAction")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction")]
        [PropertyType(EnumPropertyType.Choice)]
        [Browsable(false)]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
        public IOsAlarmAction OsAlarmAction
        {
            get
            {
                return(this._OsAlarmAction.Item);
            }
        }
        
        /// <summary>
        /// If present this container defines if an alarm is started automatically at system start-up depending on the application mode.
        /// </summary>
        [Category("OsAlarmAutostart")]
        [Description("If present this container defines if an alarm is started automatically at system start-up depending on the application mode.")]
        [UUID("DSECUC:deb7f809-3d28-4688-9c2d-5c1e4d335aad")]
        [ShortName("OsAlarmAutostart")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IOsAlarmAutostart> OsAlarmAutostart
        {
            get
            {
                return(_OsAlarmAutostart);
            }
        }
        
        private void _init()
        {
            _OsAlarmAccessingApplication = new Parameters<string>(this, "OsAlarmAccessingApplication", false);
            _OsAlarmCounterRef = new Parameter<string>(this, "OsAlarmCounterRef");
            _OsAlarmAction = new Container<OsAlarmAction>(this);
            _OsAlarmAutostart = new Containers<OsAlarmAutostart, IOsAlarmAutostart>(this, false);
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarmAccessingApplication", EnumPropertyType.ParameterOrReference, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication"}),
                new ContainerPropertyInformation("OsAlarmCounterRef", EnumPropertyType.ParameterOrReference, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef"}),
                new ContainerPropertyInformation("OsAlarmAction", EnumPropertyType.Choice, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction",
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask",
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback",
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter",
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent"}),
                new ContainerPropertyInformation("OsAlarmAutostart", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart"})};
        
        #region NotExposed
        #region IModuleContainer
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return(base.CheckSetName(name));
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return(base.DefinitionReference);
            }
        }
        
        string IModuleContainer.Description
        {
            get
            {
                return(base.Description);
            }
            set
            {
                base.Description = value;
            }
        }
        #endregion
        #endregion
    }
}
