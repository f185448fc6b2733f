using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("GptConfigurationOfOptApiServices")]
    [System.ComponentModel.Description("This container contains all configuration switches for configuring optional API services of the GPT driver.")]
    [UUID("DSECUC:72c0e9f9-42a4-4e1c-9a7a-822a821f18b0")]
    [ShortName("GptConfigurationOfOptApiServices")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Optional)]
    public class GptConfigurationOfOptApiServices : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IGptConfigurationOfOptApiServices
    {
        public GptConfigurationOfOptApiServices()
        {
            _init();
        }
        public GptConfigurationOfOptApiServices(IContainerHome parent, string name) : base(parent, name)
        {
            _init();            
        }

        [System.ComponentModel.Category("GptConfigurationOfOptApiServices")]
        [System.ComponentModel.Description("Adds / removes the service Gpt_DeInit() from the code.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptDeinitApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Reference)]
        public bool GptDeinitApi
        {
            get
            {
                return _GptDeinitApi.GetValue();
            }
            set
            {
                _GptDeinitApi.SetValue(value);
            }
        }
        
        [System.ComponentModel.Category("GptConfigurationOfOptApiServices")]
        [System.ComponentModel.Description("Adds / removes the services Gpt_EnableNotification() and Gpt_DisableNotification from the code.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptEnableDisableNotificationApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Reference)]
        public bool GptEnableDisableNotificationApi
        {
            get
            {
                return _GptEnableDisableNotificationApi.GetValue();
            }
            set
            {
                _GptEnableDisableNotificationApi.SetValue(value);
            }
        }
        
        [System.ComponentModel.Category("GptConfigurationOfOptApiServices")]
        [System.ComponentModel.Description("Adds / removes the service Gpt_GetTimeElapsed() from the code")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeElapsedApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Reference)]
        public bool GptTimeElapsedApi
        {
            get
            {
                return _GptTimeElapsedApi.GetValue();
            }
            set
            {
                _GptTimeElapsedApi.SetValue(value);
            }
        }
        
        [System.ComponentModel.Category("GptConfigurationOfOptApiServices")]
        [System.ComponentModel.Description("Adds / removes the service Gpt_GetTimeRemaining() from the code.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeRemainingApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Reference)]
        public bool GptTimeRemainingApi
        {
            get
            {
                return _GptTimeRemainingApi.GetValue();
            }
            set
            {
                _GptTimeRemainingApi.SetValue(value);
            }
        }
        
        [System.ComponentModel.Category("GptConfigurationOfOptApiServices")]
        [System.ComponentModel.Description("Adds / removes the service Gpt_GetVersionInfo() from the code.")]
        [System.ComponentModel.DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Reference)]
        public bool GptVersionInfoApi
        {
            get
            {
                return _GptVersionInfoApi.GetValue();
            }
            set
            {
                _GptVersionInfoApi.SetValue(value);
            }
        }
        
        [System.ComponentModel.Category("GptConfigurationOfOptApiServices")]
        [System.ComponentModel.Description("Adds / removes the services Gpt_SetMode(), Gpt_EnableWakeup() Gpt_DisableWakeup() and Gpt_CheckWakeup() from the code.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptWakeupFunctionalityApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Reference)]
        public bool GptWakeupFunctionalityApi
        {
            get
            {
                return _GptWakeupFunctionalityApi.GetValue();
            }
            set
            {
                _GptWakeupFunctionalityApi.SetValue(value);
            }
        }
        
        private void _init()
        {
            _GptDeinitApi = new Parameter<bool>(this, "GptDeinitApi");
            _GptEnableDisableNotificationApi = new Parameter<bool>(this, "GptEnableDisableNotificationApi");
            _GptTimeElapsedApi = new Parameter<bool>(this, "GptTimeElapsedApi");
            _GptTimeRemainingApi = new Parameter<bool>(this, "GptTimeRemainingApi");
            _GptVersionInfoApi = new Parameter<bool>(this, "GptVersionInfoApi");
            _GptVersionInfoApi.SetValue(false);
            _GptWakeupFunctionalityApi = new Parameter<bool>(this, "GptWakeupFunctionalityApi");
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
            new ContainerPropertyInformation("GptDeinitApi",EnumPropertyType.Reference,new System.Collections.Generic.List<string>{@"/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptDeinitApi"}),
            new ContainerPropertyInformation("GptEnableDisableNotificationApi",EnumPropertyType.Reference,new System.Collections.Generic.List<string>{@"/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptEnableDisableNotificationApi"}),
            new ContainerPropertyInformation("GptTimeElapsedApi",EnumPropertyType.Reference,new System.Collections.Generic.List<string>{@"/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeElapsedApi"}),
            new ContainerPropertyInformation("GptTimeRemainingApi",EnumPropertyType.Reference,new System.Collections.Generic.List<string>{@"/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeRemainingApi"}),
            new ContainerPropertyInformation("GptVersionInfoApi",EnumPropertyType.Reference,new System.Collections.Generic.List<string>{@"/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptVersionInfoApi"}),
            new ContainerPropertyInformation("GptWakeupFunctionalityApi",EnumPropertyType.Reference,new System.Collections.Generic.List<string>{@"/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptWakeupFunctionalityApi"}),
        };

        #region IGptConfigurationOfOptApiServices Members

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
            set
            {
                base.Description = value;
            }
            get
            {
                return base.Description;
            }
        }        
        #endregion


        private Parameter<bool> _GptDeinitApi;
        private Parameter<bool> _GptEnableDisableNotificationApi;
        private Parameter<bool> _GptTimeElapsedApi;
        private Parameter<bool> _GptTimeRemainingApi;
        private Parameter<bool> _GptVersionInfoApi;
        private Parameter<bool> _GptWakeupFunctionalityApi;
    }
}
