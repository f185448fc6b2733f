namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using torneTec.Common.ViVaModuleClasses;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(enContainerType: torneTec.CmnEcuConfigBaseServices.EnumContainerType.CONFIGURATION)]
[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet")]
[System.ComponentModel.Browsable(false)]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcConfigSet")]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157")]
	[GeneratedCode(tool: "torneTec.CmnEcuConfigBaseServices", version: "25.2.0.523")]
	[System.ComponentModel.Category(category: "AdcConfigSet")]
	[System.ComponentModel.Description(description: "This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.")]
	public class AdcConfigSet : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IAdcConfigSet, torneTec.CmnEcuConfigBaseServices.IModuleContainer
	{

    #region Construction / Initialization

    public AdcConfigSet() : base()
    {
		_init();
    }

    public AdcConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent,name)
    {
		_init();
    }

    #endregion

#region Field Definitions
private torneTec.CmnEcuConfigBaseServices.Containers<AdcHwUnit, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IAdcHwUnit> _AdcHwUnit;
#endregion

#region IAdcConfigSet Member

[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit")]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REF)]
[System.ComponentModel.Browsable(false)]
[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcHwUnit")]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13")]
	[System.ComponentModel.Category(category: "AdcHwUnit")]
	[System.ComponentModel.Description(description: "This container contains the Driver configuration (parameters) depending on grouping of channels")]
	public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IAdcHwUnit> AdcHwUnit
	{
		get
		{
			 return this._AdcHwUnit; 
		}
	} // of property(IConfigSetContainer)
#endregion

        #region IModule implementation

        override public IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        } // of GetPropertyInformation

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcHwUnit", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REF, new string[] { "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit" })
        };

        #endregion

		private void _init()
		{
			_AdcHwUnit = new torneTec.CmnEcuConfigBaseServices.Containers<AdcHwUnit, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IAdcHwUnit>(this, false);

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
