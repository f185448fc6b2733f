/*
 * Models one SPI channel entry in a tree of configuration containers, as a ContainerBase subclass
 * that also implements ISpiChannel. Each of the seven settings lives in a private Parameter<T>
 * field created by _init, and each public property only forwards reads and writes to that field's
 * GetValue and SetValue. Attributes on the class and on each property carry the metadata for the
 * entry: definition paths, multiplicities, parameter kinds and numeric ranges. A static table
 * repeats the same seven names and paths for GetPropertyInformation, and the IModuleContainer
 * members at the end pass name and description handling through to the container's own members.
 */
using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design.Serialization;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// The class attributes are descriptive metadata: a definition path under the SPI driver, a
    /// lower multiplicity of 1, the Subcontainer kind, and BrowsableAttribute(false), which keeps
    /// the type itself out of standard property-grid listings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.DescriptionAttribute("All data needed to configure one SPI-channel")]
    [global::System.ComponentModel.CategoryAttribute("SpiChannel")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e1b6a58a-28ec-4b6f-967a-b1a7e7351c3f")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiChannel")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Subcontainer)]
    public class SpiChannel : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISpiChannel
    {
        #region declaration block

        #region fields

        /// <summary>
        /// Holds the channel id. Like the six fields below it, it is assigned only in _init, which
        /// both constructors call, so each accessor reads a Parameter object made for this
        /// instance.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiChannelId;
        /// <summary>
        /// Stores an enum value, although the matching property declares the String parameter type
        /// in its attributes.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<EnumSpiChannelType> _SpiChannelType;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiDataWidth;
        /// <summary>
        /// This is the one nullable parameter, so its property can report no value at all; that
        /// fits the lower multiplicity of 0 declared on SpiDefaultData, while every other property
        /// declares 1.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<long>> _SpiDefaultData;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiEbMaxLength;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiIbNBuffers;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<EnumSpiTransferStart> _SpiTransferStart;

        #endregion // fields

        #region constructor and default creator

        /// <summary>
        /// Creates a container with no parent or name passed to the base, but still calls _init so
        /// that all parameter fields exist before any property is used.
        /// </summary>
        public SpiChannel() { _init(); }
        /// <summary>
        /// The base constructor receives the parent and name and runs first, as C# requires; _init
        /// runs afterwards and creates the parameters with this instance as their owner.
        /// </summary>
        public SpiChannel(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name) { _init(); }

        #endregion // constructor and default creator

        #region Parameter attribute

        /**
        *<p>SPI Channel ID, used as parameter in SPI API functions.</p>
        */
        [global::System.ComponentModel.CategoryAttribute("SpiChannel")]
        [global::System.ComponentModel.DescriptionAttribute("SPI Channel ID, used as parameter in SPI API functions.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelId")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Complete)]
        public long SpiChannelId
        {
            // Returns whatever the parameter object holds. The 0 to 255 range is only declared in
            // attributes above; this accessor does no range check of its own.
            get { return (this._SpiChannelId.GetValue()); }
            // Passes the value straight to the parameter; a value such as 300 is outside the
            // declared MaxValue, but this setter does not reject it.
            set { this._SpiChannelId.SetValue(value); }
        }

        /**
        *<p>Buffer usage with EB/IB channel.</p>
        */
        [global::System.ComponentModel.CategoryAttribute("SpiChannel")]
        [global::System.ComponentModel.DescriptionAttribute("Buffer usage with EB/IB channel.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelType")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.String)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Complete)]
        public EnumSpiChannelType SpiChannelType
        {
            // Reads the stored channel type through the enum-typed parameter.
            get { return (this._SpiChannelType.GetValue()); }
            // Writes the channel type through the parameter without any cast or conversion here.
            set { this._SpiChannelType.SetValue(value); }
        }

        /**
        *<p>This parameter is the width of a transmitted data unit.</p>
        */
        [global::System.ComponentModel.CategoryAttribute("SpiChannel")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter is the width of a transmitted data unit.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDataWidth")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("32")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Complete)]
        public long SpiDataWidth
        {
            // The declared range is 1 to 32, so 0 and 33 both lie outside it; the getter itself
            // only forwards.
            get { return (this._SpiDataWidth.GetValue()); }
            // No width check happens in this setter; any range handling belongs to the Parameter
            // or to code that reads the attributes.
            set { this._SpiDataWidth.SetValue(value); }
        }

        /**
        *<p>The default data to be transmitted when (for internal buffer or external buffer) the pointer passed to Spi_WriteIB (for internal buffer) or to Spi_SetupEB (for external buffer) is NULL.</p>
        */
        [global::System.ComponentModel.CategoryAttribute("SpiChannel")]
        [global::System.ComponentModel.DescriptionAttribute("The default data to be transmitted when (for internal buffer or external buffer) the pointer passed to Spi_WriteIB (for internal buffer) or to Spi_SetupEB (for external buffer) is NULL.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDefaultData")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Complete)]
        public Nullable<long> SpiDefaultData
        {
            // The declared maximum of 4294967295 is larger than int.MaxValue (2147483647), so it
            // fits only because the type is long; null means no default data is set.
            get { return (this._SpiDefaultData.GetValue()); }
            // Setting null clears the value through the same SetValue call used for a number.
            set { this._SpiDefaultData.SetValue(value); }
        }

        /**
        *<p>This parameter contains the maximum size (number of data elements) of data buffers in case of EB Channels and only.</p>
        */
        [global::System.ComponentModel.CategoryAttribute("SpiChannel")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter contains the maximum size (number of data elements) of data buffers in case of EB Channels and only.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiEbMaxLength")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Complete)]
        public long SpiEbMaxLength
        {
            // The range declared above is 0 to 65535; this accessor returns the stored value
            // without applying it.
            get { return (this._SpiEbMaxLength.GetValue()); }
            // Forwards the new length unchanged to the parameter.
            set { this._SpiEbMaxLength.SetValue(value); }
        }

        /**
        *<p>This parameter contains the maximum number of data buffers in case of IB Channels and only.</p>
        */
        [global::System.ComponentModel.CategoryAttribute("SpiChannel")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter contains the maximum number of data buffers in case of IB Channels and only.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiIbNBuffers")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Complete)]
        public long SpiIbNBuffers
        {
            // Like SpiEbMaxLength, this declares 0 to 65535 and only forwards the read.
            get { return (this._SpiIbNBuffers.GetValue()); }
            // Forwards the new buffer count unchanged to the parameter.
            set { this._SpiIbNBuffers.SetValue(value); }
        }

        /**
        *<p>This parameter defines the first starting bit for transmission.</p>
        */
        [global::System.ComponentModel.CategoryAttribute("SpiChannel")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter defines the first starting bit for transmission.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiTransferStart")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.String)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Complete)]
        public EnumSpiTransferStart SpiTransferStart
        {
            // The property is tagged with the String parameter type while the C# value is
            // EnumSpiTransferStart.
            get { return (this._SpiTransferStart.GetValue()); }
            // Writes the enum value through the parameter with no check here.
            set { this._SpiTransferStart.SetValue(value); }
        }

        #endregion // Parameter attribute

        #endregion // declaration block

        #region implementation block

        #region Construction and initializing methods

        //----------------------------------------
        private void _init()
        {
            // Each Parameter gets this container as owner and a name string equal to its property
            // name; those strings also match the entries in propertyInformation, so renaming one
            // place without the others breaks that match.
            this._SpiChannelId = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiChannelId");
            // The generic argument has to match the field's declared type, here the channel-type
            // enum.
            this._SpiChannelType = new global::torneTec.CmnEcuConfigBaseServices.Parameter<EnumSpiChannelType>(this, "SpiChannelType");
            this._SpiDataWidth = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiDataWidth");
            // Built as Parameter<Nullable<long>>, so GetValue can return null for this setting
            // alone.
            this._SpiDefaultData = new global::torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<long>>(this, "SpiDefaultData");
            this._SpiEbMaxLength = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiEbMaxLength");
            this._SpiIbNBuffers = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiIbNBuffers");
            // Last of the seven parameters; the order here follows the field list and the static
            // table.
            this._SpiTransferStart = new global::torneTec.CmnEcuConfigBaseServices.Parameter<EnumSpiTransferStart>(this, "SpiTransferStart");
        }

        //----------------------------------------

        #endregion // Construction and initializing methods

        #region Property information

        /// <summary>
        /// A list of all contained attributes.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the single static array shared by every SpiChannel instance, so each call
            // and each instance gets the same seven entries for the same names and definition
            // paths.
            return propertyInformation;
        }

        //--------------------------------
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("SpiChannelId", EnumPropertyType.Complete, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelId" })
, new ContainerPropertyInformation("SpiChannelType", EnumPropertyType.Complete, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelType" })
, new ContainerPropertyInformation("SpiDataWidth", EnumPropertyType.Complete, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDataWidth" })
, new ContainerPropertyInformation("SpiDefaultData", EnumPropertyType.Complete, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDefaultData" })
, new ContainerPropertyInformation("SpiEbMaxLength", EnumPropertyType.Complete, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiEbMaxLength" })
, new ContainerPropertyInformation("SpiIbNBuffers", EnumPropertyType.Complete, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiIbNBuffers" })
, new ContainerPropertyInformation("SpiTransferStart", EnumPropertyType.Complete, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiTransferStart" })
        };

        #endregion // Property information

        #region interace implementing methods

        /// <summary>
        /// Explicit implementation, so it can only be reached through an IModuleContainer
        /// reference, not through a SpiChannel reference.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            // Because an explicit interface member cannot be called by its simple name,
            // this.SetName binds to the container's non-interface SetName, not back to this
            // method, so there is no recursion.
            this.SetName(name);
        }
        
        //--------------------------------
        bool IModuleContainer.CheckSetName(string name)
        {
            // Binds the same way as SetName above: the call goes to the container's own
            // CheckSetName and returns its result unchanged.
            return this.CheckSetName(name);
        }

        /// <summary>
        /// Read-only through the interface; it returns the container's DefinitionReference rather
        /// than the path written in this class's DefinitionRefAttribute.
        /// </summary>
        string IModuleContainer.DefinitionReference { get { return DefinitionReference; } }

        /// <summary>
        /// Both get and set go straight to the container's Description, so a write through the
        /// interface changes the value seen through the class as well.
        /// </summary>
        string IModuleContainer.Description { get { return Description; } set { Description = value; } }
        #endregion // interace implementing methods

        #endregion // implementation block

    }
}
