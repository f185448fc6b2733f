namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    using torneTec.CmnEcuConfigBaseServices;

    #region ===================== Container : OsAlarmSetEvent ==========================

    /// <summary>
    /// This container specifies the parameters to set an event
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("OsAlarmSetEvent")]
	[System.ComponentModel.Description("This container specifies the parameters to set an event")]
	[UUID("DSECUC:981578dd-8119-4ac3-8000-f1963805ebf6")]
    [ShortName("OsAlarmSetEvent")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
	[System.ComponentModel.Browsable(false)]
	[ContainerType(EnumContainerType.Undefined)]
	public class OsAlarmSetEvent : ContainerBase, IOsAlarmSetEvent
	{
        /// <summary>
        /// OsAlarmSetEventRef
        /// </summary>
		[System.ComponentModel.Category("OsAlarmSetEvent")]
        [System.ComponentModel.Description("Reference to the event that will be set by that alarm action")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventRef")]
        [ParameterType(EnumParameterType.ReferenceParameterValue)]
        [PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmSetEventRef
        {
            get => this._OsAlarmSetEventRef.GetValue();
    		set => this._OsAlarmSetEventRef.SetValue(value);
        }
        /// <summary>
        /// OsAlarmSetEventTaskRef
        /// </summary>
		[System.ComponentModel.Category("OsAlarmSetEvent")]
        [System.ComponentModel.Description("Reference to the task that will be activated by that event")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventTaskRef")]
        [ParameterType(EnumParameterType.ReferenceParameterValue)]
        [PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmSetEventTaskRef
        {
            get => this._OsAlarmSetEventTaskRef.GetValue();
    		set => this._OsAlarmSetEventTaskRef.SetValue(value);
        }
        #region Implementation
        private Parameter<string> _OsAlarmSetEventRef;
        private Parameter<string> _OsAlarmSetEventTaskRef;
        public OsAlarmSetEvent() { this._init(); }
        public OsAlarmSetEvent(IContainerHome parent, string name) : base(parent, name) { this._init(); }
        private void _init()
        {
            this._OsAlarmSetEventRef = new Parameter<string>(this, "OsAlarmSetEventRef");
			this._OsAlarmSetEventTaskRef = new Parameter<string>(this, "OsAlarmSetEventTaskRef");
		}
        private static ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmSetEventRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventRef" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmSetEventTaskRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventTaskRef" }),
        };
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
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
            get { return base.DefinitionReference; }
        }
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
    #endregion

}
