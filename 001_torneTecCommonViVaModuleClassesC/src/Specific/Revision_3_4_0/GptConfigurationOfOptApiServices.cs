using System.ComponentModel;
using System.Collections.Generic;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// This container contains all configuration switches for configuring optional API services of the GPT driver.
    /// </summary>
    [Category("GptConfigurationOfOptApiServices")]
    [Description("This container contains all configuration switches for configuring optional API services of the GPT driver.")]
    [UUID("DSECUC:72c0e9f9-42a4-4e1c-9a7a-822a821f18b0")]
    [ShortName("GptConfigurationOfOptApiServices")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.MODULE)]
    public class GptConfigurationOfOptApiServices : ContainerBase, IGptConfigurationOfOptApiServices
    {
        #region Constructors

        /// <summary />
        public GptConfigurationOfOptApiServices() : base()
        {
            initParameters();
        }

        /// <summary />
        public GptConfigurationOfOptApiServices(IContainerHome parent, string name) : base(parent, name)
        {
            initParameters();
        }
        #endregion Constructors

        #region Parameters

        private Parameter<bool> _GptDeinitApi;
        /// <summary>
        /// Adds / removes the service Gpt_DeInit() from the code.
        /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("Adds / removes the service Gpt_DeInit() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptDeinitApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.STANDARD)]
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

        private Parameter<bool> _GptEnableDisableNotificationApi;
        /// <summary>
        /// Adds / removes the services Gpt_EnableNotification() and Gpt_DisableNotification from the code.
        /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("Adds / removes the services Gpt_EnableNotification() and Gpt_DisableNotification from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptEnableDisableNotificationApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.STANDARD)]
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

        private Parameter<bool> _GptTimeElapsedApi;
        /// <summary>
        /// Adds / removes the service Gpt_GetTimeElapsed() from the code
        /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("Adds / removes the service Gpt_GetTimeElapsed() from the code")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeElapsedApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.STANDARD)]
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

        private Parameter<bool> _GptTimeRemainingApi;
        /// <summary>
        /// Adds / removes the service Gpt_GetTimeRemaining() from the code.
        /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("Adds / removes the service Gpt_GetTimeRemaining() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeRemainingApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.STANDARD)]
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

        private Parameter<bool> _GptVersionInfoApi;
        /// <summary>
        /// Adds / removes the service Gpt_GetVersionInfo() from the code.
        /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("Adds / removes the service Gpt_GetVersionInfo() from the code.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.STANDARD)]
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

        private Parameter<bool> _GptWakeupFunctionalityApi;
        /// <summary>
        /// Adds / removes the services Gpt_SetMode(), Gpt_EnableWakeup() Gpt_DisableWakeup() and Gpt_CheckWakeup() from the code.
        /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("Adds / removes the services Gpt_SetMode(), Gpt_EnableWakeup() Gpt_DisableWakeup() and Gpt_CheckWakeup() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptWakeupFunctionalityApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.STANDARD)]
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
        #endregion Parameters

        #region Initialization

        private void initParameters()
        {
            _GptDeinitApi = new Parameter<bool>(this, "GptDeinitApi");
            _GptEnableDisableNotificationApi = new Parameter<bool>(this, "GptEnableDisableNotificationApi");
            _GptTimeElapsedApi = new Parameter<bool>(this, "GptTimeElapsedApi");
            _GptTimeRemainingApi = new Parameter<bool>(this, "GptTimeRemainingApi");
            _GptVersionInfoApi = new Parameter<bool>(this, "GptVersionInfoApi");
            _GptVersionInfoApi.SetValue(false);
            _GptWakeupFunctionalityApi = new Parameter<bool>(this, "GptWakeupFunctionalityApi");
        }
        #endregion Initialization

        #region Property information

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("GptDeinitApi", EnumPropertyType.STANDARD, 
                new string[] {
                    "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptDeinitApi"
                }
            ),
            new ContainerPropertyInformation("GptEnableDisableNotificationApi", EnumPropertyType.STANDARD, 
                new string[] {
                    "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptEnableDisableNotificationApi"
                }
            ),
            new ContainerPropertyInformation("GptTimeElapsedApi", EnumPropertyType.STANDARD, 
                new string[] {
                    "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeElapsedApi"
                }
            ),
            new ContainerPropertyInformation("GptTimeRemainingApi", EnumPropertyType.STANDARD, 
                new string[] {
                    "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptTimeRemainingApi"
                }
            ),
            new ContainerPropertyInformation("GptVersionInfoApi", EnumPropertyType.STANDARD, 
                new string[] {
                    "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptVersionInfoApi"
                }
            ),
            new ContainerPropertyInformation("GptWakeupFunctionalityApi", EnumPropertyType.STANDARD, 
                new string[] {
                    "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices/GptWakeupFunctionalityApi"
                }
            )
        };

        /// <inheritdoc/>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;
        #endregion Property information
        #region IMOD explicit interface implementations

        void IModuleContainer.SetName(string name) => base.SetName(name);

        bool IModuleContainer.CheckSetName(string name) => base.CheckSetName(name);

        string IModuleContainer.DefinitionReference => base.DefinitionReference;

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
        #endregion IMOD explicit interface implementations
}
}
