namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    /// <generated/>
    [Category("AdcPowerStateConfig")]
    [Description("Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
    [UUID("DSECUC:e3464cc1-c0cc-4779-8e1f-768604e0d6bb")]
    [ShortName("AdcPowerStateConfig")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.MODULE_GLOBAL)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class AdcPowerStateConfig : ContainerBase, IAdcPowerStateConfig
    {
        private Parameter<Int64> _AdcPowerState;
        private Parameter<String> _AdcPowerStateReadyCbkRef;

        public AdcPowerStateConfig()
        {  
            _init();
        }
        
        public AdcPowerStateConfig(IContainerHome parent, string name) 
            : base(parent, name)
        {
            _init();
        }
        
        [Category("AdcPowerStateConfig")]
        [Description("Each instance of this parameter describes a different power state supported by the ADC HW. It should be defined by the HW supplier and used by the ADCDriver to reference specific HW configurations which set the  ADC HW module in the referenced power state.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerState")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.OPTIONAL)]
        public Int64 AdcPowerState
        {
            get { return _AdcPowerState.GetValue(); }
            set { _AdcPowerState.SetValue(value); }
        }

        [Category("AdcPowerStateConfig")]
        [Description("Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerStateReadyCbkRef")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FUNCTION_NAME_STRING)]
        [PropertyType(EnumPropertyType.OPTIONAL)]
        public string AdcPowerStateReadyCbkRef
        {
            get { return _AdcPowerStateReadyCbkRef.GetValue(); }
            set { _AdcPowerStateReadyCbkRef.SetValue(value); }
        }

        private void _init()
        {
			_AdcPowerState = new Parameter<Int64>(this, "AdcPowerState");
			_AdcPowerStateReadyCbkRef = new Parameter<String>(this, "AdcPowerStateReadyCbkRef");
        }

        #region IContainerPropertyInfo Members

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return AdcPowerStateConfig.propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
			new ContainerPropertyInformation("AdcPowerState", EnumPropertyType.OPTIONAL, 
				new List<string> { "/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerState" }),
			new ContainerPropertyInformation("AdcPowerStateReadyCbkRef", EnumPropertyType.OPTIONAL, 
				new List<string> { "/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerStateReadyCbkRef" })
        };

        #endregion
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
