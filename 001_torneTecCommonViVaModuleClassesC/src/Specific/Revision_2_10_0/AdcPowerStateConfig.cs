namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("AdcPowerStateConfig")]
    [DescriptionAttribute("Each instance of this parameter defines a power state and the callback to be called wh" +
        "en this power state is reached.")]
    [UUIDAttribute("DSECUC:e3464cc1-c0cc-4779-8e1f-768604e0d6bb")]
    [ShortNameAttribute("AdcPowerStateConfig")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.REFERENCE)]
    public class AdcPowerStateConfig : ContainerBase, IAdcPowerStateConfig
    {
        
        private Parameter<long> _AdcPowerState;
        
        private Parameter<string> _AdcPowerStateReadyCbkRef;
        
        #region Constructors and Initalizer

        public AdcPowerStateConfig() : 
                base()
        {
            _init();
        }
        
        public AdcPowerStateConfig(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        #endregion

        #region Value Parameter Property Handling

        [CategoryAttribute("AdcPowerStateConfig")]
        [DescriptionAttribute("Each instance of this parameter describes a different power state supported by th" +
            "e ADC HW. It should be defined by the HW supplier and used by the ADCDriver to re" +
            "ference specific HW configurations which set the  ADC HW module in the reference" +
            "d power state.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerState")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public long AdcPowerState
        {
            get
            {
                return this._AdcPowerState.GetValue();
            }
            set
            {
                this._AdcPowerState.SetValue(value);
            }
        }
        
        [CategoryAttribute("AdcPowerStateConfig")]
        [DescriptionAttribute("Each instance of this parameter contains a reference to a power mode callback d" +
            "efined in a CDD or IoHwAbs component.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerStateReadyCbkRef")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public string AdcPowerStateReadyCbkRef
        {
            get
            {
                return this._AdcPowerStateReadyCbkRef.GetValue();
            }
            set
            {
                this._AdcPowerStateReadyCbkRef.SetValue(value);
            }
        }
        #endregion

        #region Value Container Property Handling

        private void _init()
        {
            this._AdcPowerState = new Parameter<long>(this, "AdcPowerState");
            this._AdcPowerStateReadyCbkRef = new Parameter<string>(this, "AdcPowerStateReadyCbkRef");
        }
        #endregion

        #region Static Container Properties Handling

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("AdcPowerState", EnumPropertyType.VARIABLE, new string[] {
                            "/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerState"}),
                new ContainerPropertyInformation("AdcPowerStateReadyCbkRef", EnumPropertyType.VARIABLE, new string[] {
                            "/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerStateReadyCbkRef"})};
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion

        #region IM3ModuleContainer Implementation

        void CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        
        bool CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
       
        string CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference 
        { 
            get { return DefinitionReference; }
        }

        string CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get 
            {
                return Description;
            }
            set 
            {
                Description = value;
            }
        }
        #endregion
    }
}
