 using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Adc")]
    [Description("Configuration of the Adc (Analog Digital Conversion) module.")]
    [UUID("DSECUC:bb9c64b8-7f88-44ce-9ba7-2d43e578a811")]
    [ShortName("Adc")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Adc")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Adc : CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdc
    {
        #region Constructor
        public Adc(CmnEcuConfigBaseServices.ModuleManager moduleManager)
             : base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Adc";
            this.DefinitionReference = "/torneTec_Sim/Adc";
            this.parameterDefinitionVersion = "3.4.0";
            this._AdcConfigSet = new 
				torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Current.AdcConfigSet>(this);
            this._AdcGeneral = new 
				torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Current.AdcGeneral>(this);
            this._AdcPublishedInformation = new 
				torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Current.AdcPublishedInformation>(this);
        }
        #endregion
        #region Properties
        public override Type ImplementedInterface 
		{ 
			get { return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdc); }
		}
        private torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Current.AdcConfigSet> _AdcConfigSet;
        [Category("AdcConfigSet")]
        [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.")]
        [UUID("DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157")]
        [ShortName("AdcConfigSet")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet")]
        [PropertyType(CmnEcuConfigBaseServices.EnumPropertyType.ContainerType)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcConfigSet AdcConfigSet 
		{
			get { return this._AdcConfigSet.Item; }
		}
        private torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Current.AdcGeneral> _AdcGeneral;
        [Category("AdcGeneral")]
        [Description("General configuration (parameters) of the ADC Driver software module.")]
        [UUID("DSECUC:fc05fc26-0a60-4b71-984d-a7cadac16ba0")]
        [ShortName("AdcGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral")]
        [PropertyType(CmnEcuConfigBaseServices.EnumPropertyType.ContainerType)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcGeneral AdcGeneral 
		{
			get { return this._AdcGeneral.Item; }
		}
        private torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Current.AdcPublishedInformation> _AdcPublishedInformation;
        [Category("AdcPublishedInformation")]
        [Description("Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.")]
        [UUID("DSECUC:4f44fd34-e20b-4f5a-a1d9-6f6e029ea8cc")]
        [ShortName("AdcPublishedInformation")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcPublishedInformation")]
        [PropertyType(CmnEcuConfigBaseServices.EnumPropertyType.ContainerType)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcPublishedInformation AdcPublishedInformation 
		{
			get { return this._AdcPublishedInformation.Item; }
		}
        #endregion Properties
        #region Methods
		private static ContainerPropertyInformation[] propertyInformation
		   = new ContainerPropertyInformation[3]
	   {
			 new ContainerPropertyInformation(
				   name: @"AdcConfigSet",
				   propertyType: EnumPropertyType.ContainerType,
				   definitionReferences: new string[] 
				   {
					  @"/torneTec_Sim/Adc/AdcConfigSet",
				   }),
			 new ContainerPropertyInformation(
				   name: @"AdcGeneral",
				   propertyType: EnumPropertyType.ContainerType,
				   definitionReferences: new string[] 
				   {
					  @"/torneTec_Sim/Adc/AdcGeneral",
				   }),
			 new ContainerPropertyInformation(
				   name: @"AdcPublishedInformation",
				   propertyType: EnumPropertyType.ContainerType,
				   definitionReferences: new string[] 
				   {
					  @"/torneTec_Sim/Adc/AdcPublishedInformation",
				   })
	   };
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion Methods
	}
}
