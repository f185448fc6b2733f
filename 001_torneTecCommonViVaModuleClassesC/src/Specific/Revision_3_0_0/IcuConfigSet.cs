namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
	
	[UUIDAttribute("DSECUC:abc21a3e-55af-412b-9d78-9be0aada4265")]
	[ShortNameAttribute("IcuConfigSet")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet")]
	[Category("IcuConfigSet")]
	[Description("This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.General)]
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class IcuConfigSet : ContainerBase, IIcuConfigSet, IModuleContainer
	{
		public IcuConfigSet() : 
				base()
		{
			this._init();
		}
		
		public IcuConfigSet(IContainerHome parent, string name) : 
				base(parent, name)
		{
			this._init();
		}
		
		Parameter<long> _IcuMaxChannel;
		
		[Category("IcuConfigSet")]
		[Description("This parameter contains the number of Channels configured. It will be gathered by tools during the configuration stage.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuMaxChannel")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("65535")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.Optional)]
		public long IcuMaxChannel
		{
			get
			{
				return this._IcuMaxChannel.GetValue();
			}
			set
			{
				this._IcuMaxChannel.SetValue(value);
			}
		}
		
		Containers<IcuChannel, IIcuChannel> _IcuChannel;
		
		[UUIDAttribute("DSECUC:9c878a7b-8c46-4efd-a04d-441adce7f5ac")]
		[ShortNameAttribute("IcuChannel")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel")]
		[Category("IcuChannel")]
		[Description("Configuration of an individual ICU channel.")]
		[PropertyTypeAttribute(EnumPropertyType.Required)]
		[Browsable(false)]
		public IContainers<IIcuChannel> IcuChannel
		{
			get
			{
				return this._IcuChannel;
			}
		}
		
		private void _init()
		{
			this._IcuMaxChannel = new Parameter<long> (this, "IcuMaxChannel");
			this._IcuChannel = new Containers<IcuChannel, IIcuChannel> (this, false);
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("IcuMaxChannel", EnumPropertyType.Optional, new string[1] {
						"/torneTec_Sim/Icu/IcuConfigSet/IcuMaxChannel"
					}),
				new ContainerPropertyInformation("IcuChannel", EnumPropertyType.Required, new string[1] {
						"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel"
					}),
			};
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return IcuConfigSet.propertyInformation;
		}
		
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
