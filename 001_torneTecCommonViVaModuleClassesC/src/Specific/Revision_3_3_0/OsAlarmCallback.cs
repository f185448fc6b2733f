namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    using torneTec.CmnEcuConfigBaseServices;

    #region ===================== Container : OsAlarmCallback ==========================

    /// <summary>
    /// This container specifies the parameters to call a callback OS alarm action.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("OsAlarmCallback")]
	[System.ComponentModel.Description("This container specifies the parameters to call a callback OS alarm action.")]
	[UUID("DSECUC:03c750fa-6c49-4c94-8f0f-6b134391020f")]
    [ShortName("OsAlarmCallback")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
	[System.ComponentModel.Browsable(false)]
	[ContainerType(EnumContainerType.Undefined)]
	public class OsAlarmCallback : ContainerBase, IOsAlarmCallback
	{
        /// <summary>
        /// Name
        /// </summary>
		[System.ComponentModel.Category("OsAlarmCallback")]
        [System.ComponentModel.Description("Name of the function that is called when this alarm callback is triggered.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback/OsAlarmCallbackName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.StringParameterValue)]
        [PropertyType(EnumPropertyType.Attribute)]
        public string OsAlarmCallbackName
        {
            get => this._OsAlarmCallbackName.GetValue();
    		set => this._OsAlarmCallbackName.SetValue(value);
        }
        #region Implementation
        private Parameter<string> _OsAlarmCallbackName;
        public OsAlarmCallback() { this._init(); }
        public OsAlarmCallback(IContainerHome parent, string name) : base(parent, name) { this._init(); }
        private void _init()
        {
            this._OsAlarmCallbackName = new Parameter<string>(this, "OsAlarmCallbackName");
		}
        private static ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmCallbackName", EnumPropertyType.Attribute, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback/OsAlarmCallbackName" }),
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
