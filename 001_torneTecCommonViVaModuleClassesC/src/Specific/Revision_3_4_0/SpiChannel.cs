namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    #region using directives
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    #endregion

    /// <summary>
    ///  All data needed to configure one SPI-channel<br />AUTOSAR Type: ECUC-CHOICE-CONTAINER-DEF<br />Lower Multiplicity: 1<br />Upper Multiplicity: * <br />Short Name: SpiChannel<br />Definition Reference: /torneTec_Sim/Spi/SpiDriver/SpiChannel<br />
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiChannel")]
    [Description("All data needed to configure one SPI-channel")]
    [UUIDAttribute("DSECUC:e1b6a58a-28ec-4b6f-967a-b1a7e7351c3f")]
    [ShortNameAttribute("SpiChannel")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Module)]
    public class SpiChannel : ContainerBase, ISpiChannel
    {
        #region Fields

        private Parameter<Int64> _SpiChannelId;
        private Parameter<EnumSpiChannelType> _SpiChannelType;
        private Parameter<Int64> _SpiDataWidth;
        private Parameter<Int64?> _SpiDefaultData;
        private Parameter<Int64> _SpiEbMaxLength;
        private Parameter<Int64> _SpiIbNBuffers;
        private Parameter<EnumSpiTransferStart> _SpiTransferStart;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="SpiChannel"/> for deserialization purposes only.
        /// </summary>
        public SpiChannel()
        {
            _init();
        }

        /// <summary>
        /// Initializes a new instance of <see cref="SpiChannel"/>.
        /// </summary>
        /// <param name="parent">The parent of this <see cref="SpiChannel"/>.</param>
        /// <param name="name">The name of this <see cref="SpiChannel"/>.</param>
        public SpiChannel(IContainerHome parent, string name) : base(parent, name) { _init(); }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the attribute information of the parameter or reference properties.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[7]
        {
            new ContainerPropertyInformation("SpiChannelId", EnumPropertyType.Parameter, new string[1] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelId" }),
            new ContainerPropertyInformation("SpiChannelType", EnumPropertyType.Parameter, new string[1] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelType" }),
            new ContainerPropertyInformation("SpiDataWidth", EnumPropertyType.Parameter, new string[1] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDataWidth" }),
            new ContainerPropertyInformation("SpiDefaultData", EnumPropertyType.Parameter, new string[1] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDefaultData" }),
            new ContainerPropertyInformation("SpiEbMaxLength", EnumPropertyType.Parameter, new string[1] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiEbMaxLength" }),
            new ContainerPropertyInformation("SpiIbNBuffers", EnumPropertyType.Parameter, new string[1] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiIbNBuffers" }),
            new ContainerPropertyInformation("SpiTransferStart", EnumPropertyType.Parameter, new string[1] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiTransferStart" })
        };

        void IModuleContainer.SetName(string name) { base.SetName(name); }

        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }

        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        private void _init()
        {
            _SpiChannelId = new Parameter<Int64>(this, "SpiChannelId");
            _SpiChannelType = new Parameter<EnumSpiChannelType>(this, "SpiChannelType");
            _SpiDataWidth = new Parameter<Int64>(this, "SpiDataWidth");
            _SpiDefaultData = new Parameter<Int64?>(this, "SpiDefaultData");
            _SpiEbMaxLength = new Parameter<Int64>(this, "SpiEbMaxLength");
            _SpiIbNBuffers = new Parameter<Int64>(this, "SpiIbNBuffers");
            _SpiTransferStart = new Parameter<EnumSpiTransferStart>(this, "SpiTransferStart");
        }

        #endregion

        #region Properties

        /// <summary>
        /// <para><b>Description:</b> SPI Channel ID, used as parameter in SPI API functions.</para>
        /// <para><b>Origin:</b> AUTOSAR_ECUC, Min Value: 0, Max Value: 255</para>
        /// <para><b>Required:</b> TRUE</para>
        /// <para><b>Symbolic Name Value:</b> TRUE</para>
        /// </summary>
        [Category("SpiChannel")]
        [Description("SPI Channel ID, used as parameter in SPI API functions.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Int64 SpiChannelId
        {
            get { return _SpiChannelId.GetValue(); }
            set { _SpiChannelId.SetValue(value); }
        }

        /// <summary>
        /// <para><b>Description:</b> Buffer usage with EB/IB channel.</para>
        /// <para><b>Origin:</b> AUTOSAR_ECUC</para>
        /// <para><b>Required:</b> TRUE</para>
        /// <para><b>Symbolic Name Value:</b> FALSE</para>
        /// </summary>
        [Category("SpiChannel")]
        [Description("Buffer usage with EB/IB channel.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enum)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumSpiChannelType SpiChannelType
        {
            get { return _SpiChannelType.GetValue(); }
            set { _SpiChannelType.SetValue(value); }
        }

        /// <summary>
        /// <para><b>Description:</b> This parameter is the width of a transmitted data unit.</para>
        /// <para><b>Origin:</b> AUTOSAR_ECUC, Min Value: 1, Max Value: 32</para>
        /// <para><b>Required:</b> TRUE</para>
        /// <para><b>Symbolic Name Value:</b> FALSE</para>
        /// </summary>
        [Category("SpiChannel")]
        [Description("This parameter is the width of a transmitted data unit.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDataWidth")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("32")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Int64 SpiDataWidth
        {
            get { return _SpiDataWidth.GetValue(); }
            set { _SpiDataWidth.SetValue(value); }
        }

        /// <summary>
        /// <para><b>Description:</b> The default data to be transmitted when (for internal buffer or external buffer) the pointer passed to Spi_WriteIB (for internal buffer) or to Spi_SetupEB (for external buffer) is NULL.</para>
        /// <para><b>Origin:</b> AUTOSAR_ECUC, Min Value: 0, Max Value: 4294967295</para>
        /// <para><b>Required:</b> FALSE</para>
        /// <para><b>Symbolic Name Value:</b> FALSE</para>
        /// </summary>
        [Category("SpiChannel")]
        [Description("The default data to be transmitted when (for internal buffer or external buffer) the pointer passed to Spi_WriteIB (for internal buffer) or to Spi_SetupEB (for external buffer) is NULL.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDefaultData")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Int64? SpiDefaultData
        {
            get { return _SpiDefaultData.GetValue(); }
            set { _SpiDefaultData.SetValue(value); }
        }

        /// <summary>
        /// <para><b>Description:</b> This parameter contains the maximum size (number of data elements) of data buffers in case of EB Channels and only.</para>
        /// <para><b>Origin:</b> AUTOSAR_ECUC, Min Value: 0, Max Value: 65535</para>
        /// <para><b>Required:</b> TRUE</para>
        /// <para><b>Symbolic Name Value:</b> FALSE</para>
        /// </summary>
        [Category("SpiChannel")]
        [Description("This parameter contains the maximum size (number of data elements) of data buffers in case of EB Channels and only.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiEbMaxLength")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Int64 SpiEbMaxLength
        {
            get { return _SpiEbMaxLength.GetValue(); }
            set { _SpiEbMaxLength.SetValue(value); }
        }

        /// <summary>
        /// <para><b>Description:</b> This parameter contains the maximum number of data buffers in case of IB Channels and only.</para>
        /// <para><b>Origin:</b> AUTOSAR_ECUC, Min Value: 0, Max Value: 65535</para>
        /// <para><b>Required:</b> TRUE</para>
        /// <para><b>Symbolic Name Value:</b> FALSE</para>
        /// </summary>
        [Category("SpiChannel")]
        [Description("This parameter contains the maximum number of data buffers in case of IB Channels and only.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiIbNBuffers")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Int64 SpiIbNBuffers
        {
            get { return _SpiIbNBuffers.GetValue(); }
            set { _SpiIbNBuffers.SetValue(value); }
        }

        /// <summary>
        /// <para><b>Description:</b> This parameter defines the first starting bit for transmission.</para>
        /// <para><b>Origin:</b> AUTOSAR_ECUC</para>
        /// <para><b>Required:</b> TRUE</para>
        /// <para><b>Symbolic Name Value:</b> FALSE</para>
        /// </summary>
        [Category("SpiChannel")]
        [Description("This parameter defines the first starting bit for transmission.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiTransferStart")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enum)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumSpiTransferStart SpiTransferStart
        {
            get { return _SpiTransferStart.GetValue(); }
            set { _SpiTransferStart.SetValue(value); }
        }

        #endregion
    }
}
