using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// All data needed to configure one SPI-Job, amongst others the connection between the internal SPI unit and the special settings for an external device is done.
    /// </summary>

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiJob")]
    [Description("All data needed to configure one SPI-Job, amongst others the connection between the internal SPI unit and the special settings for an external device is done.")]
    [UUID("DSECUC:c0375bb5-a44c-4e49-9c1f-9fe3e85ad5cd")]
    [ShortName("SpiJob")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.INSTANCE)]
    
    public class SpiJob : ContainerBase, ISpiJob
    {
        private Parameter<Nullable<EnumSpiHwUnitSynchronous>> _SpiHwUnitSynchronous;
        private Parameter<string> _SpiJobEndNotification;
        private Parameter<long> _SpiJobId;
        private Parameter<long> _SpiJobPriority;
        private Parameter<string> _SpiDeviceAssignment;
        private Containers<SpiChannelList, ISpiChannelList> _SpiChannelList;
        public  SpiJob()
        : base()
        {
            _init();
        }
        public SpiJob(IContainerHome parent, string name)
        : base(parent, name)
        {
            _init();
        }
        /// <summary>
        /// If SpiHwUnitSynchronous is set to SYNCHRONOUS, the SpiJob uses its containing SpiDriver in a synchronous manner. If it is set to ASYNCHRONOUS, it uses the driver in an asynchronous way. If the parameter is not set, the SpiChannel uses the driver also in an asynchronous way.
        /// </summary>
        [Category("SpiJob")]
        [Description("If SpiHwUnitSynchronous is set to SYNCHRONOUS, the SpiJob uses its containing SpiDriver in a synchronous manner. If it is set to ASYNCHRONOUS, it uses the driver in an asynchronous way. If the parameter is not set, the SpiChannel uses the driver also in an asynchronous way.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiHwUnitSynchronous")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION_PARAM)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public Nullable<EnumSpiHwUnitSynchronous> SpiHwUnitSynchronous
        {
            get
            {
                return _SpiHwUnitSynchronous.GetValue();
            }
            set
            {
                _SpiHwUnitSynchronous.SetValue(value);
            }
        }
        /// <summary>
        /// This parameter is a reference to a notification function.
        /// </summary>
        [Category("SpiJob")]
        [Description("This parameter is a reference to a notification function.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobEndNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FUNCTION_NAME)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public string SpiJobEndNotification
        {
            get
            {
                return _SpiJobEndNotification.GetValue();
            }
            set
            {
                _SpiJobEndNotification.SetValue(value);
            }
        }
        /// <summary>
        /// SPI Job ID, used as parameter in SPI API functions.
        /// </summary>
        [Category("SpiJob")]
        [Description("SPI Job ID, used as parameter in SPI API functions.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobId")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.INTEGER_PARAM)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public long SpiJobId
        {
            get
            {
                return _SpiJobId.GetValue();
            }
            set
            {
                _SpiJobId.SetValue(value);
            }
        }
        /// <summary>
        /// Priority set accordingly to SPI093: 0, lowest, 3, highest priority
        /// </summary>
        [Category("SpiJob")]
        [Description("Priority set accordingly to SPI093: 0, lowest, 3, highest priority")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobPriority")]
        [MinValue("0")]
        [MaxValue("3")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER_PARAM)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public long SpiJobPriority
        {
            get
            {
                return _SpiJobPriority.GetValue();
            }
            set
            {
                _SpiJobPriority.SetValue(value);
            }
        }
        /// <summary>
        /// Reference to the external device used by this job
        /// </summary>
        [Category("SpiJob")]
        [Description("Reference to the external device used by this job")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiDeviceAssignment")]
        [ParameterType(EnumParameterType.REFERENCE_PARAM)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiExternalDevice", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SpiDeviceAssignment
        {
            get
            {
                return _SpiDeviceAssignment.GetValue();
            }
            set
            {
                _SpiDeviceAssignment.SetValue(value);
            }
        }
        /// <summary>
        /// References to SPI channels and their order within the Job.
        /// </summary>
        [Category("SpiChannelList")]
        [Description("References to SPI channels and their order within the Job.")]
        [UUID("DSECUC:2a31793f-5049-409b-892f-c0d60dabe294")]
        [ShortName("SpiChannelList")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public IContainers<ISpiChannelList> SpiChannelList
        {
            get
            {
                return _SpiChannelList;
            }
        }
        private void _init()
        {
            _SpiHwUnitSynchronous = new Parameter<Nullable<EnumSpiHwUnitSynchronous>>(this, "SpiHwUnitSynchronous");
            _SpiJobEndNotification = new Parameter<string>(this, "SpiJobEndNotification");
            _SpiJobId = new Parameter<long>(this, "SpiJobId");
            _SpiJobPriority = new Parameter<long>(this, "SpiJobPriority");
            _SpiDeviceAssignment = new Parameter<string>(this, "SpiDeviceAssignment");
            _SpiChannelList = new Containers<SpiChannelList, ISpiChannelList>(this, false);
        }
        /// <inheritdoc cref="ContainerBase.GetPropertyInformation" />
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("SpiHwUnitSynchronous", EnumPropertyType.ATTRIBUTE, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiHwUnitSynchronous" }),
            new ContainerPropertyInformation("SpiJobEndNotification", EnumPropertyType.ATTRIBUTE, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobEndNotification" }),
            new ContainerPropertyInformation("SpiJobId", EnumPropertyType.ATTRIBUTE, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobId" }),
            new ContainerPropertyInformation("SpiJobPriority", EnumPropertyType.ATTRIBUTE, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobPriority" }),
            new ContainerPropertyInformation("SpiDeviceAssignment", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiDeviceAssignment" }),
            new ContainerPropertyInformation("SpiChannelList", EnumPropertyType.CONTAINER, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList" }),
        };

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

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiChannelList")]
    [Description("References to SPI channels and their order within the Job.")]
    [UUID("DSECUC:2a31793f-5049-409b-892f-c0d60dabe294")]
    [ShortName("SpiChannelList")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.INSTANCE)]
    
    public class SpiChannelList : ContainerBase, ISpiChannelList
    {
        private Parameter<long> _SpiChannelIndex;
        private Parameter<string> _SpiChannelAssignment;
        public  SpiChannelList()
        : base()
        {
            _init();
        }
        public SpiChannelList(IContainerHome parent, string name)
        : base(parent, name)
        {
            _init();
        }
        /// <summary>
        /// This parameter specifies the order of Channels within the Job.
        /// </summary>
        [Category("SpiChannelList")]
        [Description("This parameter specifies the order of Channels within the Job.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelIndex")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER_PARAM)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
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
        /// A job reference to a SPI channel.
        /// </summary>
        [Category("SpiChannelList")]
        [Description("A job reference to a SPI channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelAssignment")]
        [ParameterType(EnumParameterType.REFERENCE_PARAM)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
        private void _init()
        {
            _SpiChannelIndex = new Parameter<long>(this, "SpiChannelIndex");
            _SpiChannelAssignment = new Parameter<string>(this, "SpiChannelAssignment");
        }
        /// <inheritdoc cref="ContainerBase.GetPropertyInformation" />
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("SpiChannelIndex", EnumPropertyType.ATTRIBUTE, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelIndex" }),
            new ContainerPropertyInformation("SpiChannelAssignment", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelAssignment" }),
        };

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
