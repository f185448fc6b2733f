namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{ 
#pragma warning disable 649 
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

	/// <summary>
	/// Configuration of Pwm (Pulse Width Modulation) module.
	/// </summary>
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("Pwm")]
	[DescriptionAttribute("Configuration of Pwm (Pulse Width Modulation) module.")]
	[UUIDAttribute("DSECUC:cda677ce-4eff-4a6a-ae28-e1e4a6804414")]
	[ShortNameAttribute("Pwm")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Pwm")]
	[SupportedConfigVariantAttribute(@"VARIANT-POST-BUILD")]
	[SupportedConfigVariantAttribute(@"VARIANT-PRE-COMPILE")]
	public class Pwm : torneTec.CmnEcuConfigBaseServices.Module, IPwm
	{ 
		public Pwm(ModuleManager moduleManager) : base(moduleManager)
		{ 
            base.NamespaceURI = "http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Pwm";
            base.DefinitionReference = "/torneTec_Sim/Pwm";
            parameterDefinitionVersion = "3.1.0";
			_PwmChannelConfigSet = new Container<PwmChannelConfigSet>(this);
			_PwmConfigurationOfOptApiServices = new Container<PwmConfigurationOfOptApiServices>(this);
			_PwmGeneral = new Container<PwmGeneral>(this);
		}

		public override Type ImplementedInterface
		{ 
			get 
			{ 
				return typeof(IPwm);
			}
		}

		/// <summary>
		/// Gets the Pwm.PwmChannelConfigSet container
		/// This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.
		/// </summary>
		[CategoryAttribute("PwmChannelConfigSet")]
		[DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.")] 
		[UUIDAttribute("DSECUC:fc7980ef-f213-45b5-9ec3-c6c91914fbcd")]
		[ShortNameAttribute("PwmChannelConfigSet")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet")]
		[PropertyType(EnumPropertyType.IContainer)]
		[Browsable(false)]
		public IPwmChannelConfigSet PwmChannelConfigSet
		{
			get 
			{
				return _PwmChannelConfigSet.Item;
			}
		}

		/// <summary>
		/// Gets the Pwm.PwmConfigurationOfOptApiServices container
		/// </summary>
		[CategoryAttribute("PwmConfigurationOfOptApiServices")]
		[DescriptionAttribute("")] 
		[UUIDAttribute("DSECUC:8603277b-a415-4251-a10e-1e70ac224a24")]
		[ShortNameAttribute("PwmConfigurationOfOptApiServices")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
		[PropertyType(EnumPropertyType.IContainer)]
		[Browsable(false)]
		public IPwmConfigurationOfOptApiServices PwmConfigurationOfOptApiServices
		{
			get 
			{
				return _PwmConfigurationOfOptApiServices.Item;
			}
		}

		/// <summary>
		/// Gets the Pwm.PwmGeneral container
		/// </summary>
		[CategoryAttribute("PwmGeneral")]
		[DescriptionAttribute("")] 
		[UUIDAttribute("DSECUC:f58c30fb-28a6-41c1-a4e2-4d4f8305322c")]
		[ShortNameAttribute("PwmGeneral")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral")]
		[PropertyType(EnumPropertyType.IContainer)]
		[Browsable(false)]
		public IPwmGeneral PwmGeneral
		{
			get 
			{
				return _PwmGeneral.Item;
			}
		}

		/// <summary>
		/// Returns the PropertyStatus of all properties.
		/// </summary>
		/// <returns>PropertyStatus of all properties.</returns> 
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = 
			{
				new ContainerPropertyInformation(
					@"PwmChannelConfigSet", 
					EnumPropertyType.IContainer, 
					new string[] { @"/torneTec_Sim/Pwm/PwmChannelConfigSet" }),
				new ContainerPropertyInformation(
					@"PwmConfigurationOfOptApiServices", 
					EnumPropertyType.IContainer, 
					new string[] { @"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices" }),
				new ContainerPropertyInformation(
					@"PwmGeneral", 
					EnumPropertyType.IContainer, 
					new string[] { @"/torneTec_Sim/Pwm/PwmGeneral" })
			};
			
			
		private Container<PwmChannelConfigSet> _PwmChannelConfigSet;
		private Container<PwmConfigurationOfOptApiServices> _PwmConfigurationOfOptApiServices;
		private Container<PwmGeneral> _PwmGeneral;
	}

	/// <summary>
	/// This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.
	/// </summary>
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("PwmChannelConfigSet")]
	[DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.")]
	[UUIDAttribute("DSECUC:fc7980ef-f213-45b5-9ec3-c6c91914fbcd")]
	[ShortNameAttribute("PwmChannelConfigSet")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.MultipleInstances)]
	public class PwmChannelConfigSet : ContainerBase, IPwmChannelConfigSet, IModuleContainer
	{ 
		public PwmChannelConfigSet()
		{
			_init();
		}
		public PwmChannelConfigSet(IContainerHome parent, string name) : base(parent, name)
		{ 
			_init();
		}

		/// <summary>
		/// Gets the PwmChannel container
		/// Configuration of an individual PWM channel.
		/// </summary>
		[CategoryAttribute("PwmChannel")]
		[DescriptionAttribute("Configuration of an individual PWM channel.")] 
		[UUIDAttribute("DSECUC:039bcb5d-5418-495b-95b2-3ca6e51a6082")]
		[ShortNameAttribute("PwmChannel")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel")]
		[PropertyType(EnumPropertyType.IContainer)]
		[Browsable(false)]
		public IContainers<IPwmChannel> PwmChannel
		{
			get 
			{
				return _PwmChannel;
			}
		}

		private void _init()
		{
			_PwmChannel = new Containers<PwmChannel,IPwmChannel>(this,false);
		}

		/// <summary>
		/// Returns the PropertyStatus of all properties.
		/// </summary>
		/// <returns>PropertyStatus of all properties.</returns> 
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = 
			{
				new ContainerPropertyInformation(
					@"PwmChannel", 
					EnumPropertyType.IContainer, 
					new string[] { @"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel" })
			};
			
		#region IModuleContainer members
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
			
		private Containers<PwmChannel, IPwmChannel> _PwmChannel;
	}
}
#pragma warning restore 649 
