/*
 * Holds the configuration values for one SPI channel: the channel ID, channel type, data width,
 * optional default data, external-buffer maximum length, internal-buffer count and transfer start.
 * Each value lives in a typed Parameter object, and each public property passes its get and set to
 * that object, so the class keeps no copy of its own. Both constructors run _init, which has to
 * happen before any property is read or written, because every Parameter field starts out null. A
 * static table lists the seven property names with their definition paths, and the
 * IModuleContainer members pass naming, definition reference and description through to
 * ContainerBase.
 */
using System;
using System.Collections.Generic;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    /// <summary>
    ///  All data needed to configure one SPI-channel
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("SpiChannel")]
    [global::System.ComponentModel.DescriptionAttribute("All data needed to configure one SPI-channel")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e1b6a58a-28ec-4b6f-967a-b1a7e7351c3f")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiChannel")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
    public class SpiChannel : torneTec.CmnEcuConfigBaseServices.ContainerBase, ISpiChannel
    {
        /// <summary>
        /// Backing Parameter for SpiChannelId. It stays null until _init runs, and it is created
        /// with this container as its owner and the name string SpiChannelId.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiChannelId;
        
        /// <summary>
        /// Holds the EnumSpiChannelType value. The property's attributes mark it as an enumeration
        /// parameter rather than an integer one.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumSpiChannelType> _SpiChannelType;
        
        /// <summary>
        /// Backing Parameter for the width of one data unit, which the property attributes bound to
        /// 1 through 32.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiDataWidth;
        
        /// <summary>
        /// Nullable because SpiDefaultData has a lower multiplicity of 0, so null stands for a
        /// value that is not configured. The type is long because the declared maximum, 4294967295,
        /// is larger than Int32.MaxValue, 2147483647.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Nullable<long>> _SpiDefaultData;
        
        /// <summary>
        /// Backing Parameter for the external-buffer maximum length, which the attributes declare
        /// as 0 through 65535.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiEbMaxLength;
        
        /// <summary>
        /// Backing Parameter for the internal-buffer count, also declared as 0 through 65535.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiIbNBuffers;
        
        /// <summary>
        /// Holds the EnumSpiTransferStart value that chooses the first bit of a transmission.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumSpiTransferStart> _SpiTransferStart;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public SpiChannel()
        {
            // Without this call every Parameter field would stay null, and the first property
            // access would throw NullReferenceException.
            _init();
        }
        
        /// <summary>
        /// Constructor with IContainerHome and name parameter
        /// </summary>
        /// <param name="parent">IContainerHome this module is added.</param>
        /// <param name="name">name of the module.</param>
        public SpiChannel(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            // Runs only after base(parent, name) has finished, so the base part of the object is
            // fully constructed before each Parameter receives this as its owner.
            _init();
        }
        
        /// <summary>
        /// SPI Channel ID, used as parameter in SPI API functions.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("SpiChannel")]
        [global::System.ComponentModel.DescriptionAttribute("SPI Channel ID, used as parameter in SPI API functions.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
        public long @SpiChannelId
        {
            get
            {
                // Reads through the Parameter object. The property holds no value of its own, so
                // each read returns whatever the Parameter reports at that moment.
                return this._SpiChannelId.GetValue();
            }
            set
            {
                // The setter does no check against the declared 0 to 255 range. It hands the value
                // straight to SetValue on the Parameter.
                this._SpiChannelId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Buffer usage with EB/IB channel.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("SpiChannel")]
        [global::System.ComponentModel.DescriptionAttribute("Buffer usage with EB/IB channel.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelType")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumSpiChannelType @SpiChannelType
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
        
        /// <summary>
        /// This parameter is the width of a transmitted data unit.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("SpiChannel")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter is the width of a transmitted data unit.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDataWidth")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("32")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
        public long @SpiDataWidth
        {
            get
            {
                // Uses the same forwarding as SpiChannelId. The 1 to 32 bounds given in the
                // attributes are not tested in this accessor.
                return this._SpiDataWidth.GetValue();
            }
            set
            {
                this._SpiDataWidth.SetValue(value);
            }
        }
        
        /// <summary>
        /// The default data to be transmitted when (for internal buffer or external buffer) the pointer passed to Spi_WriteIB (for internal buffer) or to Spi_SetupEB (for external buffer) is NULL.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("SpiChannel")]
        [global::System.ComponentModel.DescriptionAttribute("The default data to be transmitted when (for internal buffer or external buffer) the pointer passed to Spi_WriteIB (for internal buffer) or to Spi_SetupEB (for external buffer) is NULL.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDefaultData")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
        public global::System.Nullable<long> @SpiDefaultData
        {
            get
            {
                // A null result means no default data is set, so callers should test HasValue
                // before reading Value.
                return this._SpiDefaultData.GetValue();
            }
            set
            {
                // Null is a legal value to assign here, which matches the lower multiplicity of 0
                // declared for this parameter.
                this._SpiDefaultData.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter contains the maximum size (number of data elements) of data buffers in case of EB Channels and only.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("SpiChannel")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter contains the maximum size (number of data elements) of data buffers in case" +
            " of EB Channels and only.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiEbMaxLength")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
        public long @SpiEbMaxLength
        {
            get
            {
                // The description says this length applies to EB channels only, yet the property
                // can be read and written whatever SpiChannelType holds. Nothing in this class
                // links the two values.
                return this._SpiEbMaxLength.GetValue();
            }
            set
            {
                this._SpiEbMaxLength.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter contains the maximum number of data buffers in case of IB Channels and only.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("SpiChannel")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter contains the maximum number of data buffers in case of IB Channels and onl" +
            "y.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiIbNBuffers")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
        public long @SpiIbNBuffers
        {
            get
            {
                // The description ties this count to IB channels, but this class makes no check
                // against SpiChannelType.
                return this._SpiIbNBuffers.GetValue();
            }
            set
            {
                this._SpiIbNBuffers.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter defines the first starting bit for transmission.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("SpiChannel")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter defines the first starting bit for transmission.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiTransferStart")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumSpiTransferStart @SpiTransferStart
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
        
        /// <summary>
        /// Creates one Parameter for each property, each owned by this instance. The name strings
        /// must match the property names and the names in propertyInformation, so renaming a
        /// property means changing all three places.
        /// </summary>
        private void _init()
        {
            // Passing this ties the Parameter to this instance, and since _init runs once per
            // constructor call, each SpiChannel gets its own set of seven Parameter objects.
            this._SpiChannelId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiChannelId");
            this._SpiChannelType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumSpiChannelType>(this, "SpiChannelType");
            this._SpiDataWidth = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiDataWidth");
            this._SpiDefaultData = new torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Nullable<long>>(this, "SpiDefaultData");
            this._SpiEbMaxLength = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiEbMaxLength");
            this._SpiIbNBuffers = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiIbNBuffers");
            // This is the last of the seven Parameter objects. Adding a setting takes a field, a
            // line here, a property and an entry in propertyInformation.
            this._SpiTransferStart = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumSpiTransferStart>(this, "SpiTransferStart");
        }

        /// <summary>
        /// returns all property information.
        /// </summary>
        /// <returns>all property information.</returns>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array, so every instance and every call get the same seven
            // entries. The table does not change with the values set on this instance.
            return propertyInformation;
        }
        
        /// <summary>
        /// Static, so it is built once for the type and shared by all instances. Each entry pairs a
        /// property name with the Normal property type and one definition path, in the same order
        /// as the fields. The paths must stay in step with the DefinitionRef attributes on the
        /// matching properties.
        /// </summary>
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiChannelId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelId"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiChannelType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelType"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDataWidth", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDataWidth"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDefaultData", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDefaultData"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiEbMaxLength", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiEbMaxLength"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiIbNBuffers", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiIbNBuffers"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiTransferStart", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiTransferStart"})};
        #region ITool/IContianer impl
        /// <summary>
        /// Explicit implementation, so it is reachable only through an IModuleContainer reference.
        /// Calling base.SetName reaches the ContainerBase method instead of this one, which avoids
        /// this method calling itself.
        /// </summary>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// Returns the ContainerBase answer unchanged, so this class adds no naming rules of its
        /// own.
        /// </summary>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Read-only through the interface. The value comes from ContainerBase, and no setter is
        /// offered here.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Both get and set pass through to ContainerBase.Description, so a description set through
        /// the interface is the same one seen through the base class.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
    }
}
