namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("PwmConfigurationOfOptApiServices")]
    [DescriptionAttribute("")]
    [UUIDAttribute("DSECUC:8603277b-a415-4251-a10e-1e70ac224a24")]
    [ShortNameAttribute("PwmConfigurationOfOptApiServices")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
    [BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.ECUC_PARAM_CONF_CONTAINER_DEF)]
    public class PwmConfigurationOfOptApiServices : ContainerBase, IPwmConfigurationOfOptApiServices
    {
        
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _PwmDeInitApi;
        
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _PwmGetOutputState;
        
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _PwmSetDutyCycle;
        
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _PwmSetOutputToIdle;
        
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _PwmSetPeriodAndDuty;
        
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _PwmVersionInfoApi;
        
        public PwmConfigurationOfOptApiServices()
        {
            this._init();
        }
        
        public PwmConfigurationOfOptApiServices(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [CategoryAttribute("PwmConfigurationOfOptApiServices")]
        [DescriptionAttribute("Adds / removes the service Pwm_DeInit() from the code.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EcucParameterDef)]
        public bool PwmDeInitApi
        {
            get
            {
                return this._PwmDeInitApi.GetValue();
            }
            set
            {
                this._PwmDeInitApi.SetValue(value);
            }
        }
        
        [CategoryAttribute("PwmConfigurationOfOptApiServices")]
        [DescriptionAttribute("")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EcucParameterDef)]
        public bool PwmGetOutputState
        {
            get
            {
                return this._PwmGetOutputState.GetValue();
            }
            set
            {
                this._PwmGetOutputState.SetValue(value);
            }
        }
        
        [CategoryAttribute("PwmConfigurationOfOptApiServices")]
        [DescriptionAttribute("")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EcucParameterDef)]
        public bool PwmSetDutyCycle
        {
            get
            {
                return this._PwmSetDutyCycle.GetValue();
            }
            set
            {
                this._PwmSetDutyCycle.SetValue(value);
            }
        }
        
        [CategoryAttribute("PwmConfigurationOfOptApiServices")]
        [DescriptionAttribute("")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EcucParameterDef)]
        public bool PwmSetOutputToIdle
        {
            get
            {
                return this._PwmSetOutputToIdle.GetValue();
            }
            set
            {
                this._PwmSetOutputToIdle.SetValue(value);
            }
        }
        
        [CategoryAttribute("PwmConfigurationOfOptApiServices")]
        [DescriptionAttribute("")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EcucParameterDef)]
        public bool PwmSetPeriodAndDuty
        {
            get
            {
                return this._PwmSetPeriodAndDuty.GetValue();
            }
            set
            {
                this._PwmSetPeriodAndDuty.SetValue(value);
            }
        }
        
        [CategoryAttribute("PwmConfigurationOfOptApiServices")]
        [DescriptionAttribute("Switch to indicate that the Pwm_ GetVersionInfo is supported")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EcucParameterDef)]
        public bool PwmVersionInfoApi
        {
            get
            {
                return this._PwmVersionInfoApi.GetValue();
            }
            set
            {
                this._PwmVersionInfoApi.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._PwmDeInitApi = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "PwmDeInitApi");
            this._PwmGetOutputState = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "PwmGetOutputState");
            this._PwmSetDutyCycle = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "PwmSetDutyCycle");
            this._PwmSetOutputToIdle = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "PwmSetOutputToIdle");
            this._PwmSetPeriodAndDuty = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "PwmSetPeriodAndDuty");
            this._PwmVersionInfoApi = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "PwmVersionInfoApi");
            this._PwmVersionInfoApi.SetValue(false);
        }
        
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmDeInitApi", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EcucParameterDef, new string[] {
                                "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmGetOutputState", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EcucParameterDef, new string[] {
                                "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmSetDutyCycle", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EcucParameterDef, new string[] {
                                "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmSetOutputToIdle", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EcucParameterDef, new string[] {
                                "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmSetPeriodAndDuty", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EcucParameterDef, new string[] {
                                "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("PwmVersionInfoApi", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EcucParameterDef, new string[] {
                                "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi"})};
        
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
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
