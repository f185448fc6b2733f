using System;
using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	/// <summary>Configuration of the Adc (Analog Digital Conversion) module.</summary>
	/// <item>DefinitionReference: "/torneTec_Sim/Adc"</item>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("Adc")]
	[DescriptionAttribute("Configuration of the Adc (Analog Digital Conversion) module.")]
	[UUIDAttribute("DSECUC:bb9c64b8-7f88-44ce-9ba7-2d43e578a811")]
	[ShortNameAttribute("Adc")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Adc")]
	[SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
	[SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
	public class Adc : Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IAdc
	{
		private Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.AdcConfigSet> _AdcConfigSet;
		private Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.AdcGeneral> _AdcGeneral;
		private Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.AdcPublishedInformation> _AdcPublishedInformation;
		public Adc(ModuleManager moduleManager) : 
				base(moduleManager)
		{
			this.NamespaceURI = "http://autosar.org/schema/r4.0";
			this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Adc";
			this.DefinitionReference = "/torneTec_Sim/Adc";
			parameterDefinitionVersion = "3.0.0";
			_AdcConfigSet = new Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.AdcConfigSet>(this);
			_AdcGeneral = new Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.AdcGeneral>(this);
			_AdcPublishedInformation = new Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.AdcPublishedInformation>(this);
		}

		public override Type ImplementedInterface
		{
			get
			{
				return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IAdc);
			}
		}

		/// <summary>This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.</summary>
		/// <item>Lower Multiplicity: 1</item>
		/// <item>Upper Multiplicity: 1</item>
		/// <item>DefinitionRef: "/torneTec_Sim/Adc/AdcConfigSet"</item>
		[CategoryAttribute("AdcConfigSet")]
		[DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.")]
		[UUIDAttribute("DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157")]
		[ShortNameAttribute("AdcConfigSet")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet")]
		[PropertyTypeAttribute(EnumPropertyType.AttributeProperty)]
		[BrowsableAttribute(false)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IAdcConfigSet AdcConfigSet
		{
			get
			{
				return _AdcConfigSet.Item;
			}
		}

		/// <summary>General configuration (parameters) of the ADC Driver software module.</summary>
		/// <item>Lower Multiplicity: 1</item>
		/// <item>Upper Multiplicity: 1</item>
		/// <item>DefinitionRef: "/torneTec_Sim/Adc/AdcGeneral"</item>
		[CategoryAttribute("AdcGeneral")]
		[DescriptionAttribute("General configuration (parameters) of the ADC Driver software module.")]
		[UUIDAttribute("DSECUC:fc05fc26-0a60-4b71-984d-a7cadac16ba0")]
		[ShortNameAttribute("AdcGeneral")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral")]
		[PropertyTypeAttribute(EnumPropertyType.AttributeProperty)]
		[BrowsableAttribute(false)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IAdcGeneral AdcGeneral
		{
			get
			{
				return _AdcGeneral.Item;
			}
		}

		/// <summary>Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.</summary>
		/// <item>Lower Multiplicity: 1</item>
		/// <item>Upper Multiplicity: 1</item>
		/// <item>DefinitionRef: "/torneTec_Sim/Adc/AdcPublishedInformation"</item>
		[CategoryAttribute("AdcPublishedInformation")]
		[DescriptionAttribute("Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.")]
		[UUIDAttribute("DSECUC:4f44fd34-e20b-4f5a-a1d9-6f6e029ea8cc")]
		[ShortNameAttribute("AdcPublishedInformation")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation")]
		[PropertyTypeAttribute(EnumPropertyType.AttributeProperty)]
		[BrowsableAttribute(false)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IAdcPublishedInformation AdcPublishedInformation
		{
			get
			{
				return _AdcPublishedInformation.Item;
			}
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("AdcConfigSet", EnumPropertyType.AttributeProperty, new string[] {"/torneTec_Sim/Adc/AdcConfigSet"}),
			new ContainerPropertyInformation("AdcGeneral", EnumPropertyType.AttributeProperty, new string[] {"/torneTec_Sim/Adc/AdcGeneral"}),
			new ContainerPropertyInformation("AdcPublishedInformation", EnumPropertyType.AttributeProperty, new string[] {"/torneTec_Sim/Adc/AdcPublishedInformation"}),
		};

	}

	/// <summary>This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.</summary>
	/// <item>DefinitionReference: "/torneTec_Sim/Adc/AdcConfigSet"</item>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("AdcConfigSet")]
	[DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.")]
	[UUIDAttribute("DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157")]
	[ShortNameAttribute("AdcConfigSet")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet")]
	[BrowsableAttribute(false)]
	[ContainerTypeAttribute(EnumContainerType.AttributeContainer)]
	public class AdcConfigSet : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IAdcConfigSet
	{
		private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.AdcHwUnit, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IAdcHwUnit> _AdcHwUnit;
		public AdcConfigSet()
		{
			_init();
		}
		public AdcConfigSet(IContainerHome parent, string name) : 
				base(parent, name)
		{
			_init();
		}

		/// <summary>This container contains the Driver configuration (parameters) depending on grouping of channels</summary>
		/// <item>Lower Multiplicity: 1</item>
		/// <item>Upper Multiplicity: N</item>
		/// <item>DefinitionRef: "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit"</item>
		[CategoryAttribute("AdcHwUnit")]
		[DescriptionAttribute("This container contains the Driver configuration (parameters) depending on grouping of channels")]
		[UUIDAttribute("DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13")]
		[ShortNameAttribute("AdcHwUnit")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit")]
		[PropertyTypeAttribute(EnumPropertyType.AttributeProperty)]
		[BrowsableAttribute(false)]
		public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IAdcHwUnit> AdcHwUnit
		{
			get
			{
				return _AdcHwUnit;
			}
		}
		private void _init()
		{
			_AdcHwUnit = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.AdcHwUnit, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IAdcHwUnit>(this, false);
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("AdcHwUnit", EnumPropertyType.AttributeProperty, new string[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit"}),
		};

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

	/// <summary>This container contains the Driver configuration (parameters) depending on grouping of channels</summary>
	/// <item>DefinitionReference: "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit"</item>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("AdcHwUnit")]
	[DescriptionAttribute("This container contains the Driver configuration (parameters) depending on grouping of channels")]
	[UUIDAttribute("DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13")]
	[ShortNameAttribute("AdcHwUnit")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit")]
	[BrowsableAttribute(false)]
	[ContainerTypeAttribute(EnumContainerType.AttributeContainer)]
	public class AdcHwUnit : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IAdcHwUnit
	{
		private Parameter<long> _AdcClockFrequency;
		private Parameter<System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumAdcClockSource>> _AdcClockSource;
		private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumAdcHwUnitId> _AdcHwUnitId;
		private Parameter<long> _AdcPrescale;
		private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.AdcChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IAdcChannel> _AdcChannel;
		private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.AdcGroup, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IAdcGroup> _AdcGroup;
		public AdcHwUnit()
		{
			_init();
		}
		public AdcHwUnit(IContainerHome parent, string name) : 
				base(parent, name)
		{
			_init();
		}

		/// <summary>
		/// Frequency of the local Adc Hardware Unit clock.
		///        This parameter is compulsory for the implementation on torneTec platforms, because the platform needs to simulate this frequency and cannot draw this information from the hardware. (kHz) 
		///   Minimum: 0 , Maximum: 65535
		/// </summary>
		/// <item>Lower Multiplicity: 1</item>
		/// <item>Upper Multiplicity: 1</item>
		/// <item>DefinitionRef: "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockFrequency"</item>
		[CategoryAttribute("AdcHwUnit")]
		[DescriptionAttribute("Frequency of the local Adc Hardware Unit clock.\r\n\t\t\tThis parameter is compulsory for the implementation on torneTec platforms, because the platform needs to simulate this frequency and cannot draw this information from the hardware. (kHz) ")]
		[DefaultValueAttribute("25")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockFrequency")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("65535")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.DefinitionProperty)]
		public long AdcClockFrequency
		{
			get
			{
				return _AdcClockFrequency.GetValue();
			}
			set
			{
				_AdcClockFrequency.SetValue(value);
			}
		}
		/// <summary>
		/// The ADC module specific clock input for the conversion  unit can
		/// </summary>
		/// <item>Lower Multiplicity: 0</item>
		/// <item>Upper Multiplicity: 1</item>
		/// <item>DefinitionRef: "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockSource"</item>
		[CategoryAttribute("AdcHwUnit")]
		[DescriptionAttribute("The ADC module specific clock input for the conversion  unit can")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockSource")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Enumeration)]
		[PropertyTypeAttribute(EnumPropertyType.DefinitionProperty)]
		public System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumAdcClockSource> AdcClockSource
		{
			get
			{
				return _AdcClockSource.GetValue();
			}
			set
			{
				_AdcClockSource.SetValue(value);
			}
		}
		/// <summary>
		/// Description: Numeric ID of the HW Unit. This symbolic name allows accessing Hw Unit data. Enumeration literals are defined vendor specific.
		/// </summary>
		/// <item>Lower Multiplicity: 1</item>
		/// <item>Upper Multiplicity: 1</item>
		/// <item>DefinitionRef: "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcHwUnitId"</item>
		[CategoryAttribute("AdcHwUnit")]
		[DescriptionAttribute("Description: Numeric ID of the HW Unit. This symbolic name allows accessing Hw Unit data. Enumeration literals are defined vendor specific.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcHwUnitId")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Enumeration)]
		[PropertyTypeAttribute(EnumPropertyType.DefinitionProperty)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumAdcHwUnitId AdcHwUnitId
		{
			get
			{
				return _AdcHwUnitId.GetValue();
			}
			set
			{
				_AdcHwUnitId.SetValue(value);
			}
		}
		/// <summary>
		/// Optional ADC module specific clock prescale factor, if supported by hardware.
		/// </summary>
		/// <item>Lower Multiplicity: 1</item>
		/// <item>Upper Multiplicity: 1</item>
		/// <item>DefinitionRef: "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcPrescale"</item>
		[CategoryAttribute("AdcHwUnit")]
		[DescriptionAttribute("Optional ADC module specific clock prescale factor, if supported by hardware.")]
		[DefaultValueAttribute("1")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcPrescale")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("65535")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.DefinitionProperty)]
		public long AdcPrescale
		{
			get
			{
				return _AdcPrescale.GetValue();
			}
			set
			{
				_AdcPrescale.SetValue(value);
			}
		}

		/// <summary>This container contains the channel configuration (parameters) depending on the hardware capability.</summary>
		/// <item>Lower Multiplicity: 1</item>
		/// <item>Upper Multiplicity: N</item>
		/// <item>DefinitionRef: "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel"</item>
		[CategoryAttribute("AdcChannel")]
		[DescriptionAttribute("This container contains the channel configuration (parameters) depending on the hardware capability.")]
		[UUIDAttribute("DSECUC:46a1d868-c1cf-43a7-9f42-cc6208cb445a")]
		[ShortNameAttribute("AdcChannel")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel")]
		[PropertyTypeAttribute(EnumPropertyType.AttributeProperty)]
		[BrowsableAttribute(false)]
		public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IAdcChannel> AdcChannel
		{
			get
			{
				return _AdcChannel;
			}
		}

		/// <summary>This container contains the Group configuration (parameters).</summary>
		/// <item>Lower Multiplicity: 1</item>
		/// <item>Upper Multiplicity: N</item>
		/// <item>DefinitionRef: "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup"</item>
		[CategoryAttribute("AdcGroup")]
		[DescriptionAttribute("This container contains the Group configuration (parameters).")]
		[UUIDAttribute("DSECUC:cf736bb8-7119-440d-9ad8-d27f7290211f")]
		[ShortNameAttribute("AdcGroup")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup")]
		[PropertyTypeAttribute(EnumPropertyType.AttributeProperty)]
		[BrowsableAttribute(false)]
		public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IAdcGroup> AdcGroup
		{
			get
			{
				return _AdcGroup;
			}
		}
		private void _init()
		{
			_AdcClockFrequency = new Parameter<long>(this, "AdcClockFrequency");
			_AdcClockFrequency.SetValue(25);
			_AdcClockSource = new Parameter<System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumAdcClockSource>>(this, "AdcClockSource");
			_AdcHwUnitId = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumAdcHwUnitId>(this, "AdcHwUnitId");
			_AdcPrescale = new Parameter<long>(this, "AdcPrescale");
			_AdcPrescale.SetValue(1);
			_AdcChannel = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.AdcChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IAdcChannel>(this, false);
			_AdcGroup = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.AdcGroup, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IAdcGroup>(this, false);
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("AdcClockFrequency", EnumPropertyType.DefinitionProperty, new string[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockFrequency"}),
			new ContainerPropertyInformation("AdcClockSource", EnumPropertyType.DefinitionProperty, new string[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockSource"}),
			new ContainerPropertyInformation("AdcHwUnitId", EnumPropertyType.DefinitionProperty, new string[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcHwUnitId"}),
			new ContainerPropertyInformation("AdcPrescale", EnumPropertyType.DefinitionProperty, new string[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcPrescale"}),
			new ContainerPropertyInformation("AdcChannel", EnumPropertyType.AttributeProperty, new string[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel"}),
			new ContainerPropertyInformation("AdcGroup", EnumPropertyType.AttributeProperty, new string[] {"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup"}),
		};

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
