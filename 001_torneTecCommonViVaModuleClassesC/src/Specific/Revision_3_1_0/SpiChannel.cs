using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
        [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]

        [Category("SpiChannel")]
        [Description("All data needed to configure one SPI-channel")]
        [UUIDAttribute("DSECUC:e1b6a58a-28ec-4b6f-967a-b1a7e7351c3f")]
        [ShortNameAttribute("SpiChannel")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel")]
        [Browsable(false)]
        [ContainerTypeAttribute(EnumContainerType.Regular)]
        public class SpiChannel : ContainerBase, ISpiChannel
        {
            
            #region Constructors

/// <summary>
/// Constructor for SpiChannel.
/// </summary>
public SpiChannel()
        
            {
        _init();
    }


/// <summary>
/// Constructor for SpiChannel.
/// </summary>
public SpiChannel(IContainerHome parent, string name) : 
        base(parent, name)
    {
        _init();
    }

    #endregion

#region Parameters
        private Parameter< global::System.Int64 > _SpiChannelId;
        private Parameter< EnumSpiChannelType > _SpiChannelType;
        private Parameter< global::System.Int64 > _SpiDataWidth;
        private Parameter< global::System.Nullable<global::System.Int64> > _SpiDefaultData;
        private Parameter< global::System.Int64 > _SpiEbMaxLength;
        private Parameter< global::System.Int64 > _SpiIbNBuffers;
        private Parameter< EnumSpiTransferStart > _SpiTransferStart;

/// <summary>
/// Represent the SpiChannel governing data.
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

        [PropertyTypeAttribute(EnumPropertyType.Standard)]

        public long SpiChannelId
        {
            get { return _SpiChannelId.GetValue(); }
            
            set
            {
                _SpiChannelId.SetValue(value);
            }
        }

/// <summary>
/// Represent the SpiChannel governing data.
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

        [PropertyTypeAttribute(EnumPropertyType.Standard)]

        public EnumSpiChannelType SpiChannelType
        {
            get { return _SpiChannelType.GetValue(); }
            
            set
            {
                _SpiChannelType.SetValue(value);
            }
        }

/// <summary>
/// Represent the SpiChannel governing data.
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

        [PropertyTypeAttribute(EnumPropertyType.Standard)]

        public long SpiDataWidth
        {
            get { return _SpiDataWidth.GetValue(); }
            
            set
            {
                _SpiDataWidth.SetValue(value);
            }
        }

/// <summary>
/// Represent the SpiChannel governing data.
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

        [PropertyTypeAttribute(EnumPropertyType.Standard)]

        public global::System.Nullable<long> SpiDefaultData
        {
            get { return _SpiDefaultData.GetValue(); }
            
            set
            {
                _SpiDefaultData.SetValue(value);
            }
        }

/// <summary>
/// Represent the SpiChannel governing data.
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

        [PropertyTypeAttribute(EnumPropertyType.Standard)]

        public long SpiEbMaxLength
        {
            get { return _SpiEbMaxLength.GetValue(); }
            
            set
            {
                _SpiEbMaxLength.SetValue(value);
            }
        }

/// <summary>
/// Represent the SpiChannel governing data.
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

        [PropertyTypeAttribute(EnumPropertyType.Standard)]

        public long SpiIbNBuffers
        {
            get { return _SpiIbNBuffers.GetValue(); }
            
            set
            {
                _SpiIbNBuffers.SetValue(value);
            }
        }

/// <summary>
/// Represent the SpiChannel governing data.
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

        [PropertyTypeAttribute(EnumPropertyType.Standard)]

        public EnumSpiTransferStart SpiTransferStart
        {
            get { return _SpiTransferStart.GetValue(); }
            
            set
            {
                _SpiTransferStart.SetValue(value);
            }
        }

#endregion
        
        #region private methods

        private void _init()
        {
            _SpiChannelId = new Parameter<global::System.Int64>(this, "SpiChannelId");
            _SpiChannelType = new Parameter<EnumSpiChannelType>(this, "SpiChannelType");
            _SpiDataWidth = new Parameter<global::System.Int64>(this, "SpiDataWidth");
            _SpiDefaultData = new Parameter<global::System.Nullable<global::System.Int64>>(this, "SpiDefaultData");
            _SpiEbMaxLength = new Parameter<global::System.Int64>(this, "SpiEbMaxLength");
            _SpiIbNBuffers = new Parameter<global::System.Int64>(this, "SpiIbNBuffers");
            _SpiTransferStart = new Parameter<EnumSpiTransferStart>(this, "SpiTransferStart");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #endregion

        #region private fields

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("SpiChannelId", EnumPropertyType.Standard, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelId"}),
            new ContainerPropertyInformation("SpiChannelType", EnumPropertyType.Standard, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiChannelType"}),
            new ContainerPropertyInformation("SpiDataWidth", EnumPropertyType.Standard, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDataWidth"}),
            new ContainerPropertyInformation("SpiDefaultData", EnumPropertyType.Standard, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiDefaultData"}),
            new ContainerPropertyInformation("SpiEbMaxLength", EnumPropertyType.Standard, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiEbMaxLength"}),
            new ContainerPropertyInformation("SpiIbNBuffers", EnumPropertyType.Standard, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiIbNBuffers"}),
            new ContainerPropertyInformation("SpiTransferStart", EnumPropertyType.Standard, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiChannel/SpiTransferStart"}),
        };
        #endregion

        #region explicit interface implementations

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

        #endregion
    }
}
