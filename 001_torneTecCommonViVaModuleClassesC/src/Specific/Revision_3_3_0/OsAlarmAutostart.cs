namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    using torneTec.CmnEcuConfigBaseServices;

    #region ===================== Container : OsAlarmAutostart ==========================

    /// <summary>
    /// If present this container defines if an alarm is started automatically at system start-up depending on the application mode.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("OsAlarmAutostart")]
	[System.ComponentModel.Description("If present this container defines if an alarm is started automatically at system start-up depending on the application mode.")]
	[UUID("DSECUC:deb7f809-3d28-4688-9c2d-5c1e4d335aad")]
    [ShortName("OsAlarmAutostart")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart")]
	[System.ComponentModel.Browsable(false)]
	[ContainerType(EnumContainerType.Undefined)]
	public class OsAlarmAutostart : ContainerBase, IOsAlarmAutostart
	{
        /// <summary>
        /// OsAlarmAlarmTime
        /// </summary>
		[System.ComponentModel.Category("OsAlarmAutostart")]
        [System.ComponentModel.Description("The relative or absolute tick value when the alarm expires for the first time. Note that for an alarm which is RELATIVE the value must be at bigger than 0.")]
        [System.ComponentModel.DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAlarmTime")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.IntegerParameterValue)]
        [PropertyType(EnumPropertyType.Attribute)]
        public long OsAlarmAlarmTime
        {
            get => this._OsAlarmAlarmTime.GetValue();
    		set => this._OsAlarmAlarmTime.SetValue(value);
        }
        /// <summary>
        /// OsAlarmAutostartType
        /// </summary>
		[System.ComponentModel.Category("OsAlarmAutostart")]
        [System.ComponentModel.Description("This specifies the type of autostart for the alarm..")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAutostartType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EnumerationParameterValue)]
        [PropertyType(EnumPropertyType.Attribute)]
        public EnumOsAlarmAutostartType OsAlarmAutostartType
        {
            get => this._OsAlarmAutostartType.GetValue();
    		set => this._OsAlarmAutostartType.SetValue(value);
        }
        /// <summary>
        /// OsAlarmCycleTime
        /// </summary>
		[System.ComponentModel.Category("OsAlarmAutostart")]
        [System.ComponentModel.Description("Cycle time of a cyclic alarm in ticks. If the value is 0 than the alarm is not cyclic.")]
        [System.ComponentModel.DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmCycleTime")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.IntegerParameterValue)]
        [PropertyType(EnumPropertyType.Attribute)]
        public long OsAlarmCycleTime
        {
            get => this._OsAlarmCycleTime.GetValue();
    		set => this._OsAlarmCycleTime.SetValue(value);
        }
        /// <summary>
        /// OsAlarmAppModeRef [1...inf]
        /// </summary>
		[System.ComponentModel.Category("OsAlarmAutostart")]
        [System.ComponentModel.Description("Reference to the application modes for which the AUTOSTART shall be performed")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAppModeRef")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayName("OsAlarmAppModeRef [1...inf]")]
        [ParameterType(EnumParameterType.ReferenceParameterValue)]
        [PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAlarmAppModeRef
        {
            get => this._OsAlarmAppModeRef;
        }
        #region Implementation
        private Parameter<long> _OsAlarmAlarmTime;
        private Parameter<EnumOsAlarmAutostartType> _OsAlarmAutostartType;
        private Parameter<long> _OsAlarmCycleTime;
        private Parameters<string> _OsAlarmAppModeRef;
        public OsAlarmAutostart() { this._init(); }
        public OsAlarmAutostart(IContainerHome parent, string name) : base(parent, name) { this._init(); }
        private void _init()
        {
            this._OsAlarmAlarmTime = new Parameter<long>(this, "OsAlarmAlarmTime");
			this._OsAlarmAlarmTime.SetValue(0L);
			this._OsAlarmAutostartType = new Parameter<EnumOsAlarmAutostartType>(this, "OsAlarmAutostartType");
			this._OsAlarmCycleTime = new Parameter<long>(this, "OsAlarmCycleTime");
			this._OsAlarmCycleTime.SetValue(0L);
			this._OsAlarmAppModeRef = new Parameters<string>(this, "OsAlarmAppModeRef", false);
		}
        private static ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmAlarmTime", EnumPropertyType.Attribute, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAlarmTime" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmAutostartType", EnumPropertyType.Attribute, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAutostartType" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmCycleTime", EnumPropertyType.Attribute, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmCycleTime" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmAppModeRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAppModeRef" }),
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
