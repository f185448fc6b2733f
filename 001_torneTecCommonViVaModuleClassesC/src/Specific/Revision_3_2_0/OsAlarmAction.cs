namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsAlarmAction")]
    [Description("This container defines which type of notification is used when the alarm expires.")]
    [UUIDAttribute("DSECUC:6a210198-a381-4146-9b08-746133a969b1")]
    [ShortNameAttribute("OsAlarmAction")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction")]
    [Browsable(false)]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Choices)]
    [ChoiceEnumerationNameAttribute("ChoiceOsAlarmAction")]
    public class OsAlarmAction : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsAlarmAction
    {
        private torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumOsAlarmAction _EnumOsAlarmAction;

        private Containers<OsAlarmActivateTask, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsAlarmActivateTask> _OsAlarmActivateTask;

        private Containers<OsAlarmCallback, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsAlarmCallback> _OsAlarmCallback;

        private Containers<OsAlarmIncrementCounter, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsAlarmIncrementCounter> _OsAlarmIncrementCounter;

        private Containers<OsAlarmSetEvent, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsAlarmSetEvent> _OsAlarmSetEvent;

        public OsAlarmAction()
        {
            _init();
        }

        public OsAlarmAction(
                    IContainerHome parent,
                    string name) 
                        : 
                    base(parent, name)
        {
            _init();
        }

        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChoiceEnum)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumOsAlarmAction ChoiceOsAlarmAction
        {
            get
            {
                return _EnumOsAlarmAction;
            }
            set
            {
                _EnumOsAlarmAction = value;
            }
        }

        [Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumOsAlarmAction? NullableChoiceOsAlarmAction
        {
            get
            {
                return (torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumOsAlarmAction?)GetChoices<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumOsAlarmAction>();
            }
            set
            {
                if (value.HasValue)
                {
                    _EnumOsAlarmAction = value.Value;
                    CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    DeleteChoicesContainer();
                }
            }
        }

        [Category("OsAlarmActivateTask")]
        [Description("This container specifies the parameters to activate a task.")]
        [UUIDAttribute("DSECUC:bca2c4de-0e26-42d7-abd3-9830ddae8e84")]
        [ShortNameAttribute("OsAlarmActivateTask")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers)]
        [Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsAlarmActivateTask> OsAlarmActivateTask
        {
            get
            {
                return _OsAlarmActivateTask;
            }
        }

        [Category("OsAlarmCallback")]
        [Description("This container specifies the parameters to call a callback OS alarm action.")]
        [UUIDAttribute("DSECUC:03c750fa-6c49-4c94-8f0f-6b134391020f")]
        [ShortNameAttribute("OsAlarmCallback")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers)]
        [Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsAlarmCallback> OsAlarmCallback
        {
            get
            {
                return _OsAlarmCallback;
            }
        }

        [Category("OsAlarmIncrementCounter")]
        [Description("This container specifies the parameters to increment a counter.")]
        [UUIDAttribute("DSECUC:feb4f5ba-be87-4c44-ae8a-91156d40ca77")]
        [ShortNameAttribute("OsAlarmIncrementCounter")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers)]
        [Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsAlarmIncrementCounter> OsAlarmIncrementCounter
        {
            get
            {
                return _OsAlarmIncrementCounter;
            }
        }

        [Category("OsAlarmSetEvent")]
        [Description("This container specifies the parameters to set an event")]
        [UUIDAttribute("DSECUC:981578dd-8119-4ac3-8000-f1963805ebf6")]
        [ShortNameAttribute("OsAlarmSetEvent")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers)]
        [Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsAlarmSetEvent> OsAlarmSetEvent
        {
            get
            {
                return _OsAlarmSetEvent;
            }
        }

        private void _init()
        {
            _OsAlarmActivateTask = new Containers<OsAlarmActivateTask, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsAlarmActivateTask>(this, false);
            _OsAlarmCallback = new Containers<OsAlarmCallback, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsAlarmCallback>(this, false);
            _OsAlarmIncrementCounter = new Containers<OsAlarmIncrementCounter, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsAlarmIncrementCounter>(this, false);
            _OsAlarmSetEvent = new Containers<OsAlarmSetEvent, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsAlarmSetEvent>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
          return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
          new[] {
            new ContainerPropertyInformation(nameof(OsAlarmAction.OsAlarmActivateTask), EnumPropertyType.Containers, new[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask"}),
            new ContainerPropertyInformation(nameof(OsAlarmAction.OsAlarmCallback), EnumPropertyType.Containers, new[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback"}),
            new ContainerPropertyInformation(nameof(OsAlarmAction.OsAlarmIncrementCounter), EnumPropertyType.Containers, new[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter"}),
            new ContainerPropertyInformation(nameof(OsAlarmAction.OsAlarmSetEvent), EnumPropertyType.Containers, new[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent"})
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
