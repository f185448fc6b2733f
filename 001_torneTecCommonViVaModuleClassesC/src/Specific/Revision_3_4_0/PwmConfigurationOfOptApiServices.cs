using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [Category(@"PwmConfigurationOfOptApiServices")]
    [Description(@"")]
    [UUID(@"DSECUC:8603277b-a415-4251-a10e-1e70ac224a24")]
    [ShortName(@"PwmConfigurationOfOptApiServices")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class PwmConfigurationOfOptApiServices : ContainerBase, IPwmConfigurationOfOptApiServices
    {
        #region Member

        private Parameter<bool> _PwmDeInitApi;
        private Parameter<bool> _PwmGetOutputState;
        private Parameter<bool> _PwmSetDutyCycle;
        private Parameter<bool> _PwmSetOutputToIdle;
        private Parameter<bool> _PwmSetPeriodAndDuty;
        private Parameter<bool> _PwmVersionInfoApi;

        #endregion

        #region Constructor

        /// <summary>
        /// Standard constructor of the class PwmConfigurationOfOptApiServices.
        /// </summary>
        public PwmConfigurationOfOptApiServices(): base()
        {
            _init();
        }

        /// <summary>
        /// Constructor of the class PwmConfigurationOfOptApiServices for setting the parent and short name of this instance.
        /// </summary>
        /// <param name="parent">Parent of this instance.</param>
        /// <param name="name">Short name of this instance.</param>
        public PwmConfigurationOfOptApiServices(IContainerHome parent, string name): base(parent, name)
        {
            _init();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Adds / removes the service Pwm_DeInit() from the code.
        /// </summary>
        [Category(@"PwmConfigurationOfOptApiServices")]
        [Description(@"Adds / removes the service Pwm_DeInit() from the code.")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.MixedString)]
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

        [Category(@"PwmConfigurationOfOptApiServices")]
        [Description(@"")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.MixedString)]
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

        [Category(@"PwmConfigurationOfOptApiServices")]
        [Description(@"")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.MixedString)]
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

        [Category(@"PwmConfigurationOfOptApiServices")]
        [Description(@"")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.MixedString)]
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

        [Category(@"PwmConfigurationOfOptApiServices")]
        [Description(@"")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.MixedString)]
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

        /// <summary>
        /// Switch to indicate that the Pwm_ GetVersionInfo is supported
        /// </summary>
        [Category(@"PwmConfigurationOfOptApiServices")]
        [Description(@"Switch to indicate that the Pwm_ GetVersionInfo is supported")]
        [DefaultValue(@"false")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.MixedString)]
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
            _PwmDeInitApi = new Parameter<bool>((IContainerHome)this, @"PwmDeInitApi");
            _PwmGetOutputState = new Parameter<bool>((IContainerHome)this, @"PwmGetOutputState");
            _PwmSetDutyCycle = new Parameter<bool>((IContainerHome)this, @"PwmSetDutyCycle");
            _PwmSetOutputToIdle = new Parameter<bool>((IContainerHome)this, @"PwmSetOutputToIdle");
            _PwmSetPeriodAndDuty = new Parameter<bool>((IContainerHome)this, @"PwmSetPeriodAndDuty");
            _PwmVersionInfoApi = new Parameter<bool>((IContainerHome)this, @"PwmVersionInfoApi");
            _PwmVersionInfoApi.SetValue( false);
        }

        #endregion

        #region Methods

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(
                @"PwmDeInitApi"
                , EnumPropertyType.MixedString
                , new string[]{@"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi"}),
            new ContainerPropertyInformation(
                @"PwmGetOutputState"
                , EnumPropertyType.MixedString
                , new string[]{@"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState"}),
            new ContainerPropertyInformation(
                @"PwmSetDutyCycle"
                , EnumPropertyType.MixedString
                , new string[]{@"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle"}),
            new ContainerPropertyInformation(
                @"PwmSetOutputToIdle"
                , EnumPropertyType.MixedString
                , new string[]{@"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle"}),
            new ContainerPropertyInformation(
                @"PwmSetPeriodAndDuty"
                , EnumPropertyType.MixedString
                , new string[]{@"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty"}),
            new ContainerPropertyInformation(
                @"PwmVersionInfoApi"
                , EnumPropertyType.MixedString
                , new string[]{@"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi"})
        };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region interface IModuleContainer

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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }


        #endregion

        #endregion
    }
}
