namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

    
    /// <summary>
    /// This container specifies the parameters to activate a task.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsAlarmActivateTask")]
    [Description("This container specifies the parameters to activate a task.")]
    [UUID("DSECUC:bca2c4de-0e26-42d7-abd3-9830ddae8e84")]
    [ShortName("OsAlarmActivateTask")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class OsAlarmActivateTask : ContainerBase, IOsAlarmActivateTask
    {
        private Parameter<string> _OsAlarmActivateTaskRef;
        
        public OsAlarmActivateTask()
            : base()
        {
            this._init();
        }
        
        public OsAlarmActivateTask(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Reference to the task that will be activated by that alarm action
        /// </summary>
        [Category("OsAlarmActivateTask")]
        [Description("Reference to the task that will be activated by that alarm action")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask/OsAlarmActivateTaskRef")]
        [ParameterType(EnumParameterType.ReferenceParameter)]
        [PropertyType(EnumPropertyType.ParameterOrReference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmActivateTaskRef
        {
            get
            {
                return(_OsAlarmActivateTaskRef.GetValue());
            }
            set
            {
                this._OsAlarmActivateTaskRef.SetValue((value));
            }
        }
        
        private void _init()
        {
            _OsAlarmActivateTaskRef = new Parameter<string>(this, "OsAlarmActivateTaskRef");
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarmActivateTaskRef", EnumPropertyType.ParameterOrReference, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask/OsAlarmActivateTaskRef"})};
        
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
