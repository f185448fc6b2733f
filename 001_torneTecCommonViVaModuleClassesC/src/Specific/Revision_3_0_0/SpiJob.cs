namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    using global::torneTec.CmnEcuConfigBaseServices;
    
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>All data needed to configure one SPI-Job, amongst others the connection between the internal SPI unit and the special settings for an external device is done.</summary>
    [Category("SpiJob")]
    [Description("All data needed to configure one SPI-Job, amongst others the connection between the internal SPI unit and the special settings for an external device is done.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:c0375bb5-a44c-4e49-9c1f-9fe3e85ad5cd")]
    [ShortName("SpiJob")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.GenericContainer)]
    public class SpiJob : ContainerBase, ISpiJob
    {
        private Parameter<EnumSpiHwUnitSynchronous?> _SpiHwUnitSynchronous;
        private Parameter<string> _SpiJobEndNotification;
        private Parameter<long> _SpiJobId;
        private Parameter<long> _SpiJobPriority;
        private Parameter<string> _SpiDeviceAssignment;
        private Containers<SpiChannelList, ISpiChannelList> _SpiChannelList;

        public SpiJob()
        {
            this._init();
        }

        public SpiJob(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>If SpiHwUnitSynchronous is set to SYNCHRONOUS, the SpiJob uses its containing SpiDriver in a synchronous manner. If it is set to ASYNCHRONOUS, it uses the driver in an asynchronous way. If the parameter is not set, the SpiChannel uses the driver also in an asynchronous way.</summary>
        [Category("SpiJob")]
        [Description("If SpiHwUnitSynchronous is set to SYNCHRONOUS, the SpiJob uses its containing SpiDriver in a synchronous manner. If it is set to ASYNCHRONOUS, it uses the driver in an asynchronous way. If the parameter is not set, the SpiChannel uses the driver also in an asynchronous way.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiHwUnitSynchronous")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Parameter)]
        public System.Nullable<EnumSpiHwUnitSynchronous> SpiHwUnitSynchronous
        {
            get
            {
                return this._SpiHwUnitSynchronous.GetValue();
            }
            set
            {
                this._SpiHwUnitSynchronous.SetValue(value);
            }
        }

        /// <summary>This parameter is a reference to a notification function.</summary>
        [Category("SpiJob")]
        [Description("This parameter is a reference to a notification function.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobEndNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Function)]
        [PropertyType(EnumPropertyType.Parameter)]
        public string SpiJobEndNotification
        {
            get
            {
                return this._SpiJobEndNotification.GetValue();
            }
            set
            {
                this._SpiJobEndNotification.SetValue(value);
            }
        }

        /// <summary>SPI Job ID, used as parameter in SPI API functions.</summary>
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
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long SpiJobId
        {
            get
            {
                return this._SpiJobId.GetValue();
            }
            set
            {
                this._SpiJobId.SetValue(value);
            }
        }

        /// <summary>Priority set accordingly to SPI093: 0, lowest, 3, highest priority</summary>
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
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long SpiJobPriority
        {
            get
            {
                return this._SpiJobPriority.GetValue();
            }
            set
            {
                this._SpiJobPriority.SetValue(value);
            }
        }

        /// <summary>Reference to the external device used by this job</summary>
        [Category("SpiJob")]
        [Description("Reference to the external device used by this job")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiDeviceAssignment")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiExternalDevice", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SpiDeviceAssignment
        {
            get
            {
                return this._SpiDeviceAssignment.GetValue();
            }
            set
            {
                this._SpiDeviceAssignment.SetValue(value);
            }
        }

        /// <summary>References to SPI channels and their order within the Job.</summary>
        [Category("SpiChannelList")]
        [Description("References to SPI channels and their order within the Job.")]
        [UUID("DSECUC:2a31793f-5049-409b-892f-c0d60dabe294")]
        [ShortName("SpiChannelList")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList")]
        [PropertyType(EnumPropertyType.SubContainer)]
        [Browsable(false)]
        public IContainers<ISpiChannelList> SpiChannelList
        {
            get
            {
                return this._SpiChannelList;
            }
        }

        private void _init()
        {
            this._SpiHwUnitSynchronous = new Parameter<EnumSpiHwUnitSynchronous?>(this, "SpiHwUnitSynchronous");
            this._SpiJobEndNotification = new Parameter<string>(this, "SpiJobEndNotification");
            this._SpiJobId = new Parameter<long>(this, "SpiJobId");
            this._SpiJobPriority = new Parameter<long>(this, "SpiJobPriority");
            this._SpiDeviceAssignment = new Parameter<string>(this, "SpiDeviceAssignment");
            this._SpiChannelList = new Containers<SpiChannelList, ISpiChannelList>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("SpiHwUnitSynchronous", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiHwUnitSynchronous"}),
                new ContainerPropertyInformation("SpiJobEndNotification", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobEndNotification"}),
                new ContainerPropertyInformation("SpiJobId", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobId"}),
                new ContainerPropertyInformation("SpiJobPriority", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobPriority"}),
                new ContainerPropertyInformation("SpiDeviceAssignment", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiDeviceAssignment"}),
                new ContainerPropertyInformation("SpiChannelList", EnumPropertyType.SubContainer, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList"})};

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
