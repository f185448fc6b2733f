using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
    [ShortName("PwmConfigurationOfOptApiServices")]
    [UUID("DSECUC:8603277b-a415-4251-a10e-1e70ac224a24")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [ContainerType(EnumContainerType.Choice)]
    [Category("PwmConfigurationOfOptApiServices")]
    [Description("")]
    [Browsable(false)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class PwmConfigurationOfOptApiServices : ContainerBase, IPwmConfigurationOfOptApiServices
    {
        private Parameter<bool> _PwmDeInitApi;
        private Parameter<bool> _PwmGetOutputState;
        private Parameter<bool> _PwmSetDutyCycle;
        private Parameter<bool> _PwmSetOutputToIdle;
        private Parameter<bool> _PwmSetPeriodAndDuty;
        private Parameter<bool> _PwmVersionInfoApi;

        public PwmConfigurationOfOptApiServices() : base()
        {
            _init();
        }

        public PwmConfigurationOfOptApiServices(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [Category("PwmConfigurationOfOptApiServices")]
        [Description("Adds / removes the service Pwm_DeInit() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Standard)]
        public bool PwmDeInitApi
        {
            get
            {
                return _PwmDeInitApi.GetValue();
            }
            set
            {
                _PwmDeInitApi.SetValue(value);
            }
        }

        [Category("PwmConfigurationOfOptApiServices")]
        [Description("")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Standard)]
        public bool PwmGetOutputState
        {
            get
            {
                return _PwmGetOutputState.GetValue();
            }
            set
            {
                _PwmGetOutputState.SetValue(value);
            }
        }

        [Category("PwmConfigurationOfOptApiServices")]
        [Description("")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Standard)]
        public bool PwmSetDutyCycle
        {
            get
            {
                return _PwmSetDutyCycle.GetValue();
            }
            set
            {
                _PwmSetDutyCycle.SetValue(value);
            }
        }

        [Category("PwmConfigurationOfOptApiServices")]
        [Description("")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Standard)]
        public bool PwmSetOutputToIdle
        {
            get
            {
                return _PwmSetOutputToIdle.GetValue();
            }
            set
            {
                _PwmSetOutputToIdle.SetValue(value);
            }
        }

        [Category("PwmConfigurationOfOptApiServices")]
        [Description("")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Standard)]
        public bool PwmSetPeriodAndDuty
        {
            get
            {
                return _PwmSetPeriodAndDuty.GetValue();
            }
            set
            {
                _PwmSetPeriodAndDuty.SetValue(value);
            }
        }

        [Category("PwmConfigurationOfOptApiServices")]
        [Description("Switch to indicate that the Pwm_ GetVersionInfo is supported")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Standard)]
        public bool PwmVersionInfoApi
        {
            get
            {
                return _PwmVersionInfoApi.GetValue();
            }
            set
            {
                _PwmVersionInfoApi.SetValue(value);
            }
        }

        private void _init()
        {
            _PwmDeInitApi = new Parameter<bool>(this, nameof(PwmDeInitApi));
            _PwmGetOutputState = new Parameter<bool>(this, nameof(PwmGetOutputState));
            _PwmSetDutyCycle = new Parameter<bool>(this, nameof(PwmSetDutyCycle));
            _PwmSetOutputToIdle = new Parameter<bool>(this, nameof(PwmSetOutputToIdle));
            _PwmSetPeriodAndDuty = new Parameter<bool>(this, nameof(PwmSetPeriodAndDuty));
            _PwmVersionInfoApi = new Parameter<bool>(this, nameof(PwmVersionInfoApi));
            _PwmVersionInfoApi.SetValue(false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(nameof(PwmDeInitApi), EnumPropertyType.Standard,
                new string[] {
                    "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi"
                }
            ),
            new ContainerPropertyInformation(nameof(PwmGetOutputState), EnumPropertyType.Standard,
                new string[] {
                    "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState"
                }
            ),
            new ContainerPropertyInformation(nameof(PwmSetDutyCycle), EnumPropertyType.Standard,
                new string[] {
                    "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle"
                }
            ),
            new ContainerPropertyInformation(nameof(PwmSetOutputToIdle), EnumPropertyType.Standard,
                new string[] {
                    "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle"
                }
            ),
            new ContainerPropertyInformation(nameof(PwmSetPeriodAndDuty), EnumPropertyType.Standard,
                new string[] {
                    "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty"
                }
            ),
            new ContainerPropertyInformation(nameof(PwmVersionInfoApi), EnumPropertyType.Standard,
                new string[] {
                    "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi"
                }
            ),
        };

        #region IModuleContainer

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference => base.DefinitionReference;

        string IModuleContainer.Description { get => base.Description; set => base.Description = value; }

        #endregion
    }
}
