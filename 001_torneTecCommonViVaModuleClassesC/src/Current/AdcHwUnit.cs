using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("AdcHwUnit")]
    [Description("This container contains the Driver configuration (parameters) depending on grouping of channels")]
    [UUID("DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13")]
    [ShortName("AdcHwUnit")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(CmnEcuConfigBaseServices.EnumContainerType.SimpleContainer)]
    public class AdcHwUnit : CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcHwUnit
    {
        #region Constructor
        public AdcHwUnit()
            : base()
        {
            this._init();
        }
        public AdcHwUnit(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }
        #endregion Constructor
        #region Properties
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _AdcClockFrequency;
        [Category("AdcHwUnit")]
        [Description("Frequency of the local Adc Hardware Unit clock.\r\n\t\t\tThis parameter is compulsory for the implementation on torneTec platforms, because the platform needs to simulate this frequency and cannot draw this information from the hardware. (kHz) ")]
        [DefaultValue("25")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockFrequency")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]        
        [ParameterType(CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [PropertyType(CmnEcuConfigBaseServices.EnumPropertyType.value)]
        public long AdcClockFrequency 
        {
            get { return this._AdcClockFrequency.GetValue(); } 
            set { this._AdcClockFrequency.SetValue(value); } 
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcClockSource?> _AdcClockSource;
        [Category("AdcHwUnit")]
        [Description(@"The ADC module specific clock input for the conversion  unit can")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockSource")]
        [SymbolicNameValue(false)]        
        [ParameterType(CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
        [PropertyType(CmnEcuConfigBaseServices.EnumPropertyType.value)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcClockSource? AdcClockSource 
        {
            get { return this._AdcClockSource.GetValue(); } 
            set { this._AdcClockSource.SetValue(value); } 
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcHwUnitId> _AdcHwUnitId;
        [Category("AdcHwUnit")]
        [Description("Description: Numeric ID of the HW Unit. This symbolic name allows accessing Hw Unit data. Enumeration literals are defined vendor specific.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcHwUnitId")]
        [SymbolicNameValue(false)]        
        [ParameterType(CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
        [PropertyType(CmnEcuConfigBaseServices.EnumPropertyType.value)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcHwUnitId AdcHwUnitId 
        {
            get { return this._AdcHwUnitId.GetValue(); } 
            set { this._AdcHwUnitId.SetValue(value); } 
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _AdcPrescale;
        [Category("AdcHwUnit")]
        [Description("Optional ADC module specific clock prescale factor, if supported by hardware.")]
        [DefaultValue("1")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcPrescale")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]        
        [ParameterType(CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [PropertyType(CmnEcuConfigBaseServices.EnumPropertyType.value)]
        public long AdcPrescale 
        {
            get { return this._AdcPrescale.GetValue(); } 
            set { this._AdcPrescale.SetValue(value); } 
        }
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Current.AdcChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcChannel> _AdcChannel;
        [Category("AdcChannel")]
        [Description("This container contains the channel configuration (parameters) depending on the hardware capability.")]
        [UUID("DSECUC:46a1d868-c1cf-43a7-9f42-cc6208cb445a")]
        [ShortName("AdcChannel")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel")]
        [PropertyType(CmnEcuConfigBaseServices.EnumPropertyType.ContainerType)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcChannel> AdcChannel 
        {
            get { return  this._AdcChannel; } 
        }
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Current.AdcGroup, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcGroup> _AdcGroup;
        [Category("AdcGroup")]
        [Description("This container contains the Group configuration (parameters).")]
        [UUID("DSECUC:cf736bb8-7119-440d-9ad8-d27f7290211f")]
        [ShortName("AdcGroup")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup")]
        [PropertyType(CmnEcuConfigBaseServices.EnumPropertyType.ContainerType)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcGroup> AdcGroup 
        {
            get { return  this._AdcGroup; } 
        }
        #endregion Properties
        #region Methods
        private void _init()
        {
            this._AdcClockFrequency = new CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "AdcClockFrequency");
            this._AdcClockFrequency.SetValue(25);
            this._AdcClockSource = new CmnEcuConfigBaseServices.Parameter<System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcClockSource>>(this, "AdcClockSource");
            this._AdcHwUnitId = new CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcHwUnitId>(this, "AdcHwUnitId");
            this._AdcPrescale = new CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "AdcPrescale");
            this._AdcPrescale.SetValue(1);
            this._AdcChannel = new 
			torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Current.AdcChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcChannel>(this, false);
            this._AdcGroup = new 
			torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Current.AdcGroup, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcGroup>(this, false);
        }
        private static ContainerPropertyInformation[] propertyInformation
		   = new ContainerPropertyInformation[6]
	   {
			 new ContainerPropertyInformation(
				   name: @"AdcClockFrequency",
				   propertyType: EnumPropertyType.value,
				   definitionReferences: new string[] 
				   {
					  @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockFrequency",
				   }),
			 new ContainerPropertyInformation(
				   name: @"AdcClockSource",
				   propertyType: EnumPropertyType.value,
				   definitionReferences: new string[] 
				   {
					  @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockSource",
				   }),
			 new ContainerPropertyInformation(
				   name: @"AdcHwUnitId",
				   propertyType: EnumPropertyType.value,
				   definitionReferences: new string[] 
				   {
					  @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcHwUnitId",
				   }),
			 new ContainerPropertyInformation(
				   name: @"AdcPrescale",
				   propertyType: EnumPropertyType.value,
				   definitionReferences: new string[] 
				   {
					  @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcPrescale",
				   }),
			 new ContainerPropertyInformation(
				   name: @"AdcChannel",
				   propertyType: EnumPropertyType.ContainerType,
				   definitionReferences: new string[] 
				   {
					  @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel",
				   }),
			 new ContainerPropertyInformation(
				   name: @"AdcGroup",
				   propertyType: EnumPropertyType.ContainerType,
				   definitionReferences: new string[] 
				   {
					  @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup",
				   })
	   };
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion Methods
        #region Explicit Implementations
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
        #endregion
    }
}
