namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("OsAlarm")]
    [System.ComponentModel.DescriptionAttribute("An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2107c329-e637-404b-88a9-2dcc6b248fec")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarm")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Undefined)]
    public class OsAlarm : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsAlarm
    {
        
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsAlarmAccessingApplication;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsAlarmCounterRef;
        
        private torneTec.CmnEcuConfigBaseServices.Container<OsAlarmAction> _OsAlarmAction;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmAutostart, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsAlarmAutostart> _OsAlarmAutostart;

        public OsAlarm()
        {
            this._init();
        }
        public OsAlarm(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [System.ComponentModel.CategoryAttribute("OsAlarm")]
        [System.ComponentModel.DescriptionAttribute("Reference to applications which have an access to this object.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication")]
        [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayNameAttribute("OsAlarmAccessingApplication [0...inf]")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsAlarmAccessingApplication
        {
            get
            {
                return this._OsAlarmAccessingApplication;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OsAlarm")]
        [System.ComponentModel.DescriptionAttribute("Reference to the assigned counter for that alarm")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmCounterRef
        {
            get
            {
                return this._OsAlarmCounterRef.GetValue();
            }
            set
            {
                this._OsAlarmCounterRef.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("OsAlarmAction")]
        [System.ComponentModel.DescriptionAttribute("This container defines which type of notification is used when the alarm expires.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:6a210198-a381-4146-9b08-746133a969b1")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmAction")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChoiceContainer)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsAlarmAction OsAlarmAction
        {
            get
            {
                return this._OsAlarmAction.Item;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OsAlarmAutostart")]
        [System.ComponentModel.DescriptionAttribute("If present this container defines if an alarm is started automatically at system start-up" +
            " depending on the application mode.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:deb7f809-3d28-4688-9c2d-5c1e4d335aad")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmAutostart")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsAlarmAutostart> OsAlarmAutostart
        {
            get
            {
                return this._OsAlarmAutostart;
            }
        }
        
        private void _init()
        {
            this._OsAlarmAccessingApplication = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsAlarmAccessingApplication", false);
            this._OsAlarmCounterRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsAlarmCounterRef");
            this._OsAlarmAction = new torneTec.CmnEcuConfigBaseServices.Container<OsAlarmAction>(this);
            this._OsAlarmAutostart = new torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmAutostart, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsAlarmAutostart>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmAccessingApplication", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmCounterRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmAction", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChoiceContainer, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction",
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask",
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback",
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter",
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmAutostart", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart"})};
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
    }
}
