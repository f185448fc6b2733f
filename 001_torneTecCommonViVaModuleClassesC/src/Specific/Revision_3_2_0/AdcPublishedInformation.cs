namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    /// <generated/>
    [Category("AdcPublishedInformation")]
    [Description("Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.")]
    [UUID("DSECUC:4f44fd34-e20b-4f5a-a1d9-6f6e029ea8cc")]
    [ShortName("AdcPublishedInformation")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcPublishedInformation")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.MODULE_GLOBAL)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class AdcPublishedInformation : ContainerBase, IAdcPublishedInformation
    {
        private Parameter<Boolean> _AdcChannelValueSigned;
        private Parameter<Boolean> _AdcGroupFirstChannelFixed;
        private Parameter<Int64> _AdcMaxChannelResolution;

        public AdcPublishedInformation()
        {  
            _init();
        }
        
        public AdcPublishedInformation(IContainerHome parent, string name) 
            : base(parent, name)
        {
            _init();
        }
        
        [Category("AdcPublishedInformation")]
        [Description("Information whether the result value of the ADC driver has sign information (true) or not (false). If the result shall be interpreted as signed value it shall apply to C-language rules.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcPublishedInformation/AdcChannelValueSigned")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.OPTIONAL)]
        public Boolean AdcChannelValueSigned
        {
            get { return _AdcChannelValueSigned.GetValue(); }
            set { _AdcChannelValueSigned.SetValue(value); }
        }

        [Category("AdcPublishedInformation")]
        [Description("Information whether the first channel of an ADC Channel group can be configured (false) or is fixed (true) to a value determined by the ADC HW Unit.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcPublishedInformation/AdcGroupFirstChannelFixed")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.OPTIONAL)]
        public Boolean AdcGroupFirstChannelFixed
        {
            get { return _AdcGroupFirstChannelFixed.GetValue(); }
            set { _AdcGroupFirstChannelFixed.SetValue(value); }
        }

        [Category("AdcPublishedInformation")]
        [Description("Maximum Channel resolution in bits (does not specify accuracy).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcPublishedInformation/AdcMaxChannelResolution")]
        [MinValue("1")]
        [MaxValue("63")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.OPTIONAL)]
        public Int64 AdcMaxChannelResolution
        {
            get { return _AdcMaxChannelResolution.GetValue(); }
            set { _AdcMaxChannelResolution.SetValue(value); }
        }

        private void _init()
        {
			_AdcChannelValueSigned = new Parameter<Boolean>(this, "AdcChannelValueSigned");
			_AdcGroupFirstChannelFixed = new Parameter<Boolean>(this, "AdcGroupFirstChannelFixed");
			_AdcMaxChannelResolution = new Parameter<Int64>(this, "AdcMaxChannelResolution");
        }

        #region IContainerPropertyInfo Members

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return AdcPublishedInformation.propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
			new ContainerPropertyInformation("AdcChannelValueSigned", EnumPropertyType.OPTIONAL, 
				new List<string> { "/torneTec_Sim/Adc/AdcPublishedInformation/AdcChannelValueSigned" }),
			new ContainerPropertyInformation("AdcGroupFirstChannelFixed", EnumPropertyType.OPTIONAL, 
				new List<string> { "/torneTec_Sim/Adc/AdcPublishedInformation/AdcGroupFirstChannelFixed" }),
			new ContainerPropertyInformation("AdcMaxChannelResolution", EnumPropertyType.OPTIONAL, 
				new List<string> { "/torneTec_Sim/Adc/AdcPublishedInformation/AdcMaxChannelResolution" })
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
