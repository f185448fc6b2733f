namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

    /// <summary>
    /// This container defines which type of notification is used when the alarm expires.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction")]
    [UUID("DSECUC:6a210198-a381-4146-9b08-746133a969b1")]
    [ShortName("OsAlarmAction")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [Category("OsAlarmAction")]
    [ContainerType(EnumContainerType.CRC_CHOICE)]
    [ChoiceEnumerationName("ChoiceOsAlarmAction")]
    [Description("This container defines which type of notification is used when the alarm expires.")]
    [Browsable(false)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsAlarmAction : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsAlarmAction
    {
        #region Constructor
        public OsAlarmAction() : base()
        {
            _init();
        }

        public OsAlarmAction(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Attributes
        private EnumOsAlarmAction _EnumOsAlarmAction;
        private Containers<OsAlarmActivateTask, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsAlarmActivateTask> _OsAlarmActivateTask;
        private Containers<OsAlarmCallback, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsAlarmCallback> _OsAlarmCallback;
        private Containers<OsAlarmIncrementCounter, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsAlarmIncrementCounter> _OsAlarmIncrementCounter;
        private Containers<OsAlarmSetEvent, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsAlarmSetEvent> _OsAlarmSetEvent;
        #endregion

        #region Properties
        [PropertyType(EnumPropertyType.CHOICE_VALUE)]
        public EnumOsAlarmAction ChoiceOsAlarmAction
        {
            get { return this._EnumOsAlarmAction; }
            set { this._EnumOsAlarmAction = value; }
        }

        [Browsable(false)]
        public EnumOsAlarmAction? NullableChoiceOsAlarmAction
        {
            get { return (EnumOsAlarmAction?) base.GetChoices<EnumOsAlarmAction>(); }
            set 
            {
                if (value.HasValue)
                {
                    this._EnumOsAlarmAction = value.Value;
                    base.CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    base.DeleteChoicesContainer();
                }
            }
        }

        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
        [UUID("DSECUC:bca2c4de-0e26-42d7-abd3-9830ddae8e84")]
        [ShortName("OsAlarmActivateTask")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [Category("OsAlarmActivateTask")]
        [Description("This container specifies the parameters to activate a task.")]
        [Browsable(false)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsAlarmActivateTask> OsAlarmActivateTask
        {
            get { return this._OsAlarmActivateTask; }
        }

        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
        [UUID("DSECUC:03c750fa-6c49-4c94-8f0f-6b134391020f")]
        [ShortName("OsAlarmCallback")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [Category("OsAlarmCallback")]
        [Description("This container specifies the parameters to call a callback OS alarm action.")]
        [Browsable(false)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsAlarmCallback> OsAlarmCallback
        {
            get { return this._OsAlarmCallback; }
        }

        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
        [UUID("DSECUC:feb4f5ba-be87-4c44-ae8a-91156d40ca77")]
        [ShortName("OsAlarmIncrementCounter")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [Category("OsAlarmIncrementCounter")]
        [Description("This container specifies the parameters to increment a counter.")]
        [Browsable(false)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsAlarmIncrementCounter> OsAlarmIncrementCounter
        {
            get { return this._OsAlarmIncrementCounter; }
        }

        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
        [UUID("DSECUC:981578dd-8119-4ac3-8000-f1963805ebf6")]
        [ShortName("OsAlarmSetEvent")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [Category("OsAlarmSetEvent")]
        [Description("This container specifies the parameters to set an event")]
        [Browsable(false)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsAlarmSetEvent> OsAlarmSetEvent
        {
            get { return this._OsAlarmSetEvent; }
        }
        #endregion

        #region Methods
        private void _init()
        {
            this._OsAlarmActivateTask = new Containers<OsAlarmActivateTask, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsAlarmActivateTask>(this, false);
            this._OsAlarmCallback = new Containers<OsAlarmCallback, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsAlarmCallback>(this, false);
            this._OsAlarmIncrementCounter = new Containers<OsAlarmIncrementCounter, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsAlarmIncrementCounter>(this, false);
            this._OsAlarmSetEvent = new Containers<OsAlarmSetEvent, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsAlarmSetEvent>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private readonly static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsAlarmActivateTask", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask" }),
            new ContainerPropertyInformation("OsAlarmCallback", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback" }),
            new ContainerPropertyInformation("OsAlarmIncrementCounter", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter" }),
            new ContainerPropertyInformation("OsAlarmSetEvent", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent" })};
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
