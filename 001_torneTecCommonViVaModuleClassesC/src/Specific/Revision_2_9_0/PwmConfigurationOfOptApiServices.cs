namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using global::torneTec.CmnEcuConfigBaseServices; using global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
    using System.CodeDom.Compiler;
    using System.Collections.Generic; using System.ComponentModel; using System;
    using System.Xml; using System.Xml.Linq;


    #region Container for PwmConfigurationOfOptApiServices
    /// <summary>
    /// Each boolean switch adds or removes one optional driver service from the generated code, and
    /// the container occurs exactly once (multiplicity 1..1) under its definition path.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("PwmConfigurationOfOptApiServices")]
    [Description("")]
    [UUID("DSECUC:8603277b-a415-4251-a10e-1e70ac224a24")]
    [ShortName("PwmConfigurationOfOptApiServices")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Unknown)]
    public class PwmConfigurationOfOptApiServices : ContainerBase, IPwmConfigurationOfOptApiServices
    {
        /// <summary>
        /// Parameterless form for creating the container without a parent, for example when it is
        /// filled in afterwards.
        /// </summary>
        public PwmConfigurationOfOptApiServices()
        {
            _init();
        }

        /// <summary>
        /// Attaches the container to its parent under the given name before the parameters are
        /// created, so each Parameter&lt;bool&gt; is built with a container that already has its
        /// place.
        /// </summary>
        public PwmConfigurationOfOptApiServices(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [Category("PwmConfigurationOfOptApiServices")]
        [Description("Adds / removes the service Pwm_DeInit() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Mandatory)] 
        public bool PwmDeInitApi 
        { 
            // Reads go through the backing Parameter<bool> rather than a plain field, so whatever
            // value handling Parameter<bool> does applies to every access.
            get { return _PwmDeInitApi.GetValue(); }
            set { _PwmDeInitApi.SetValue(value); }
        }
        
        [Category("PwmConfigurationOfOptApiServices")]
        [Description("")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Mandatory)] 
        public bool PwmGetOutputState 
        { 
            get { return _PwmGetOutputState.GetValue(); }
            set { _PwmGetOutputState.SetValue(value); }
        }
        
        [Category("PwmConfigurationOfOptApiServices")]
        [Description("")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Mandatory)] 
        public bool PwmSetDutyCycle 
        { 
            get { return _PwmSetDutyCycle.GetValue(); }
            set { _PwmSetDutyCycle.SetValue(value); }
        }
        
        [Category("PwmConfigurationOfOptApiServices")]
        [Description("")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Mandatory)] 
        public bool PwmSetOutputToIdle 
        { 
            get { return _PwmSetOutputToIdle.GetValue(); }
            set { _PwmSetOutputToIdle.SetValue(value); }
        }
        
        [Category("PwmConfigurationOfOptApiServices")]
        [Description("")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Mandatory)] 
        public bool PwmSetPeriodAndDuty 
        { 
            get { return _PwmSetPeriodAndDuty.GetValue(); }
            set { _PwmSetPeriodAndDuty.SetValue(value); }
        }
        
        [Category("PwmConfigurationOfOptApiServices")]
        [Description("Switch to indicate that the Pwm_ GetVersionInfo is supported")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Mandatory)] 
        public bool PwmVersionInfoApi 
        { 
            get { return _PwmVersionInfoApi.GetValue(); }
            set { _PwmVersionInfoApi.SetValue(value); }
        }
        

        private Parameter<bool> _PwmDeInitApi;
        private Parameter<bool> _PwmGetOutputState;
        private Parameter<bool> _PwmSetDutyCycle;
        private Parameter<bool> _PwmSetOutputToIdle;
        private Parameter<bool> _PwmSetPeriodAndDuty;
        private Parameter<bool> _PwmVersionInfoApi;
        

        /// <summary>
        /// Both constructors call this, so the parameter objects exist whether the container is
        /// built standalone or attached to a parent; a property read before this runs would hit a
        /// null field.
        /// </summary>
        private void _init()
        {
            // The name strings passed here must match the property names and the entries in
            // propertyInformation exactly, so renaming one switch means changing all three places
            // together.
            _PwmDeInitApi = new Parameter<bool>(this, "PwmDeInitApi");
            _PwmGetOutputState = new Parameter<bool>(this, "PwmGetOutputState");
            _PwmSetDutyCycle = new Parameter<bool>(this, "PwmSetDutyCycle");
            _PwmSetOutputToIdle = new Parameter<bool>(this, "PwmSetOutputToIdle");
            _PwmSetPeriodAndDuty = new Parameter<bool>(this, "PwmSetPeriodAndDuty");
            _PwmVersionInfoApi = new Parameter<bool>(this, "PwmVersionInfoApi");
            // Only PwmVersionInfoApi gets an explicit starting value here, matching its
            // DefaultValue("false") attribute; the other five switches carry empty DefaultValue
            // attributes and are left as Parameter<bool> creates them.
            _PwmVersionInfoApi.SetValue(false);
        }

        /// <summary>
        /// Returns the same shared array on every call; callers that changed its elements would
        /// change them for all instances of this container.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Static and shared by every instance, so the array holds only per-type facts (name,
        /// mandatory flag, definition path) and never per-instance values.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation =
            new ContainerPropertyInformation[]
            {
                new ContainerPropertyInformation
                (   // PwmDeInitApi
                    "PwmDeInitApi", EnumPropertyType.Mandatory,
                    new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi"}
                ),
                new ContainerPropertyInformation
                (   // PwmGetOutputState
                    "PwmGetOutputState", EnumPropertyType.Mandatory,
                    new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState"}
                ),
                new ContainerPropertyInformation
                (   // PwmSetDutyCycle
                    "PwmSetDutyCycle", EnumPropertyType.Mandatory,
                    new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle"}
                ),
                new ContainerPropertyInformation
                (   // PwmSetOutputToIdle
                    "PwmSetOutputToIdle", EnumPropertyType.Mandatory,
                    new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle"}
                ),
                new ContainerPropertyInformation
                (   // PwmSetPeriodAndDuty
                    "PwmSetPeriodAndDuty", EnumPropertyType.Mandatory,
                    new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty"}
                ),
                new ContainerPropertyInformation
                (   // PwmVersionInfoApi
                    "PwmVersionInfoApi", EnumPropertyType.Mandatory,
                    new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi"}
                ),
            };
    }
    #endregion
}
