namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

    
    /// <summary>
    /// This container defines which type of notification is used when the alarm expires.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsAlarmAction")]
    [Description("This container defines which type of notification is used when the alarm expires.")]
    [UUID("DSECUC:6a210198-a381-4146-9b08-746133a969b1")]
    [ShortName("OsAlarmAction")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Choice)]
    [ChoiceEnumerationName("ChoiceOsAlarmAction")]
    public class OsAlarmAction : ContainerBase, IOsAlarmAction
    {
        private EnumOsAlarmAction _EnumOsAlarmAction;
        
        private Containers<OsAlarmActivateTask, IOsAlarmActivateTask> _OsAlarmActivateTask;
        
        private Containers<OsAlarmCallback, IOsAlarmCallback> _OsAlarmCallback;
        
        private Containers<OsAlarmIncrementCounter, IOsAlarmIncrementCounter> _OsAlarmIncrementCounter;
        
        private Containers<OsAlarmSetEvent, IOsAlarmSetEvent> _OsAlarmSetEvent;
        
        public OsAlarmAction()
            : base()
        {
            this._init();
        }
        
        public OsAlarmAction(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }
        
        [PropertyType(EnumPropertyType.ChoiceContent)]
        public EnumOsAlarmAction ChoiceOsAlarmAction
        {
            get
            {
                return(_EnumOsAlarmAction);
            }
            set
            {
                _EnumOsAlarmAction = value;
            }
        }
        
        [Browsable(false)]
        public EnumOsAlarmAction? NullableChoiceOsAlarmAction
        {
            get
            {
                return(this.GetChoices<EnumOsAlarmAction>());
            }
            set
            {
                if (value.HasValue)
                {
                    _EnumOsAlarmAction = (value.Value);
                    this.CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    this.DeleteChoicesContainer();
                }
            }
        }
        
        /// <summary>
        /// This container specifies the parameters to activate a task.
        /// </summary>
        [Category("OsAlarmActivateTask")]
        [Description("This container specifies the parameters to activate a task.")]
        [UUID("DSECUC:bca2c4de-0e26-42d7-abd3-9830ddae8e84")]
        [ShortName("OsAlarmActivateTask")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
        [PropertyType(EnumPropertyType.Choice)]
        [Browsable(false)]
        public IContainers<IOsAlarmActivateTask> OsAlarmActivateTask
        {
            get
            {
                return(_OsAlarmActivateTask);
            }
        }
        
        /// <summary>
        /// This container specifies the parameters to call a callback OS alarm action.
        /// </summary>
        [Category("OsAlarmCallback")]
        [Description("This container specifies the parameters to call a callback OS alarm action.")]
        [UUID("DSECUC:03c750fa-6c49-4c94-8f0f-6b134391020f")]
        [ShortName("OsAlarmCallback")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
        [PropertyType(EnumPropertyType.Choice)]
        [Browsable(false)]
        public IContainers<IOsAlarmCallback> OsAlarmCallback
        {
            get
            {
                return(_OsAlarmCallback);
            }
        }
        
        /// <summary>
        /// This container specifies the parameters to increment a counter.
        /// </summary>
        [Category("OsAlarmIncrementCounter")]
        [Description("This container specifies the parameters to increment a counter.")]
        [UUID("DSECUC:feb4f5ba-be87-4c44-ae8a-91156d40ca77")]
        [ShortName("OsAlarmIncrementCounter")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
        [PropertyType(EnumPropertyType.Choice)]
        [Browsable(false)]
        public IContainers<IOsAlarmIncrementCounter> OsAlarmIncrementCounter
        {
            get
            {
                return(_OsAlarmIncrementCounter);
            }
        }
        
        /// <summary>
        /// This container specifies the parameters to set an event
        /// </summary>
        [Category("OsAlarmSetEvent")]
        [Description("This container specifies the parameters to set an event")]
        [UUID("DSECUC:981578dd-8119-4ac3-8000-f1963805ebf6")]
        [ShortName("OsAlarmSetEvent")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
        [PropertyType(EnumPropertyType.Choice)]
        [Browsable(false)]
        public IContainers<IOsAlarmSetEvent> OsAlarmSetEvent
        {
            get
            {
                return(_OsAlarmSetEvent);
            }
        }
        
        private void _init()
        {
            this._OsAlarmActivateTask = new Containers<OsAlarmActivateTask, IOsAlarmActivateTask>(this, false);
            this._OsAlarmCallback = new Containers<OsAlarmCallback, IOsAlarmCallback>(this, false);
            this._OsAlarmIncrementCounter = new Containers<OsAlarmIncrementCounter, IOsAlarmIncrementCounter>(this, false);
            this._OsAlarmSetEvent = new Containers<OsAlarmSetEvent, IOsAlarmSetEvent>(this, false);
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarmActivateTask", EnumPropertyType.Choice, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask"}),
                new ContainerPropertyInformation("OsAlarmCallback", EnumPropertyType.Choice, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback"}),
                new ContainerPropertyInformation("OsAlarmIncrementCounter", EnumPropertyType.Choice, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter"}),
                new ContainerPropertyInformation("OsAlarmSetEvent", EnumPropertyType.Choice, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent"})};
        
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
