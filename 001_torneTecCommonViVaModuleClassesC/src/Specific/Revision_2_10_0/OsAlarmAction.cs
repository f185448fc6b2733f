namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("OsAlarmAction")]
    [System.ComponentModel.DescriptionAttribute("This container defines which type of notification is used when the alarm expires.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:6a210198-a381-4146-9b08-746133a969b1")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmAction")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Choice)]
    [torneTec.CmnEcuConfigBaseServices.ChoiceEnumerationName("ChoiceOsAlarmAction")]
    public class OsAlarmAction : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsAlarmAction
    {
        
        private torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsAlarmAction _EnumOsAlarmAction;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmActivateTask, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsAlarmActivateTask> _OsAlarmActivateTask;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmCallback, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsAlarmCallback> _OsAlarmCallback;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmIncrementCounter, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsAlarmIncrementCounter> _OsAlarmIncrementCounter;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmSetEvent, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsAlarmSetEvent> _OsAlarmSetEvent;

        public OsAlarmAction()
        {
            this._init();
        }
        public OsAlarmAction(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsAlarmAction ChoiceOsAlarmAction
        {
            get
            {
                return this._EnumOsAlarmAction;
            }
            set
            {
                this._EnumOsAlarmAction = value;
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsAlarmAction? NullableChoiceOsAlarmAction
        {
            get
            {
                return base.GetChoices<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsAlarmAction>();
            }
            set
            {
                if ((value.HasValue == true))
                {
                    this._EnumOsAlarmAction = value.Value;
                    base.CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    base.DeleteChoicesContainer();
                }
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OsAlarmActivateTask")]
        [System.ComponentModel.DescriptionAttribute("This container specifies the parameters to activate a task.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bca2c4de-0e26-42d7-abd3-9830ddae8e84")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmActivateTask")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChoiceContainer)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsAlarmActivateTask> OsAlarmActivateTask
        {
            get
            {
                return this._OsAlarmActivateTask;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OsAlarmCallback")]
        [System.ComponentModel.DescriptionAttribute("This container specifies the parameters to call a callback OS alarm action.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:03c750fa-6c49-4c94-8f0f-6b134391020f")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmCallback")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChoiceContainer)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsAlarmCallback> OsAlarmCallback
        {
            get
            {
                return this._OsAlarmCallback;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OsAlarmIncrementCounter")]
        [System.ComponentModel.DescriptionAttribute("This container specifies the parameters to increment a counter.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:feb4f5ba-be87-4c44-ae8a-91156d40ca77")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmIncrementCounter")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChoiceContainer)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsAlarmIncrementCounter> OsAlarmIncrementCounter
        {
            get
            {
                return this._OsAlarmIncrementCounter;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OsAlarmSetEvent")]
        [System.ComponentModel.DescriptionAttribute("This container specifies the parameters to set an event")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:981578dd-8119-4ac3-8000-f1963805ebf6")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmSetEvent")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChoiceContainer)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsAlarmSetEvent> OsAlarmSetEvent
        {
            get
            {
                return this._OsAlarmSetEvent;
            }
        }
        
        private void _init()
        {
            this._OsAlarmActivateTask = new torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmActivateTask, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsAlarmActivateTask>(this, false);
            this._OsAlarmCallback = new torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmCallback, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsAlarmCallback>(this, false);
            this._OsAlarmIncrementCounter = new torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmIncrementCounter, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsAlarmIncrementCounter>(this, false);
            this._OsAlarmSetEvent = new torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmSetEvent, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsAlarmSetEvent>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmActivateTask", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChoiceContainer, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmCallback", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChoiceContainer, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmIncrementCounter", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChoiceContainer, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmSetEvent", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChoiceContainer, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent"})};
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
