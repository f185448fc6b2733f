/*
 * Holds six Boolean switches that turn optional PWM driver services on or off, as one
 * configuration container. Both constructors call _init, which creates one Parameter<bool> per
 * switch and binds it to this container under the property's name. Only the version-info switch is
 * given a starting value. Each public property reads and writes through its Parameter object's
 * GetValue and SetValue, so the container keeps no plain bool fields. A static table describes the
 * six parameters for GetPropertyInformation, and explicit IModuleContainer members hand naming and
 * description work to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    using torneTec.CmnEcuConfigBaseServices;

    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

    /// <summary>
    /// no description available
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("PwmConfigurationOfOptApiServices")]
    [Description("")]
    [UUIDAttribute("DSECUC:8603277b-a415-4251-a10e-1e70ac224a24")]
    [ShortNameAttribute("PwmConfigurationOfOptApiServices")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Choice)]
    public class PwmConfigurationOfOptApiServices : ContainerBase, IPwmConfigurationOfOptApiServices
    {
        /// <summary>
        /// A single array shared by every instance, with one entry per property. Each entry pairs
        /// the property name with EnumPropertyType.Parameter and its definition path. The names
        /// match the strings passed to the Parameter constructors in _init and the DefinitionRef
        /// attributes on the properties, so keep all three in step when one changes.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{new ContainerPropertyInformation("PwmDeInitApi", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi"}), new ContainerPropertyInformation("PwmGetOutputState", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState"}), new ContainerPropertyInformation("PwmSetDutyCycle", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle"}), new ContainerPropertyInformation("PwmSetOutputToIdle", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle"}), new ContainerPropertyInformation("PwmSetPeriodAndDuty", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty"}), new ContainerPropertyInformation("PwmVersionInfoApi", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi"})};
        /// <summary>
        /// These backing objects stay null until _init runs. Every property getter and setter
        /// dereferences them, so they must be created before any property is touched; both
        /// constructors make sure of that.
        /// </summary>
        private Parameter<bool> _PwmDeInitApi;
        private Parameter<bool> _PwmGetOutputState;
        private Parameter<bool> _PwmSetDutyCycle;
        private Parameter<bool> _PwmSetOutputToIdle;
        private Parameter<bool> _PwmSetPeriodAndDuty;
        private Parameter<bool> _PwmVersionInfoApi;

        /// <summary>
        /// Creates an instance of PwmConfigurationOfOptApiServices service.
        /// </summary>
        public PwmConfigurationOfOptApiServices() 
        {
            // With no parent or name given, ContainerBase uses its own defaults. _init must still
            // run here so the properties have backing objects.
            _init();
        }
        
        /// <summary>
        /// Creates an instance of PwmConfigurationOfOptApiServices service.
        /// </summary>
        public PwmConfigurationOfOptApiServices(IContainerHome parent, string name) : 
                base(parent, name)
        {
            // The base constructor runs before this body, so the Parameter objects in _init are
            // created after the container has received its parent and name.
            _init();
        }
        
        ///<summary>
        ///Adds / removes the service Pwm_DeInit() from the code.
        ///</summary>
        ///<value>
        ///True|False
        ///</value>
        [Category("PwmConfigurationOfOptApiServices")]
        [Description("Adds / removes the service Pwm_DeInit() from the code.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public Boolean PwmDeInitApi 
        { 
            get 
            {
                // The value comes from the Parameter object. What it returns before anything is
                // set depends on Parameter<bool>, because _init seeds only PwmVersionInfoApi.
                return _PwmDeInitApi.GetValue();
            }
            set 
            {
                // The value goes through Parameter.SetValue, so whatever handling that method
                // applies also happens here.
                _PwmDeInitApi.SetValue(value);
            }
        }
        
        ///<value>
        ///True|False
        ///</value>
        [Category("PwmConfigurationOfOptApiServices")]
        [Description("")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public Boolean PwmGetOutputState 
        { 
            get 
            {
                // Unseeded like PwmDeInitApi, so an unset value is whatever Parameter<bool>
                // reports by default.
                return _PwmGetOutputState.GetValue();
            }
            set 
            {
                _PwmGetOutputState.SetValue(value);
            }
        }
        
        ///<value>
        ///True|False
        ///</value>
        [Category("PwmConfigurationOfOptApiServices")]
        [Description("")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public Boolean PwmSetDutyCycle 
        { 
            get 
            {
                // Unseeded switch: the same read path as the others, straight from the Parameter
                // object.
                return _PwmSetDutyCycle.GetValue();
            }
            set 
            {
                _PwmSetDutyCycle.SetValue(value);
            }
        }
        
        ///<value>
        ///True|False
        ///</value>
        [Category("PwmConfigurationOfOptApiServices")]
        [Description("")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public Boolean PwmSetOutputToIdle 
        { 
            get 
            {
                // Unseeded switch: reads straight from its Parameter object.
                return _PwmSetOutputToIdle.GetValue();
            }
            set 
            {
                _PwmSetOutputToIdle.SetValue(value);
            }
        }
        
        ///<value>
        ///True|False
        ///</value>
        [Category("PwmConfigurationOfOptApiServices")]
        [Description("")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public Boolean PwmSetPeriodAndDuty 
        { 
            get 
            {
                // Unseeded switch: reads straight from its Parameter object.
                return _PwmSetPeriodAndDuty.GetValue();
            }
            set 
            {
                _PwmSetPeriodAndDuty.SetValue(value);
            }
        }
        
        ///<summary>
        ///Switch to indicate that the Pwm_ GetVersionInfo is supported
        ///</summary>
        ///<value>
        ///True|False
        ///</value>
        [Category("PwmConfigurationOfOptApiServices")]
        [Description("Switch to indicate that the Pwm_ GetVersionInfo is supported")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public Boolean PwmVersionInfoApi 
        { 
            get 
            {
                // This is the only switch that _init seeds, so on a fresh instance it reads false
                // until a caller sets it.
                return _PwmVersionInfoApi.GetValue();
            }
            set 
            {
                _PwmVersionInfoApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Builds the six backing parameters, passing this container as owner and the property name
        /// as key. It runs once per construction, and calling it again would replace the objects
        /// and drop their values.
        /// </summary>
        private void _init()
        {
            _PwmDeInitApi = new Parameter<Boolean>(this, "PwmDeInitApi");
            _PwmGetOutputState = new Parameter<Boolean>(this, "PwmGetOutputState");
            _PwmSetDutyCycle = new Parameter<Boolean>(this, "PwmSetDutyCycle");
            _PwmSetOutputToIdle = new Parameter<Boolean>(this, "PwmSetOutputToIdle");
            _PwmSetPeriodAndDuty = new Parameter<Boolean>(this, "PwmSetPeriodAndDuty");
            _PwmVersionInfoApi = new Parameter<Boolean>(this, "PwmVersionInfoApi");
            // This seed matches DefaultValueAttribute("false") on PwmVersionInfoApi. The other
            // five switches declare DefaultValueAttribute("") and get no seed.
            _PwmVersionInfoApi.SetValue(false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Every instance returns the same static array rather than a copy, so the result
            // describes the type and not this object's values.
            return propertyInformation;
        }

        /// <summary>
        /// This explicit interface member is reachable only through an IModuleContainer reference.
        /// It passes the new name to the base class unchanged.
        /// </summary>
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Returns the base class's verdict unchanged, so any rules for valid names are enforced
        /// there, not here.
        /// </summary>
        bool IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Through the interface this is read-only; the value comes from ContainerBase and not from
        /// the DefinitionRef attribute on this class.
        /// </summary>
        String IModuleContainer.DefinitionReference
        {
            get => base.DefinitionReference;
        }

        /// <summary>
        /// Both get and set go straight to the base class's Description. This is separate from the
        /// empty [Description] attribute on the class.
        /// </summary>
        String IModuleContainer.Description
        {
            get => base.Description;
            set => base.Description = value;
        }
    }
}
