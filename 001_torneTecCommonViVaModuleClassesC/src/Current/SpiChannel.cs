namespace torneTec.Common.ViVaModuleClasses.Classes.Current {
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

    /// <summary>
    /// All data needed to configure one SPI-channel.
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
    [ContainerTypeAttribute(EnumContainerType.ConfigurationContainer)]
    public class SpiChannel : ContainerBase, ISpiChannel {

        /// <summary>
        /// This parameter is the unique identifier of the Channel and used for configuration of the Channel-to-Job assignment.
        /// ID of the SPI Channel which is used for all API functions of the SPI driver.
        /// </summary>
        private Parameter<long> _SpiChannelId;

        /// <summary>
        /// This parameter defines the buffer usage of the Channel. 
        /// There can be exactly one buffer for each Channel. 
        /// Channels with external buffers (EB_Channel) consume SRAM space with the size of Spi_EbMaxLength. 
        /// Channels with internal buffers (IB_Channel) consume Flash memory. 
        /// The config parameter Spi_IbNBuffers defines the number of allocated buffers.
        /// Buffer usage with EB/IB channel
        /// </summary>
        private Parameter<EnumSpiChannelType> _SpiChannelType;

        /// <summary>
        /// This parameter is the width of a transmitted data unit.
        /// </summary>
        private Parameter<long> _SpiDataWidth;

        /// <summary>
        /// The default data to be transmitted when (for internal buffer or external buffer) the pointer passed to Spi_WriteIB (for internal buffer) or to Spi_SetupEB (for external buffer) is NULL.
        /// </summary>
        private Parameter<long?> _SpiDefaultData;

        /// <summary>
        /// This parameter contains the maximum size (number of data elements) of data buffers in case of EB Channels and only. 
        /// It used to dimension data buffers in RAM memory.
        /// </summary>
        private Parameter<long> _SpiEbMaxLength;

        /// <summary>
        /// This parameter contains the maximum number of data buffers in case of IB Channels and only. 
        /// It is used to dimension data buffers in RAM memory.
        /// </summary>
        private Parameter<long> _SpiIbNBuffers;

        /// <summary>
        /// This parameter defines the first starting bit for transmission.
        /// </summary>
        private Parameter<EnumSpiTransferStart> _SpiTransferStart;

        /// <summary>
        /// Creates the container
        /// </summary>
        public SpiChannel() {
            this._init();
        }

        /// <summary>
        /// Creates the container with given parent and name
        /// </summary>
        /// <param name="parent">
        /// Parent container
        /// </param>
        /// <param name="name">
        /// Name of this container
        /// </param>
        public SpiChannel(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }

        /// <summary>
        /// ID of the SPI Channel which is used for all API functions of the SPI driver.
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
        [PropertyTypeAttribute(EnumPropertyType.Static)]
        public long SpiChannelId {
            get {
                return this._SpiChannelId.GetValue();
            }
            set {
                this._SpiChannelId.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the buffer usage of the Channel. 
        /// There can be exactly one buffer for each Channel. 
        /// Channels with external buffers (EB_Channel) consume SRAM space with the size of Spi_EbMaxLength. 
        /// Channels with internal buffers (IB_Channel) consume Flash memory. 
        /// The config parameter Spi_IbNBuffers defines the number of allocated buffers.
        /// Buffer usage with EB/IB channel
        /// </summary>
        [Category("SpiChannel")]
        [Description("Buffer usage with EB/IB channel.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Static)]
        public EnumSpiChannelType SpiChannelType {
            get {
                return this._SpiChannelType.GetValue();
            }
            set {
                this._SpiChannelType.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter is the width of a transmitted data unit.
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
        [PropertyTypeAttribute(EnumPropertyType.Static)]
        public long SpiDataWidth {
            get {
                return this._SpiDataWidth.GetValue();
            }
            set {
                this._SpiDataWidth.SetValue(value);
            }
        }

        /// <summary>
        /// The default data to be transmitted when (for internal buffer or external buffer) the pointer passed to Spi_WriteIB (for internal buffer) or to Spi_SetupEB (for external buffer) is NULL.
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
        [PropertyTypeAttribute(EnumPropertyType.Static)]
        public long? SpiDefaultData {
            get {
                return this._SpiDefaultData.GetValue();
            }
            set {
                this._SpiDefaultData.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter contains the maximum size (number of data elements) of data buffers in case of EB Channels and only. 
        /// It used to dimension data buffers in RAM memory.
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
        [PropertyTypeAttribute(EnumPropertyType.Static)]
        public long SpiEbMaxLength {
            get {
                return this._SpiEbMaxLength.GetValue();
            }
            set {
                this._SpiEbMaxLength.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter contains the maximum number of data buffers in case of IB Channels and only. 
        /// It is used to dimension data buffers in RAM memory.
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
        [PropertyTypeAttribute(EnumPropertyType.Static)]
        public long SpiIbNBuffers {
            get {
                return this._SpiIbNBuffers.GetValue();
            }
            set {
                this._SpiIbNBuffers.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the first starting bit for transmission.
        /// </summary>
        [Category("SpiChannel")]
        [Description("This parameter defines the first starting bit for transmission.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiTransferStart")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Static)]
        public EnumSpiTransferStart SpiTransferStart {
            get {
                return this._SpiTransferStart.GetValue();
            }
            set {
                this._SpiTransferStart.SetValue(value);
            }
        }

        private void _init() {
            this._SpiChannelId = new Parameter<long>(this, "SpiChannelId");
            this._SpiChannelType = new Parameter<EnumSpiChannelType>(this, "SpiChannelType");
            this._SpiDataWidth = new Parameter<long>(this, "SpiDataWidth");
            this._SpiDefaultData = new Parameter<long?>(this, "SpiDefaultData");
            this._SpiEbMaxLength = new Parameter<long>(this, "SpiEbMaxLength");
            this._SpiIbNBuffers = new Parameter<long>(this, "SpiIbNBuffers");
            this._SpiTransferStart = new Parameter<EnumSpiTransferStart>(this, "SpiTransferStart");
        }

        /// <summary>
        /// Returns an enumerable collection of ContainerPropertyInformation items
        /// </summary>
        /// <returns>
        /// EnumerableContainerPropertyInformation collection
        /// </returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("SpiChannelId", EnumPropertyType.Static, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelId"}),
                new ContainerPropertyInformation("SpiChannelType", EnumPropertyType.Static, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelType"}),
                new ContainerPropertyInformation("SpiDataWidth", EnumPropertyType.Static, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDataWidth"}),
                new ContainerPropertyInformation("SpiDefaultData", EnumPropertyType.Static, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDefaultData"}),
                new ContainerPropertyInformation("SpiEbMaxLength", EnumPropertyType.Static, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiEbMaxLength"}),
                new ContainerPropertyInformation("SpiIbNBuffers", EnumPropertyType.Static, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiIbNBuffers"}),
                new ContainerPropertyInformation("SpiTransferStart", EnumPropertyType.Static, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiTransferStart"})};

        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
