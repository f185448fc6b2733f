namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsAlarm")]
    [Description("An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.")]
    [UUIDAttribute("DSECUC:2107c329-e637-404b-88a9-2dcc6b248fec")]
    [ShortNameAttribute("OsAlarm")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm")]
    [Browsable(false)]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ParamConf)]
    public class OsAlarm : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsAlarm
    {
        private Parameters<string> _OsAlarmAccessingApplication;

        private Parameter<string> _OsAlarmCounterRef;

        private Container<OsAlarmAction> _OsAlarmAction;

        private Containers<OsAlarmAutostart, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsAlarmAutostart> _OsAlarmAutostart;

        public OsAlarm()
        {
            _init();
        }

        public OsAlarm(
                    IContainerHome parent,
                    string name) 
                        : 
                    base(parent, name)
        {
            _init();
        }

        [Category("OsAlarm")]
        [Description("Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsAlarmAccessingApplication [0...inf]")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceType)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAlarmAccessingApplication
        {
            get
            {
                return _OsAlarmAccessingApplication;
            }
        }

        [Category("OsAlarm")]
        [Description("Reference to the assigned counter for that alarm")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceType)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmCounterRef
        {
            get
            {
                return _OsAlarmCounterRef.GetValue();
            }
            set
            {
                _OsAlarmCounterRef.SetValue(value);
            }
        }

        [Category("OsAlarmAction")]
        [Description("This container defines which type of notification is used when the alarm expires.")]
        [UUIDAttribute("DSECUC:6a210198-a381-4146-9b08-746133a969b1")]
        [ShortNameAttribute("OsAlarmAction")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers)]
        [Browsable(false)]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsAlarmAction OsAlarmAction
        {
            get
            {
                return _OsAlarmAction.Item;
            }
        }

        [Category("OsAlarmAutostart")]
        [Description("If present this container defines if an alarm is started automatically at system start-up depending on the application mode.")]
        [UUIDAttribute("DSECUC:deb7f809-3d28-4688-9c2d-5c1e4d335aad")]
        [ShortNameAttribute("OsAlarmAutostart")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerRefs)]
        [Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsAlarmAutostart> OsAlarmAutostart
        {
            get
            {
                return _OsAlarmAutostart;
            }
        }

        private void _init()
        {
            _OsAlarmAccessingApplication = new Parameters<string>(this, "OsAlarmAccessingApplication", false);
            _OsAlarmCounterRef = new Parameter<string>(this, "OsAlarmCounterRef");
            _OsAlarmAction = new Container<OsAlarmAction>(this);
            _OsAlarmAutostart = new Containers<OsAlarmAutostart, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsAlarmAutostart>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
          return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
          new[] {
            new ContainerPropertyInformation(nameof(OsAlarm.OsAlarmAccessingApplication), EnumPropertyType.Value, new[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication"}),
            new ContainerPropertyInformation(nameof(OsAlarm.OsAlarmCounterRef), EnumPropertyType.Value, new[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef"}),
            new ContainerPropertyInformation(nameof(OsAlarm.OsAlarmAction), EnumPropertyType.Containers, new[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAction", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent"}),
            new ContainerPropertyInformation(nameof(OsAlarm.OsAlarmAutostart), EnumPropertyType.ContainerRefs, new[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart"})
          };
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
    }
}
