#pragma warning disable CS0108
#pragma warning disable CS1591
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("SpiChannel")]
	[Description("All data needed to configure one SPI-channel")]
	[UUID("DSECUC:e1b6a58a-28ec-4b6f-967a-b1a7e7351c3f")]
	[ShortName("SpiChannel")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiChannel")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.DEFAULT)]
	public class SpiChannel : ContainerBase, ISpiChannel
	{
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("SpiChannelId", EnumPropertyType.TEXT_PARAM, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelId" }),
			new ContainerPropertyInformation("SpiChannelType", EnumPropertyType.TEXT_PARAM, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelType" }),
			new ContainerPropertyInformation("SpiDataWidth", EnumPropertyType.TEXT_PARAM, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDataWidth" }),
			new ContainerPropertyInformation("SpiDefaultData", EnumPropertyType.TEXT_PARAM, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDefaultData" }),
			new ContainerPropertyInformation("SpiEbMaxLength", EnumPropertyType.TEXT_PARAM, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiEbMaxLength" }),
			new ContainerPropertyInformation("SpiIbNBuffers", EnumPropertyType.TEXT_PARAM, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiIbNBuffers" }),
			new ContainerPropertyInformation("SpiTransferStart", EnumPropertyType.TEXT_PARAM, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiTransferStart" }),
		};
	
		private Parameter<long> _SpiChannelId;
		
		private Parameter<EnumSpiChannelType> _SpiChannelType;
		
		private Parameter<long> _SpiDataWidth;
		
		private Parameter<long?> _SpiDefaultData;
		
		private Parameter<long> _SpiEbMaxLength;
		
		private Parameter<long> _SpiIbNBuffers;
		
		private Parameter<EnumSpiTransferStart> _SpiTransferStart;
	
	
	
		
		public SpiChannel():
			base()
		{
			_init();
		}
		
		public SpiChannel(IContainerHome parent, string name):
			base(parent, name)
		{
			_init();
		}
		
				
		[Category("SpiChannel")]
		[Description("SPI Channel ID, used as parameter in SPI API functions.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelId")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(true)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.TEXT_PARAM)]
		public long SpiChannelId
		{
			get
			{
				return this._SpiChannelId.GetValue();
			}
			
			set
			{
				this._SpiChannelId.SetValue(value);
			}
		}
		
				
		[Category("SpiChannel")]
		[Description("Buffer usage with EB/IB channel.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelType")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ENUMERATION)]
		[PropertyType(EnumPropertyType.TEXT_PARAM)]
		public EnumSpiChannelType SpiChannelType
		{
			get
			{
				return this._SpiChannelType.GetValue();
			}
			
			set
			{
				this._SpiChannelType.SetValue(value);
			}
		}
		
				
		[Category("SpiChannel")]
		[Description("This parameter is the width of a transmitted data unit.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDataWidth")]
		[MinValue("1")]
		[MaxValue("32")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.TEXT_PARAM)]
		public long SpiDataWidth
		{
			get
			{
				return this._SpiDataWidth.GetValue();
			}
			
			set
			{
				this._SpiDataWidth.SetValue(value);
			}
		}
		
				
		[Category("SpiChannel")]
		[Description("The default data to be transmitted when (for internal buffer or external buffer) the pointer passed to Spi_WriteIB (for internal buffer) or to Spi_SetupEB (for external buffer) is NULL.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDefaultData")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.TEXT_PARAM)]
		public long? SpiDefaultData
		{
			get
			{
				return this._SpiDefaultData.GetValue();
			}
			
			set
			{
				this._SpiDefaultData.SetValue(value);
			}
		}
		
				
		[Category("SpiChannel")]
		[Description("This parameter contains the maximum size (number of data elements) of data buffers in case of EB Channels and only.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiEbMaxLength")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.TEXT_PARAM)]
		public long SpiEbMaxLength
		{
			get
			{
				return this._SpiEbMaxLength.GetValue();
			}
			
			set
			{
				this._SpiEbMaxLength.SetValue(value);
			}
		}
		
				
		[Category("SpiChannel")]
		[Description("This parameter contains the maximum number of data buffers in case of IB Channels and only.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiIbNBuffers")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.TEXT_PARAM)]
		public long SpiIbNBuffers
		{
			get
			{
				return this._SpiIbNBuffers.GetValue();
			}
			
			set
			{
				this._SpiIbNBuffers.SetValue(value);
			}
		}
		
				
		[Category("SpiChannel")]
		[Description("This parameter defines the first starting bit for transmission.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiTransferStart")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ENUMERATION)]
		[PropertyType(EnumPropertyType.TEXT_PARAM)]
		public EnumSpiTransferStart SpiTransferStart
		{
			get
			{
				return this._SpiTransferStart.GetValue();
			}
			
			set
			{
				this._SpiTransferStart.SetValue(value);
			}
		}
		
		
		
		private void _init()
		{
			this._SpiChannelId = new Parameter<long>(this, "SpiChannelId");
			this._SpiChannelType = new Parameter<EnumSpiChannelType>(this, "SpiChannelType");
			this._SpiDataWidth = new Parameter<long>(this, "SpiDataWidth");
			this._SpiDefaultData = new Parameter<long?>(this, "SpiDefaultData");
			this._SpiEbMaxLength = new Parameter<long>(this, "SpiEbMaxLength");
			this._SpiIbNBuffers = new Parameter<long>(this, "SpiIbNBuffers");
			this._SpiTransferStart = new Parameter<EnumSpiTransferStart>(this, "SpiTransferStart");
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return SpiChannel.propertyInformation;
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
			get { return base.DefinitionReference; }
		}
		
		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}
	}
}
#pragma warning restore CS0108
#pragma warning restore CS1591
