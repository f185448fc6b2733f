namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

    /// <summary>
    /// An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm")]
    [UUID("DSECUC:2107c329-e637-404b-88a9-2dcc6b248fec")]
    [ShortName("OsAlarm")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [Category("OsAlarm")]
    [ContainerType(EnumContainerType.CRC_UNDEFINED)]
    [Description("An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.")]
    [Browsable(false)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsAlarm : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsAlarm
    {
        #region Constructor
        public OsAlarm() : base()
        {
            _init();
        }

        public OsAlarm(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Attributes
        private Parameters<String> _OsAlarmAccessingApplication;
        private Parameter<String> _OsAlarmCounterRef;
        private Container<OsAlarmAction> _OsAlarmAction;
        private Containers<OsAlarmAutostart, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsAlarmAutostart> _OsAlarmAutostart;
        #endregion

        #region Properties
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication")]
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [DisplayName("OsAlarmAccessingApplication [0...inf]")]
        [Category("OsAlarm")]
        [Description("Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterType(EnumParameterType.CPT_REFERENCE)]
        [PropertyType(EnumPropertyType.VALUE)]
        public IParameters<String> OsAlarmAccessingApplication
        {
            get { return this._OsAlarmAccessingApplication; }
        }

        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef")]
        [Category("OsAlarm")]
        [Description("Reference to the assigned counter for that alarm")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterType(EnumParameterType.CPT_REFERENCE)]
        [PropertyType(EnumPropertyType.VALUE)]
        public String OsAlarmCounterRef
        {
            get { return this._OsAlarmCounterRef.GetValue(); }
            set { this._OsAlarmCounterRef.SetValue(value); }
        }

        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction")]
        [UUID("DSECUC:6a210198-a381-4146-9b08-746133a969b1")]
        [ShortName("OsAlarmAction")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [Category("OsAlarmAction")]
        [Description("This container defines which type of notification is used when the alarm expires.")]
        [Browsable(false)]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
        [PropertyType(EnumPropertyType.REFERENCE)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsAlarmAction OsAlarmAction
        {
            get { return this._OsAlarmAction.Item; }
        }

        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart")]
        [UUID("DSECUC:deb7f809-3d28-4688-9c2d-5c1e4d335aad")]
        [ShortName("OsAlarmAutostart")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [Category("OsAlarmAutostart")]
        [Description("If present this container defines if an alarm is started automatically at system start-up depending on the application mode.")]
        [Browsable(false)]
        [PropertyType(EnumPropertyType.CHOICE)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsAlarmAutostart> OsAlarmAutostart
        {
            get { return this._OsAlarmAutostart; }
        }
        #endregion

        #region Methods
        private void _init()
        {
            this._OsAlarmAccessingApplication = new Parameters<String>(this, "OsAlarmAccessingApplication", false);
            this._OsAlarmCounterRef = new Parameter<String>(this, "OsAlarmCounterRef");
            this._OsAlarmAction = new Container<OsAlarmAction>(this);
            this._OsAlarmAutostart = new Containers<OsAlarmAutostart, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsAlarmAutostart>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private readonly static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsAlarmAccessingApplication", EnumPropertyType.VALUE, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication" }),
            new ContainerPropertyInformation("OsAlarmCounterRef", EnumPropertyType.VALUE, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef" }),
            new ContainerPropertyInformation("OsAlarmAction", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent" }),
            new ContainerPropertyInformation("OsAlarmAutostart", EnumPropertyType.CHOICE, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart" })};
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
        #endregion
    }
}
