namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

    /// <summary>
    /// This container specifies the parameters to activate a task.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
    [UUID("DSECUC:bca2c4de-0e26-42d7-abd3-9830ddae8e84")]
    [ShortName("OsAlarmActivateTask")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [Category("OsAlarmActivateTask")]
    [ContainerType(EnumContainerType.CRC_UNDEFINED)]
    [Description("This container specifies the parameters to activate a task.")]
    [Browsable(false)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsAlarmActivateTask : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsAlarmActivateTask
    {
        #region Constructor
        public OsAlarmActivateTask() : base()
        {
            _init();
        }

        public OsAlarmActivateTask(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Attributes
        private Parameter<String> _OsAlarmActivateTaskRef;
        #endregion

        #region Properties
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask/OsAlarmActivateTaskRef")]
        [Category("OsAlarmActivateTask")]
        [Description("Reference to the task that will be activated by that alarm action")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterType(EnumParameterType.CPT_REFERENCE)]
        [PropertyType(EnumPropertyType.VALUE)]
        public String OsAlarmActivateTaskRef
        {
            get { return this._OsAlarmActivateTaskRef.GetValue(); }
            set { this._OsAlarmActivateTaskRef.SetValue(value); }
        }
        #endregion

        #region Methods
        private void _init()
        {
            this._OsAlarmActivateTaskRef = new Parameter<String>(this, "OsAlarmActivateTaskRef");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private readonly static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsAlarmActivateTaskRef", EnumPropertyType.VALUE, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask/OsAlarmActivateTaskRef" })};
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
