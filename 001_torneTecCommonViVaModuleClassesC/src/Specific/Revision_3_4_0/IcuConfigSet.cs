namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

	/// <summary>This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.</summary>
	[UUID("DSECUC:abc21a3e-55af-412b-9d78-9be0aada4265")]
	[ShortName("IcuConfigSet")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.STANDARD)]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("IcuConfigSet")]
	[Description("This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.")]
	public class IcuConfigSet : ContainerBase, IIcuConfigSet, IModuleContainer
	{
		public IcuConfigSet() : base()
		{
			_init();
		}
		public IcuConfigSet(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		private Parameter<long> _IcuMaxChannel;
		[Category("IcuConfigSet")]
		[Description("This parameter contains the number of Channels configured. It will be gathered by tools during the configuration stage.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuMaxChannel")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.PARAMETER)]
		public long IcuMaxChannel
		{
			get	{ return this._IcuMaxChannel.GetValue ();}
			set	{ this._IcuMaxChannel.SetValue(value); }
		}

		private Containers<IcuChannel, IIcuChannel> _IcuChannel;
		[Category("IcuChannel")]
		[Description("Configuration of an individual ICU channel.")]
		[UUID("DSECUC:9c878a7b-8c46-4efd-a04d-441adce7f5ac")]
		[ShortName("IcuChannel")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel")]
		[PropertyType(EnumPropertyType.VIRTUAL)]
		[Browsable(false)]
		public IContainers<IIcuChannel> IcuChannel
		{
			get { return this._IcuChannel; }
		}

		private void _init()
		{
			this._IcuMaxChannel = new Parameter<long>(this, @"IcuMaxChannel");
			this._IcuChannel    = new Containers<IcuChannel, IIcuChannel>(this, false);
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("IcuMaxChannel", EnumPropertyType.PARAMETER, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuMaxChannel"}),
			new ContainerPropertyInformation("IcuChannel", EnumPropertyType.VIRTUAL, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel"}),
		};

		#region IModuleContainer interface implementations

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
			get { return base.DefinitionReference; }
		}

		string IModuleContainer.Description
		{
			get{ return base.Description; }
			set { base.Description = value; }
		}

		#endregion
	}
}
