namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using torneTec.Common.ViVaModuleClasses;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(enContainerType: torneTec.CmnEcuConfigBaseServices.EnumContainerType.CONFIGURATION)]
[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit")]
[System.ComponentModel.Browsable(false)]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcHwUnit")]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13")]
	[GeneratedCode(tool: "torneTec.CmnEcuConfigBaseServices", version: "25.2.0.523")]
	[System.ComponentModel.Category(category: "AdcHwUnit")]
	[System.ComponentModel.Description(description: "This container contains the Driver configuration (parameters) depending on grouping of channels")]
	public class AdcHwUnit : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IAdcHwUnit, torneTec.CmnEcuConfigBaseServices.IModuleContainer
	{

    #region Construction / Initialization

    public AdcHwUnit() : base()
    {
		_init();
    }

    public AdcHwUnit(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent,name)
    {
		_init();
    }

    #endregion

#region Field Definitions
private torneTec.CmnEcuConfigBaseServices.Parameter<long> _AdcClockFrequency;
private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcClockSource>> _AdcClockSource;
private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcHwUnitId> _AdcHwUnitId;
private torneTec.CmnEcuConfigBaseServices.Parameter<long> _AdcPrescale;
private torneTec.CmnEcuConfigBaseServices.Containers<AdcChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IAdcChannel> _AdcChannel;
private torneTec.CmnEcuConfigBaseServices.Containers<AdcGroup, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IAdcGroup> _AdcGroup;
#endregion

#region IAdcHwUnit Member

[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockFrequency")]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(enParameterType: torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE)]
[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(value: false)]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[System.ComponentModel.Category(category: "AdcHwUnit")]
	[System.ComponentModel.Description(description: "Frequency of the local Adc Hardware Unit clock.\r\n\t\t\tThis parameter is compulsory for the implementation on torneTec platforms, because the platform needs to simulate this frequency and cannot draw this information from the hardware. (kHz) ")]
	[System.ComponentModel.DefaultValue("25")]
	public long AdcClockFrequency
	{
		get
		{
			 return _AdcClockFrequency.GetValue(); 
		} // of getter
		set
		{
			 _AdcClockFrequency.SetValue(value); 
		} // of setter
	} // of property(long)
#endregion

#region IAdcHwUnit Member

[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockSource")]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(enParameterType: torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE)]
[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(value: false)]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[System.ComponentModel.Category(category: "AdcHwUnit")]
	[System.ComponentModel.Description(description: @"The ADC module specific clock input for the conversion  unit can")]
	[System.ComponentModel.DefaultValue("")]
	public Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcClockSource> AdcClockSource
	{
		get
		{
			 return _AdcClockSource.GetValue(); 
		} // of getter
		set
		{
			 _AdcClockSource.SetValue(value); 
		} // of setter
	} // of property(EnumAdcClockSource)?
#endregion

#region IAdcHwUnit Member

[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcHwUnitId")]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(enParameterType: torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE)]
[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(value: false)]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[System.ComponentModel.Category(category: "AdcHwUnit")]
	[System.ComponentModel.Description(description: "Description: Numeric ID of the HW Unit. This symbolic name allows accessing Hw Unit data. Enumeration literals are defined vendor specific.")]
	[System.ComponentModel.DefaultValue("")]
	public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcHwUnitId AdcHwUnitId
	{
		get
		{
			 return _AdcHwUnitId.GetValue(); 
		} // of getter
		set
		{
			 _AdcHwUnitId.SetValue(value); 
		} // of setter
	} // of property(EnumAdcHwUnitId)
#endregion

#region IAdcHwUnit Member

[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcPrescale")]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(enParameterType: torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE)]
[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(value: false)]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[System.ComponentModel.Category(category: "AdcHwUnit")]
	[System.ComponentModel.Description(description: @"Optional ADC module specific clock prescale factor, if supported by hardware.")]
	[System.ComponentModel.DefaultValue("1")]
	public long AdcPrescale
	{
		get
		{
			 return _AdcPrescale.GetValue(); 
		} // of getter
		set
		{
			 _AdcPrescale.SetValue(value); 
		} // of setter
	} // of property(long)
#endregion

#region IAdcHwUnit Member

[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel")]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REF)]
[System.ComponentModel.Browsable(false)]
[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcChannel")]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:46a1d868-c1cf-43a7-9f42-cc6208cb445a")]
	[System.ComponentModel.Category(category: "AdcChannel")]
	[System.ComponentModel.Description(description: "This container contains the channel configuration (parameters) depending on the hardware capability.")]
	public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IAdcChannel> AdcChannel
	{
		get
		{
			 return this._AdcChannel; 
		}
	} // of property(IConfigSetChoiceContainer)
#endregion

#region IAdcHwUnit Member

[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup")]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REF)]
[System.ComponentModel.Browsable(false)]
[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcGroup")]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cf736bb8-7119-440d-9ad8-d27f7290211f")]
	[System.ComponentModel.Category(category: "AdcGroup")]
	[System.ComponentModel.Description(description: "This container contains the Group configuration (parameters).")]
	public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IAdcGroup> AdcGroup
	{
		get
		{
			 return this._AdcGroup; 
		}
	} // of property(IConfigSetChoiceContainer)
#endregion

        #region IModule implementation

        override public IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        } // of GetPropertyInformation

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcClockFrequency", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockFrequency" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcClockSource", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockSource" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcHwUnitId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcHwUnitId" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcPrescale", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcPrescale" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcChannel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REF, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcGroup", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REF, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup" })
        };

        #endregion

		private void _init()
		{
			_AdcClockFrequency = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this,"AdcClockFrequency");
			_AdcClockFrequency.SetValue(25);
			
			_AdcClockSource = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcClockSource>>(this,"AdcClockSource");
			
			_AdcHwUnitId = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumAdcHwUnitId>(this,"AdcHwUnitId");
			
			_AdcPrescale = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this,"AdcPrescale");
			_AdcPrescale.SetValue(1);
			
			_AdcChannel = new torneTec.CmnEcuConfigBaseServices.Containers<AdcChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IAdcChannel>(this, false);

			_AdcGroup = new torneTec.CmnEcuConfigBaseServices.Containers<AdcGroup, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IAdcGroup>(this, false);

		}


		#region IModuleContainer member

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        } // of SetName

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        } // of CheckSetName

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference 
		{
			get { return this.DefinitionReference; }
		}
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
		{
			get	{return Description;}
			set	{Description = value;	}
		}
		#endregion

    }

}; // of namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
