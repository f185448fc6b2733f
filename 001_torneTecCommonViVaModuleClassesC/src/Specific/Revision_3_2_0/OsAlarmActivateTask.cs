namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsAlarmActivateTask")]
    [Description("This container specifies the parameters to activate a task.")]
    [UUIDAttribute("DSECUC:bca2c4de-0e26-42d7-abd3-9830ddae8e84")]
    [ShortNameAttribute("OsAlarmActivateTask")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
    [Browsable(false)]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ParamConf)]
    public class OsAlarmActivateTask : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsAlarmActivateTask
    {
        private Parameter<string> _OsAlarmActivateTaskRef;

        public OsAlarmActivateTask()
        {
            _init();
        }

        public OsAlarmActivateTask(
                    IContainerHome parent,
                    string name) 
                        : 
                    base(parent, name)
        {
            _init();
        }

        [Category("OsAlarmActivateTask")]
        [Description("Reference to the task that will be activated by that alarm action")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask/OsAlarmActivateTaskRef")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceType)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmActivateTaskRef
        {
            get
            {
                return _OsAlarmActivateTaskRef.GetValue();
            }
            set
            {
                _OsAlarmActivateTaskRef.SetValue(value);
            }
        }

        private void _init()
        {
            _OsAlarmActivateTaskRef = new Parameter<string>(this, "OsAlarmActivateTaskRef");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
          return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
          new[] {
            new ContainerPropertyInformation(nameof(OsAlarmActivateTask.OsAlarmActivateTaskRef), EnumPropertyType.Value, new[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask/OsAlarmActivateTaskRef"})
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
