using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Runtime.CompilerServices;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("GptConfigurationOfOptApiServices")]
    [DescriptionAttribute("This container contains all configuration switches for configuring optional API services of the GPT driver.")]
    [UUIDAttribute("DSECUC:72c0e9f9-42a4-4e1c-9a7a-822a821f18b0")]
    [ShortName("GptConfigurationOfOptApiServices")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Nonstandardized)]
    public class GptConfigurationOfOptApiServices: ContainerBase , torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IGptConfigurationOfOptApiServices
    {
        public GptConfigurationOfOptApiServices() : base()
        {
            _init();           
        }
        public GptConfigurationOfOptApiServices(IContainerHome parent, string name) : base(parent, name)
        {
             _init();       	
        }
        /// <summary>
        /// Adds / removes the service Gpt_DeInit() from the code.
        /// </summary>
        [CategoryAttribute("GptConfigurationOfOptApiServices")]
        [DescriptionAttribute("Adds / removes the service Gpt_DeInit() from the code.")]
        [DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptDeinitApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEANLITERALDEF)]
        [PropertyType(EnumPropertyType.singlevalue)]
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
        /// <summary>
        /// Adds / removes the services Gpt_EnableNotification() and Gpt_DisableNotification from the code.
        /// </summary>
        [CategoryAttribute("GptConfigurationOfOptApiServices")]
        [DescriptionAttribute("Adds / removes the services Gpt_EnableNotification() and Gpt_DisableNotification from the code.")]
        [DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptEnableDisableNotificationApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEANLITERALDEF)]
        [PropertyType(EnumPropertyType.singlevalue)]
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
        /// <summary>
        /// Adds / removes the service Gpt_GetTimeElapsed() from the code
        /// </summary>
        [CategoryAttribute("GptConfigurationOfOptApiServices")]
        [DescriptionAttribute("Adds / removes the service Gpt_GetTimeElapsed() from the code")]
        [DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeElapsedApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEANLITERALDEF)]
        [PropertyType(EnumPropertyType.singlevalue)]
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
        /// <summary>
        /// Adds / removes the service Gpt_GetTimeRemaining() from the code.
        /// </summary>
        [CategoryAttribute("GptConfigurationOfOptApiServices")]
        [DescriptionAttribute("Adds / removes the service Gpt_GetTimeRemaining() from the code.")]
        [DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeRemainingApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEANLITERALDEF)]
        [PropertyType(EnumPropertyType.singlevalue)]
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
        /// <summary>
        /// Adds / removes the service Gpt_GetVersionInfo() from the code.
        /// </summary>
        [CategoryAttribute("GptConfigurationOfOptApiServices")]
        [DescriptionAttribute("Adds / removes the service Gpt_GetVersionInfo() from the code.")]
        [DefaultValueAttribute("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEANLITERALDEF)]
        [PropertyType(EnumPropertyType.singlevalue)]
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
        /// <summary>
        /// Adds / removes the services Gpt_SetMode(), Gpt_EnableWakeup() Gpt_DisableWakeup() and Gpt_CheckWakeup() from the code.
        /// </summary>
        [CategoryAttribute("GptConfigurationOfOptApiServices")]
        [DescriptionAttribute("Adds / removes the services Gpt_SetMode(), Gpt_EnableWakeup() Gpt_DisableWakeup() and Gpt_CheckWakeup() from the code.")]
        [DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptWakeupFunctionalityApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEANLITERALDEF)]
        [PropertyType(EnumPropertyType.singlevalue)]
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
        /// <summary>
        /// Adds / removes the service Gpt_DeInit() from the code.
        /// </summary>        
        private Parameter<bool> _GptDeinitApi = null;
        /// <summary>
        /// Adds / removes the services Gpt_EnableNotification() and Gpt_DisableNotification from the code.
        /// </summary>        
        private Parameter<bool> _GptEnableDisableNotificationApi = null;
        /// <summary>
        /// Adds / removes the service Gpt_GetTimeElapsed() from the code
        /// </summary>        
        private Parameter<bool> _GptTimeElapsedApi = null;
        /// <summary>
        /// Adds / removes the service Gpt_GetTimeRemaining() from the code.
        /// </summary>        
        private Parameter<bool> _GptTimeRemainingApi = null;
        /// <summary>
        /// Adds / removes the service Gpt_GetVersionInfo() from the code.
        /// </summary>        
        private Parameter<bool> _GptVersionInfoApi = null;
        /// <summary>
        /// Adds / removes the services Gpt_SetMode(), Gpt_EnableWakeup() Gpt_DisableWakeup() and Gpt_CheckWakeup() from the code.
        /// </summary>        
        private Parameter<bool> _GptWakeupFunctionalityApi = null;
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
        
		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = 
		{
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("GptDeinitApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.singlevalue, new string[] { "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptDeinitApi" }),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("GptEnableDisableNotificationApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.singlevalue, new string[] { "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptEnableDisableNotificationApi" }),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("GptTimeElapsedApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.singlevalue, new string[] { "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeElapsedApi" }),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("GptTimeRemainingApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.singlevalue, new string[] { "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeRemainingApi" }),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("GptVersionInfoApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.singlevalue, new string[] { "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptVersionInfoApi" }),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("GptWakeupFunctionalityApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.singlevalue, new string[] { "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptWakeupFunctionalityApi" })
		};

        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                    return this.DefinitionReference;
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
}
