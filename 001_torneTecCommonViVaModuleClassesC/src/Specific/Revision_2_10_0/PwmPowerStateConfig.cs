namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("PwmPowerStateConfig")]
    [DescriptionAttribute("Each instance of this parameter defines a power state and the callback to be c" +
        "alled when this power state is reached.")]
    [UUIDAttribute("DSECUC:fb0e08f9-0dd0-4eca-af33-8db9c9b0e32c")]
    [ShortNameAttribute("PwmPowerStateConfig")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ComponentChild)]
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
        
        [CategoryAttribute("PwmPowerStateConfig")]
        [DescriptionAttribute("Each instance of this parameter describes a different power state supported b" +
            "y the PWM HW. It should be defined by the HW supplier and used by the PWMDriver " +
            "to reference specific HW configurations which set the PWM HW module in the refer" +
            "enced power state.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerState")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public long PwmPowerState
        {
            get
            {
                return _PwmPowerState.GetValue();
            }
            set
            {
                this._PwmPowerState.SetValue(value);
            }
        }
        
        [CategoryAttribute("PwmPowerStateConfig")]
        [DescriptionAttribute("Each instance of this parameter contains a reference to a power mode callback" +
            " defined in a CDD or IoHwAbs component.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerStateReadyCbkRef")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Symbolic)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public string PwmPowerStateReadyCbkRef
        {
            get
            {
                return _PwmPowerStateReadyCbkRef.GetValue();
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
            new ContainerPropertyInformation("PwmPowerState", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variant, new string[] {
                        "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerState"}),
            new ContainerPropertyInformation("PwmPowerStateReadyCbkRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variant, new string[] {
                        "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerStateReadyCbkRef"})};
        
        void IModuleContainer.SetName(System.String name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(System.String name)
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
        
        String IModuleContainer.Description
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
