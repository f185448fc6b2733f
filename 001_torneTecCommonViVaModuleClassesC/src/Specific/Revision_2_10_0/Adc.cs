namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using torneTec.Common.ViVaModuleClasses;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc")]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Adc")]
[torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
[torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bb9c64b8-7f88-44ce-9ba7-2d43e578a811")]
	[GeneratedCode(tool: "torneTec.CmnEcuConfigBaseServices", version: "25.2.0.523")]
	[System.ComponentModel.Category(category: "Adc")]
	[System.ComponentModel.Description(description: "Configuration of the Adc (Analog Digital Conversion) module.")]
	public class Adc : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IAdc
	{
#region Field Definitions
private torneTec.CmnEcuConfigBaseServices.Container<AdcConfigSet> _AdcConfigSet;
private torneTec.CmnEcuConfigBaseServices.Container<AdcGeneral> _AdcGeneral;
private torneTec.CmnEcuConfigBaseServices.Container<AdcPublishedInformation> _AdcPublishedInformation;
#endregion

public Adc(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : base(moduleManager)
{
	this.NamespaceURI = "http://autosar.org/schema/r4.0";
	this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
	this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Adc";
	this.DefinitionReference = "/torneTec_Sim/Adc";
	this.parameterDefinitionVersion = "2.10.0";
	this._AdcConfigSet = new torneTec.CmnEcuConfigBaseServices.Container<AdcConfigSet>(this);
	this._AdcGeneral = new torneTec.CmnEcuConfigBaseServices.Container<AdcGeneral>(this);
	this._AdcPublishedInformation = new torneTec.CmnEcuConfigBaseServices.Container<AdcPublishedInformation>(this);

}

public override Type ImplementedInterface {get { return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IAdc); } }

#region IAdc Member

[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet")]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REF)]
[System.ComponentModel.Browsable(false)]
[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcConfigSet")]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157")]
	[System.ComponentModel.Category(category: "AdcConfigSet")]
	[System.ComponentModel.Description(description: "This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.")]
	public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IAdcConfigSet AdcConfigSet
	{
		get
		{
			 return this._AdcConfigSet.Item; 
		}
	} // of property(IConfigSetContainer)
#endregion

#region IAdc Member

[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral")]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REF)]
[System.ComponentModel.Browsable(false)]
[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcGeneral")]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fc05fc26-0a60-4b71-984d-a7cadac16ba0")]
	[System.ComponentModel.Category(category: "AdcGeneral")]
	[System.ComponentModel.Description(description: "General configuration (parameters) of the ADC Driver software module.")]
	public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IAdcGeneral AdcGeneral
	{
		get
		{
			 return this._AdcGeneral.Item; 
		}
	} // of property(IConfigSetContainer)
#endregion

#region IAdc Member

[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation")]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REF)]
[System.ComponentModel.Browsable(false)]
[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcPublishedInformation")]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4f44fd34-e20b-4f5a-a1d9-6f6e029ea8cc")]
	[System.ComponentModel.Category(category: "AdcPublishedInformation")]
	[System.ComponentModel.Description(description: "Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.")]
	public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IAdcPublishedInformation AdcPublishedInformation
	{
		get
		{
			 return this._AdcPublishedInformation.Item; 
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
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcConfigSet", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REF, new string[] { "/torneTec_Sim/Adc/AdcConfigSet" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcGeneral", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REF, new string[] { "/torneTec_Sim/Adc/AdcGeneral" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcPublishedInformation", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REF, new string[] { "/torneTec_Sim/Adc/AdcPublishedInformation" })
        };

        #endregion

    }

}; // of namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
