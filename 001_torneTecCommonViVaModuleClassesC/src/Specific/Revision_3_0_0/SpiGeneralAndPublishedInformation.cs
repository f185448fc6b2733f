namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// configuration settings for SPI-Handler
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("SpiGeneral")]
    [DescriptionAttribute("General configuration settings for SPI-Handler")]
    [UUIDAttribute("DSECUC:c5c72683-2665-4856-8376-1b9bc7f9141f")]
    [ShortNameAttribute("SpiGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.MultiplicityOne)]
    public class SpiGeneral : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISpiGeneral
    {
        private Parameter<bool> _SpiCancelApi;

        private Parameter<long> _SpiChannelBuffersAllowed;

        private Parameter<bool> _SpiDevErrorDetect;

        private Parameter<bool> _SpiHwStatusApi;

        private Parameter<bool> _SpiInterruptibleSeqAllowed;

        private Parameter<long> _SpiLevelDelivered;

        private Parameter<Nullable<double>> _SpiMainFunctionPeriod;

        private Parameter<bool> _SpiSupportConcurrentSyncTransmit;

        private Parameters<string> _SpiUserCallbackHeaderFile;

        private Parameter<bool> _SpiVersionInfoApi;

        /// <summary>
        /// Default constructor. Must be available to support XML deserialization!
        /// </summary>
        public SpiGeneral()
        {
            this._init();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <param name="name">Short name of the container</param>
        public SpiGeneral(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        ///  Switches the Spi_Cancel function ON or OFF.
        /// </summary>
        [CategoryAttribute("SpiGeneral")]
        [DescriptionAttribute("Switches the Spi_Cancel function ON or OFF.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiCancelApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration)]
        public bool SpiCancelApi
        {
            get
            {
                return this._SpiCancelApi.GetValue();
            }
            set
            {
                this._SpiCancelApi.SetValue(value);
            }
        }

        /// <summary>
        ///  Selects the SPI Handler/Driver Channel Buffers usage allowed and
        /// the type of buffering: 0: Only IB mode allowed, 1: Only EB mode allowed, 2: IB and EB mode allowed.
        /// </summary>
        [CategoryAttribute("SpiGeneral")]
        [DescriptionAttribute("Selects the SPI Handler/Driver Channel Buffers usage allowed and")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiChannelBuffersAllowed")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("2")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration)]
        public long SpiChannelBuffersAllowed
        {
            get
            {
                return this._SpiChannelBuffersAllowed.GetValue();
            }
            set
            {
                this._SpiChannelBuffersAllowed.SetValue(value);
            }
        }

        /// <summary>
        ///  Switches the development error detection and notification on or off.
        /// </summary>
        [CategoryAttribute("SpiGeneral")]
        [DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration)]
        public bool SpiDevErrorDetect
        {
            get
            {
                return this._SpiDevErrorDetect.GetValue();
            }
            set
            {
                this._SpiDevErrorDetect.SetValue(value);
            }
        }

        /// <summary>
        ///  Switches the Spi_GetHWUnitStatus function ON or OFF.
        /// </summary>
        [CategoryAttribute("SpiGeneral")]
        [DescriptionAttribute("Switches the Spi_GetHWUnitStatus function ON or OFF.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiHwStatusApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration)]
        public bool SpiHwStatusApi
        {
            get
            {
                return this._SpiHwStatusApi.GetValue();
            }
            set
            {
                this._SpiHwStatusApi.SetValue(value);
            }
        }

        /// <summary>
        ///  Switches the Interruptible Sequences handling functionality ON or OFF.
        /// </summary>
        [CategoryAttribute("SpiGeneral")]
        [DescriptionAttribute("Switches the Interruptible Sequences handling functionality ON or OFF.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiInterruptibleSeqAllowed")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration)]
        public bool SpiInterruptibleSeqAllowed
        {
            get
            {
                return this._SpiInterruptibleSeqAllowed.GetValue();
            }
            set
            {
                this._SpiInterruptibleSeqAllowed.SetValue(value);
            }
        }

        /// <summary>
        ///  Selects the SPI Handler/Driver level of scalable functionality that is
        /// delivered: 0: Hw-Channel sequence parallel(different Hw-units may run in parallel for different Jobs?E.g. for SpiInternalDriver with LevelDelivered=1), 1: Hw-Channel sequence interleaved (one Job per HW-unit at any time?E.g. for SpiInternalDriver with LevelDelivered=0), 2: Dio Extensions (covers LevelDelivered values 0 and 1 plus additional features like asynchronous mode, IB and EB).
        /// </summary>
        [CategoryAttribute("SpiGeneral")]
        [DescriptionAttribute("Selects the SPI Handler/Driver level of scalable functionality that is")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiLevelDelivered")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("2")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration)]
        public long SpiLevelDelivered
        {
            get
            {
                return this._SpiLevelDelivered.GetValue();
            }
            set
            {
                this._SpiLevelDelivered.SetValue(value);
            }
        }

        /// <summary>
        ///  This parameter defines the cycle time of the function Spi_MainFunction_Handling in seconds. The parameter is not used by the driver it self, but it is used by upper layer.
        /// </summary>
        [CategoryAttribute("SpiGeneral")]
        [DescriptionAttribute("This parameter defines the cycle time of the function Spi_MainFunction_Handling in seconds. The parameter is not used by the driver it self, but it is used by upper layer.")]
        [DefaultValueAttribute("0.01")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiMainFunctionPeriod")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration)]
        public Nullable<double> SpiMainFunctionPeriod
        {
            get
            {
                return this._SpiMainFunctionPeriod.GetValue();
            }
            set
            {
                this._SpiMainFunctionPeriod.SetValue(value);
            }
        }

        /// <summary>
        ///  Specifies whether concurrent Spi_SyncTransmit() calls for different sequences shall be configurable.
        /// </summary>
        [CategoryAttribute("SpiGeneral")]
        [DescriptionAttribute("Specifies whether concurrent Spi_SyncTransmit() calls for different sequences shall be " +
            "configurable.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiSupportConcurrentSyncTransmit")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration)]
        public bool SpiSupportConcurrentSyncTransmit
        {
            get
            {
                return this._SpiSupportConcurrentSyncTransmit.GetValue();
            }
            set
            {
                this._SpiSupportConcurrentSyncTransmit.SetValue(value);
            }
        }

        /// <summary>
        ///  Header file name which will be included by the Spi. The value of this parameter shall be used as h-char-sequence or q-char-sequence according to ISO C90 section 6.10.2 source file inclusion. The parameter value MUST NOT represent a path, since ISO C90 does not specify how such a path is treated (i.e., this is implementation defined (and additionally depends on the operating system and the underlying file system)).
        /// </summary>
        [CategoryAttribute("SpiGeneral")]
        [DescriptionAttribute("Header file name which will be included by the Spi. The value of this paramet" +
            "er shall be used as h-char-sequence or q-char-sequence according to ISO C90 sec" +
            "tion 6.10.2 source file inclusion. The parameter value MUST NOT represent a pat" +
            "h, since ISO C90 does not specify how such a path is treated (i.e., this is imp" +
            "lementation defined (and additionally depends on the operating system and the u" +
            "nderlying file system)).")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiUserCallbackHeaderFile")]
        [TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [DisplayNameAttribute("SpiUserCallbackHeaderFile [0...inf]")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration)]
        public IParameters<string> SpiUserCallbackHeaderFile
        {
            get
            {
                return this._SpiUserCallbackHeaderFile;
            }
        }

        /// <summary>
        ///  Switches the Spi_GetVersionInfo function ON or OFF.
        /// </summary>
        [CategoryAttribute("SpiGeneral")]
        [DescriptionAttribute("Switches the Spi_GetVersionInfo function ON or OFF.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration)]
        public bool SpiVersionInfoApi
        {
            get
            {
                return this._SpiVersionInfoApi.GetValue();
            }
            set
            {
                this._SpiVersionInfoApi.SetValue(value);
            }
        }

        private void _init()
        {
            this._SpiCancelApi = new Parameter<bool>(this, "SpiCancelApi");
            this._SpiChannelBuffersAllowed = new Parameter<long>(this, "SpiChannelBuffersAllowed");
            this._SpiDevErrorDetect = new Parameter<bool>(this, "SpiDevErrorDetect");
            this._SpiDevErrorDetect.SetValue(false);
            this._SpiHwStatusApi = new Parameter<bool>(this, "SpiHwStatusApi");
            this._SpiInterruptibleSeqAllowed = new Parameter<bool>(this, "SpiInterruptibleSeqAllowed");
            this._SpiLevelDelivered = new Parameter<long>(this, "SpiLevelDelivered");
            this._SpiMainFunctionPeriod = new Parameter<Nullable<double>>(this, "SpiMainFunctionPeriod");
            this._SpiSupportConcurrentSyncTransmit = new Parameter<bool>(this, "SpiSupportConcurrentSyncTransmit");
            this._SpiUserCallbackHeaderFile = new Parameters<string>(this, "SpiUserCallbackHeaderFile", false);
            this._SpiVersionInfoApi = new Parameter<bool>(this, "SpiVersionInfoApi");
            this._SpiVersionInfoApi.SetValue(false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new ContainerPropertyInformation("SpiCancelApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiCancelApi"}),
                new ContainerPropertyInformation("SpiChannelBuffersAllowed", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiChannelBuffersAllowed"}),
                new ContainerPropertyInformation("SpiDevErrorDetect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiDevErrorDetect"}),
                new ContainerPropertyInformation("SpiHwStatusApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiHwStatusApi"}),
                new ContainerPropertyInformation("SpiInterruptibleSeqAllowed", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiInterruptibleSeqAllowed"}),
                new ContainerPropertyInformation("SpiLevelDelivered", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiLevelDelivered"}),
                new ContainerPropertyInformation("SpiMainFunctionPeriod", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiMainFunctionPeriod"}),
                new ContainerPropertyInformation("SpiSupportConcurrentSyncTransmit", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiSupportConcurrentSyncTransmit"}),
                new ContainerPropertyInformation("SpiUserCallbackHeaderFile", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiUserCallbackHeaderFile"}),
                new ContainerPropertyInformation("SpiVersionInfoApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiVersionInfoApi"})};


        #region Explicit Interface Implementation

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
        #endregion
    }

    /// <summary>
    /// all information published by SPI Handler/Driver
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("SpiPublishedInformation")]
    [DescriptionAttribute("Container holding all SPI specific published information parameters")]
    [UUIDAttribute("DSECUC:acda483f-637d-4f9e-ad9d-b46d1a5a2a16")]
    [ShortNameAttribute("SpiPublishedInformation")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiPublishedInformation")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.MultiplicityOne)]
    public class SpiPublishedInformation : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISpiPublishedInformation
    {
        private Parameter<long> _SpiMaxHwUnit;

        /// <summary>
        /// Default constructor. Must be available to support XML deserialization!
        /// </summary>
        public SpiPublishedInformation()
        {
            this._init();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <param name="name">Short name of the container</param>
        public SpiPublishedInformation(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        ///  Number of different SPI hardware microcontroller peripherals (units/busses) available and handled by this SPI Handler/Driver module.
        /// </summary>
        [CategoryAttribute("SpiPublishedInformation")]
        [DescriptionAttribute("Number of different SPI hardware microcontroller peripherals (units/busses) avai" +
            "lable and handled by this SPI Handler/Driver module.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiPublishedInformation/SpiMaxHwUnit")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration)]
        public long SpiMaxHwUnit
        {
            get
            {
                return this._SpiMaxHwUnit.GetValue();
            }
            set
            {
                this._SpiMaxHwUnit.SetValue(value);
            }
        }

        private void _init()
        {
            this._SpiMaxHwUnit = new Parameter<long>(this, "SpiMaxHwUnit");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new ContainerPropertyInformation("SpiMaxHwUnit", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration, new string[] {
                            "/torneTec_Sim/Spi/SpiPublishedInformation/SpiMaxHwUnit"})};


        #region Explicit Interface Implementation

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
        #endregion
    }
}
