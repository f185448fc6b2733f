namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("AdcPublishedInformation")]
    [DescriptionAttribute("Additional published parameters not covered by Common Published Information. Note " +
        "that these parameters have PUBLISHED-INFORMATION configuration class setting, si" +
        "nce they are published information.")]
    [UUIDAttribute("DSECUC:4f44fd34-e20b-4f5a-a1d9-6f6e029ea8cc")]
    [ShortNameAttribute("AdcPublishedInformation")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.REFERENCE)]
    public class AdcPublishedInformation : ContainerBase, IAdcPublishedInformation
    {
        
        private Parameter<bool> _AdcChannelValueSigned;
        
        private Parameter<bool> _AdcGroupFirstChannelFixed;
        
        private Parameter<long> _AdcMaxChannelResolution;
        
        #region Constructors and Initalizer

        public AdcPublishedInformation() : 
                base()
        {
            _init();
        }
        
        public AdcPublishedInformation(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        #endregion

        #region Value Parameter Property Handling

        [CategoryAttribute("AdcPublishedInformation")]
        [DescriptionAttribute("Information whether the result value of the ADC driver has sign information (tr" +
            "ue) or not (false). If the result shall be interpreted as signed value it shall" +
            " apply to C-language rules.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation/AdcChannelValueSigned")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public bool AdcChannelValueSigned
        {
            get
            {
                return this._AdcChannelValueSigned.GetValue();
            }
            set
            {
                this._AdcChannelValueSigned.SetValue(value);
            }
        }
        
        [CategoryAttribute("AdcPublishedInformation")]
        [DescriptionAttribute("Information whether the first channel of an ADC Channel group can be configured" +
            " (false) or is fixed (true) to a value determined by the ADC HW Unit.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation/AdcGroupFirstChannelFixed")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public bool AdcGroupFirstChannelFixed
        {
            get
            {
                return this._AdcGroupFirstChannelFixed.GetValue();
            }
            set
            {
                this._AdcGroupFirstChannelFixed.SetValue(value);
            }
        }
        
        [CategoryAttribute("AdcPublishedInformation")]
        [DescriptionAttribute("Maximum Channel resolution in bits (does not specify accuracy).")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation/AdcMaxChannelResolution")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("63")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public long AdcMaxChannelResolution
        {
            get
            {
                return this._AdcMaxChannelResolution.GetValue();
            }
            set
            {
                this._AdcMaxChannelResolution.SetValue(value);
            }
        }
        #endregion

        #region Value Container Property Handling

        private void _init()
        {
            this._AdcChannelValueSigned = new Parameter<bool>(this, "AdcChannelValueSigned");
            this._AdcGroupFirstChannelFixed = new Parameter<bool>(this, "AdcGroupFirstChannelFixed");
            this._AdcMaxChannelResolution = new Parameter<long>(this, "AdcMaxChannelResolution");
        }
        #endregion

        #region Static Container Properties Handling

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("AdcChannelValueSigned", EnumPropertyType.VARIABLE, new string[] {
                            "/torneTec_Sim/Adc/AdcPublishedInformation/AdcChannelValueSigned"}),
                new ContainerPropertyInformation("AdcGroupFirstChannelFixed", EnumPropertyType.VARIABLE, new string[] {
                            "/torneTec_Sim/Adc/AdcPublishedInformation/AdcGroupFirstChannelFixed"}),
                new ContainerPropertyInformation("AdcMaxChannelResolution", EnumPropertyType.VARIABLE, new string[] {
                            "/torneTec_Sim/Adc/AdcPublishedInformation/AdcMaxChannelResolution"})};
        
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
