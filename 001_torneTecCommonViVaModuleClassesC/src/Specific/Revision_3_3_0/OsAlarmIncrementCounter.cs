namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    using torneTec.CmnEcuConfigBaseServices;

    #region ===================== Container : OsAlarmIncrementCounter ==========================

    /// <summary>
    /// This container specifies the parameters to increment a counter.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("OsAlarmIncrementCounter")]
	[System.ComponentModel.Description("This container specifies the parameters to increment a counter.")]
	[UUID("DSECUC:feb4f5ba-be87-4c44-ae8a-91156d40ca77")]
    [ShortName("OsAlarmIncrementCounter")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
	[System.ComponentModel.Browsable(false)]
	[ContainerType(EnumContainerType.Undefined)]
	public class OsAlarmIncrementCounter : ContainerBase, IOsAlarmIncrementCounter
	{
        /// <summary>
        /// OsAlarmIncrementCounterRef
        /// </summary>
		[System.ComponentModel.Category("OsAlarmIncrementCounter")]
        [System.ComponentModel.Description("Reference to the counter that will be incremented by that alarm action")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter/OsAlarmIncrementCounterRef")]
        [ParameterType(EnumParameterType.ReferenceParameterValue)]
        [PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmIncrementCounterRef
        {
            get => this._OsAlarmIncrementCounterRef.GetValue();
    		set => this._OsAlarmIncrementCounterRef.SetValue(value);
        }
        #region Implementation
        private Parameter<string> _OsAlarmIncrementCounterRef;
        public OsAlarmIncrementCounter() { this._init(); }
        public OsAlarmIncrementCounter(IContainerHome parent, string name) : base(parent, name) { this._init(); }
        private void _init()
        {
            this._OsAlarmIncrementCounterRef = new Parameter<string>(this, "OsAlarmIncrementCounterRef");
		}
        private static ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmIncrementCounterRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter/OsAlarmIncrementCounterRef" }),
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
