using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category( @"SpiChannel")]
    [Description( @"All data needed to configure one SPI-channel")]
    [UUID(@"DSECUC:e1b6a58a-28ec-4b6f-967a-b1a7e7351c3f")]
    [ShortName( @"SpiChannel")]
    [LowerMultiplicity( @"1")]
    [UpperMultiplicity( @"")]
    [DefinitionRef( @"/torneTec_Sim/Spi/SpiDriver/SpiChannel")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Vendor_Specific_Extension)]
    public class SpiChannel : ContainerBase, ISpiChannel
    {
        public SpiChannel() : base() { _init(); }

        public SpiChannel( IContainerHome parent, string name ) : base( parent, name ) { _init(); }

        private void _init() 
        {
            _SpiChannelId = new Parameter<long>(this, @"SpiChannelId");
            _SpiChannelType = new Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumSpiChannelType>(this, @"SpiChannelType");
            _SpiDataWidth = new Parameter<long>(this, @"SpiDataWidth");
            _SpiDefaultData = new Parameter<long?>(this, @"SpiDefaultData");
            _SpiEbMaxLength = new Parameter<long>(this, @"SpiEbMaxLength");
            _SpiIbNBuffers = new Parameter<long>(this, @"SpiIbNBuffers");
            _SpiTransferStart = new Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumSpiTransferStart>(this, @"SpiTransferStart");
        }

        Parameter<long> _SpiChannelId;
        [Category( @"SpiChannel")]
        [Description( @"SPI Channel ID, used as parameter in SPI API functions.")]
        [DefaultValue( @"")]
        [Origin( @"AUTOSAR_ECUC")]
        [LowerMultiplicity( @"1")]
        [UpperMultiplicity( @"1")]
        [DefinitionRef( @"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelId")]
        [MinValue( @"0")]
        [MaxValue( @"255")]
        [SymbolicNameValue( true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Normal)]
        public long SpiChannelId
        {
            get { return _SpiChannelId.GetValue(); }
            set { _SpiChannelId.SetValue(value); }
        }

        Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumSpiChannelType> _SpiChannelType;
        [Category( @"SpiChannel")]
        [Description( @"Buffer usage with EB/IB channel.")]
        [DefaultValue( @"")]
        [Origin( @"AUTOSAR_ECUC")]
        [LowerMultiplicity( @"1")]
        [UpperMultiplicity( @"1")]
        [DefinitionRef( @"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelType")]
        [SymbolicNameValue( false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Normal)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumSpiChannelType SpiChannelType
        {
            get { return _SpiChannelType.GetValue(); }
            set { _SpiChannelType.SetValue(value); }
        }

        Parameter<long> _SpiDataWidth;
        [Category( @"SpiChannel")]
        [Description( @"This parameter is the width of a transmitted data unit.")]
        [DefaultValue( @"")]
        [Origin( @"AUTOSAR_ECUC")]
        [LowerMultiplicity( @"1")]
        [UpperMultiplicity( @"1")]
        [DefinitionRef( @"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDataWidth")]
        [MinValue( @"1")]
        [MaxValue( @"32")]
        [SymbolicNameValue( false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Normal)]
        public long SpiDataWidth
        {
            get { return _SpiDataWidth.GetValue(); }
            set { _SpiDataWidth.SetValue(value); }
        }

        Parameter<long?> _SpiDefaultData;
        [Category( @"SpiChannel")]
        [Description( @"The default data to be transmitted when (for internal buffer or external buffer) the pointer passed to Spi_WriteIB (for internal buffer) or to Spi_SetupEB (for external buffer) is NULL.")]
        [DefaultValue( @"")]
        [Origin( @"AUTOSAR_ECUC")]
        [LowerMultiplicity( @"0")]
        [UpperMultiplicity( @"1")]
        [DefinitionRef( @"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDefaultData")]
        [MinValue( @"0")]
        [MaxValue( @"4294967295")]
        [SymbolicNameValue( false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Normal)]
        public long? SpiDefaultData
        {
            get { return _SpiDefaultData.GetValue(); }
            set { _SpiDefaultData.SetValue(value); }
        }

        Parameter<long> _SpiEbMaxLength;
        [Category( @"SpiChannel")]
        [Description( @"This parameter contains the maximum size (number of data elements) of data buffers in case of EB Channels and only.")]
        [DefaultValue( @"")]
        [Origin( @"AUTOSAR_ECUC")]
        [LowerMultiplicity( @"1")]
        [UpperMultiplicity( @"1")]
        [DefinitionRef( @"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiEbMaxLength")]
        [MinValue( @"0")]
        [MaxValue( @"65535")]
        [SymbolicNameValue( false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Normal)]
        public long SpiEbMaxLength
        {
            get { return _SpiEbMaxLength.GetValue(); }
            set { _SpiEbMaxLength.SetValue(value); }
        }

        Parameter<long> _SpiIbNBuffers;
        [Category( @"SpiChannel")]
        [Description( @"This parameter contains the maximum number of data buffers in case of IB Channels and only.")]
        [DefaultValue( @"")]
        [Origin( @"AUTOSAR_ECUC")]
        [LowerMultiplicity( @"1")]
        [UpperMultiplicity( @"1")]
        [DefinitionRef( @"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiIbNBuffers")]
        [MinValue( @"0")]
        [MaxValue( @"65535")]
        [SymbolicNameValue( false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Normal)]
        public long SpiIbNBuffers
        {
            get { return _SpiIbNBuffers.GetValue(); }
            set { _SpiIbNBuffers.SetValue(value); }
        }

        Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumSpiTransferStart> _SpiTransferStart;
        [Category( @"SpiChannel")]
        [Description( @"This parameter defines the first starting bit for transmission.")]
        [DefaultValue( @"")]
        [Origin( @"AUTOSAR_ECUC")]
        [LowerMultiplicity( @"1")]
        [UpperMultiplicity( @"1")]
        [DefinitionRef( @"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiTransferStart")]
        [SymbolicNameValue( false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Normal)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumSpiTransferStart SpiTransferStart
        {
            get { return _SpiTransferStart.GetValue(); }
            set { _SpiTransferStart.SetValue(value); }
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
              new ContainerPropertyInformation("SpiChannelId" , EnumPropertyType.Normal, new [] { @"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelId" })
            , new ContainerPropertyInformation("SpiChannelType" , EnumPropertyType.Normal, new [] { @"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelType" })
            , new ContainerPropertyInformation("SpiDataWidth" , EnumPropertyType.Normal, new [] { @"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDataWidth" })
            , new ContainerPropertyInformation("SpiDefaultData" , EnumPropertyType.Normal, new [] { @"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDefaultData" })
            , new ContainerPropertyInformation("SpiEbMaxLength" , EnumPropertyType.Normal, new [] { @"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiEbMaxLength" })
            , new ContainerPropertyInformation("SpiIbNBuffers" , EnumPropertyType.Normal, new [] { @"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiIbNBuffers" })
            , new ContainerPropertyInformation("SpiTransferStart" , EnumPropertyType.Normal, new [] { @"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiTransferStart" })
            };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        { 
            return propertyInformation; 
        }

        #region explicit interface implementations
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference => base.DefinitionReference;

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description { get => base.Description; set => base.Description = value; }

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        #endregion
    }
}
