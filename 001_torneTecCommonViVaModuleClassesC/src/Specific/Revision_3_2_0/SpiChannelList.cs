using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Reflection;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	/// <summary>
    ///References to SPI channels and their order within the Job.
	/// </summary>
	[UUIDAttribute("DSECUC:2a31793f-5049-409b-892f-c0d60dabe294")]
	[ShortNameAttribute("SpiChannelList")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList")]
	[Category("SpiChannelList")]
	[Description("References to SPI channels and their order within the Job.")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.CONTAINER)]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class SpiChannelList: ContainerBase, ISpiChannelList
	{
		#region private parameter member fields
		private Parameter<long> _SpiChannelIndex;
		private Parameter<string> _SpiChannelAssignment;
		#endregion
		#region parameter get/set properties
		/// <summary>
        ///This parameter specifies the order of Channels within the Job.
		/// </summary>
		[Category("SpiChannelList")]
		[Description("This parameter specifies the order of Channels within the Job.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelIndex")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Parameter)]
		public long SpiChannelIndex
		{
			get
			{
				return _SpiChannelIndex.GetValue();
			}
			set
			{
				_SpiChannelIndex.SetValue(value);
			}
		}

		/// <summary>
        ///A job reference to a SPI channel.
		/// </summary>
		[Category("SpiChannelList")]
		[Description("A job reference to a SPI channel.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelAssignment")]
		[ParameterTypeAttribute(EnumParameterType.INSTANCE_REFERENCE)]
		[PropertyType(EnumPropertyType.ExternalReference)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string SpiChannelAssignment
		{
			get
			{
				return _SpiChannelAssignment.GetValue();
			}
			set
			{
				_SpiChannelAssignment.SetValue(value);
			}
		}

		#endregion
		private void _init()
		{
			_SpiChannelIndex = new Parameter<long>(this, "SpiChannelIndex");
			_SpiChannelAssignment = new Parameter<string>(this, "SpiChannelAssignment");
		}

		#region constructors
		public SpiChannelList()
		{
			_init();
		}
		public SpiChannelList(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}
		#endregion
		/// <summary>
		/// Gets a specials list of all properties (parameters and containers).
		/// alwas prefer this method instead of using ".GetType().GetProperties()"
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("SpiChannelIndex", EnumPropertyType.Parameter, new []{
				"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelIndex"}),

			new ContainerPropertyInformation("SpiChannelAssignment", EnumPropertyType.ExternalReference, new []{"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelAssignment"}),		};
        void IModuleContainer.SetName(string name) { base.SetName(name); }

		bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }

		string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

		string IModuleContainer.Description { get { return base.Description; } set { base.Description = value;} }
	}
}
