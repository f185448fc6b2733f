// CmnEcuConfigBaseServices Version 25.2.0.523
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using System.Xml.Serialization;
#pragma warning disable 1591, 0108, 414
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	/// <summary>
	/// <para>This container includes the configuration parameters and sub containers of the torneTec Shu module.</para>
	/// <para/>
	/// <para>Multiplicity: 1</para>
	/// </summary>
	[Category("ShuConfigSet")]
	[Description("This container includes the configuration parameters and sub containers of the torneTec Shu module.")]
	[ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ECU)]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Browsable(false)]
	[UUID("DSECUC:0ac9ff7b-bf5f-425c-91c1-3c28be705150")]
	[ShortName("ShuConfigSet")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Shu/ShuConfigSet")]
	public class ShuConfigSet: ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Current.IShuConfigSet, torneTec.CmnEcuConfigBaseServices.IModuleContainer
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public ShuConfigSet()
		{
			_init();
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public ShuConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		private Containers<ShuChannel, Common.ViVaModuleInterfaces.Interfaces.Current.IShuChannel> _ShuChannel;

		/// <summary>
		/// <para/>
		/// <para/>
		/// <para>Multiplicity: 0..*</para>
		/// </summary>
		[Browsable(false)]
		[Category("ShuChannel")]
		[Description("Configuration of an individual Shu channel.")]
		[PropertyType(EnumPropertyType.VARIANT_IMPLEMENTATION)]
		[UUID("DSECUC:2c704f3d-97cc-48d6-8d1d-dcaec08ab9bf")]
		[ShortName("ShuChannel")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel")]
		public IContainers<Common.ViVaModuleInterfaces.Interfaces.Current.IShuChannel>  ShuChannel 
		{
			get { return _ShuChannel; }
		}

		private void _init()
		{
			_ShuChannel = new Containers<ShuChannel, Common.ViVaModuleInterfaces.Interfaces.Current.IShuChannel>(this, false);
		}

		/// <summary>
		/// Get propertyinformation, only for parameters.
		/// </summary>
		/// <returns></returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		//Internally used hard coded information about properties.
		static ContainerPropertyInformation[] propertyInformation =
				{
					new ContainerPropertyInformation("ShuChannel", EnumPropertyType.VARIANT_IMPLEMENTATION, new string[] { "/torneTec_Sim/Shu/ShuConfigSet/ShuChannel" }),
				};
		void IModuleContainer.SetName(string name)
		{
			this.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return CheckSetName(name);
		}
		string IModuleContainer.DefinitionReference
		{
			get { return this.DefinitionReference; }
		}
		string IModuleContainer.Description
		{
			get { return this.Description; }
			set { this.Description = value; }
		}
	}
}
#pragma warning restore 1591, 0108, 414
