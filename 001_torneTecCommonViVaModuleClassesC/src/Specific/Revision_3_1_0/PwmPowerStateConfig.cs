namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    /// <summary>
    /// Each instance of this parameter defines a power state and the callback
    /// to be called when this power state is reached.
    /// </summary>
    [UUIDAttribute("DSECUC:fb0e08f9-0dd0-4eca-af33-8db9c9b0e32c")]
    [ShortNameAttribute("PwmPowerStateConfig")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.BswContainer)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("PwmPowerStateConfig")]
    [Description("Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
    public class PwmPowerStateConfig : ContainerBase, IPwmPowerStateConfig
    {
        private Parameter<long> _PwmPowerState;
        private Parameter<string> _PwmPowerStateReadyCbkRef;

        public PwmPowerStateConfig()
        {
            this._init();
        }

        public PwmPowerStateConfig(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Each instance of this parameter describes a different power state supported by
        /// the PWM HW. It should be defined by the HW supplier and used by the PWMDriver
        /// to reference specific HW configurations which set the PWM HW module in the
        /// referenced power state.
        /// </summary>
        [Category("PwmPowerStateConfig")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerState")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Common)]
        [Description("Each instance of this parameter describes a different power state supported by the PWM HW. It should be defined by the HW supplier and used by the PWMDriver to reference specific HW configurations which set the PWM HW module in the referenced power state.")]
        public long PwmPowerState
        {
            get
            {
                return this._PwmPowerState.GetValue();
            }
            set
            {
                this._PwmPowerState.SetValue(value);
            }
        }

        /// <summary>
        /// Each instance of this parameter contains a reference to a power mode callback
        /// defined in a CDD or IoHwAbs component.
        /// </summary>
        [Category("PwmPowerStateConfig")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerStateReadyCbkRef")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Common)]
        [Description("Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.")]
        public string PwmPowerStateReadyCbkRef
        {
            get
            {
                return this._PwmPowerStateReadyCbkRef.GetValue();
            }
            set
            {
                this._PwmPowerStateReadyCbkRef.SetValue(value);
            }
        }

        private void _init()
        {
            this._PwmPowerState = new Parameter<long>(this, "PwmPowerState");
            this._PwmPowerStateReadyCbkRef = new Parameter<string>(this, "PwmPowerStateReadyCbkRef");
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return PwmPowerStateConfig.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("PwmPowerState", EnumPropertyType.Common, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerState"}),
                new ContainerPropertyInformation("PwmPowerStateReadyCbkRef", EnumPropertyType.Common, new string[] {
                            "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerStateReadyCbkRef"})};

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
