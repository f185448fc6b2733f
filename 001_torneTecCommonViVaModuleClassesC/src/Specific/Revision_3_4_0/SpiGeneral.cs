using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiGeneral")]
    [Description("General configuration settings for SPI-Handler")]
    [UUID("DSECUC:c5c72683-2665-4856-8376-1b9bc7f9141f")]
    [ShortName("SpiGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Base)]
    public class SpiGeneral : ContainerBase, ISpiGeneral
    {
        private Parameter<bool> _SpiCancelApi;
        private Parameter<long> _SpiChannelBuffersAllowed;
        private Parameter<bool> _SpiDevErrorDetect;
        private Parameter<bool> _SpiHwStatusApi;
        private Parameter<bool> _SpiInterruptibleSeqAllowed;
        private Parameter<long> _SpiLevelDelivered;
        private Parameter<System.Nullable<double>> _SpiMainFunctionPeriod;
        private Parameter<bool> _SpiSupportConcurrentSyncTransmit;
        private Parameters<string> _SpiUserCallbackHeaderFile;
        private Parameter<bool> _SpiVersionInfoApi;

        public SpiGeneral()
        {
            _init();
        }

        public SpiGeneral(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Switches the Spi_Cancel function ON or OFF.
        /// </summary>
        [Category("SpiGeneral")]
        [Description("Switches the Spi_Cancel function ON or OFF.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiCancelApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Standard)]
        public bool SpiCancelApi
        {
            get
            {
                return _SpiCancelApi.GetValue();
            }
            set
            {
                _SpiCancelApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Selects the SPI Handler/Driver Channel Buffers usage allowed and
        /// </summary>
        [Category("SpiGeneral")]
        [Description(@"Selects the SPI Handler/Driver Channel Buffers usage allowed and")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiChannelBuffersAllowed")]
        [MinValue("0")]
        [MaxValue("2")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Standard)]
        public long SpiChannelBuffersAllowed
        {
            get
            {
                return _SpiChannelBuffersAllowed.GetValue();
            }
            set
            {
                _SpiChannelBuffersAllowed.SetValue(value);
            }
        }
        
        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [Category("SpiGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Standard)]
        public bool SpiDevErrorDetect
        {
            get
            {
                return _SpiDevErrorDetect.GetValue();
            }
            set
            {
                _SpiDevErrorDetect.SetValue(value);
            }
        }
        
        /// <summary>
        /// Switches the Spi_GetHWUnitStatus function ON or OFF.
        /// </summary>
        [Category("SpiGeneral")]
        [Description("Switches the Spi_GetHWUnitStatus function ON or OFF.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiHwStatusApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Standard)]
        public bool SpiHwStatusApi
        {
            get
            {
                return _SpiHwStatusApi.GetValue();
            }
            set
            {
                _SpiHwStatusApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Switches the Interruptible Sequences handling functionality ON or OFF.
        /// </summary>
        [Category("SpiGeneral")]
        [Description("Switches the Interruptible Sequences handling functionality ON or OFF.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiInterruptibleSeqAllowed")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Standard)]
        public bool SpiInterruptibleSeqAllowed
        {
            get
            {
                return _SpiInterruptibleSeqAllowed.GetValue();
            }
            set
            {
                _SpiInterruptibleSeqAllowed.SetValue(value);
            }
        }
        
        /// <summary>
        /// Selects the SPI Handler/Driver level of scalable functionality that is
        /// </summary>
        [Category("SpiGeneral")]
        [Description(@"Selects the SPI Handler/Driver level of scalable functionality that is")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiLevelDelivered")]
        [MinValue("0")]
        [MaxValue("2")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Standard)]
        public long SpiLevelDelivered
        {
            get
            {
                return _SpiLevelDelivered.GetValue();
            }
            set
            {
                _SpiLevelDelivered.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter defines the cycle time of the function Spi_MainFunction_Handling in seconds. The parameter is not used by the driver it self, but it is used by upper layer.
        /// </summary>
        [Category("SpiGeneral")]
        [Description(@"This parameter defines the cycle time of the function Spi_MainFunction_Handling in seconds. The parameter is not used by the driver it self, but it is used by upper layer.")]
        [DefaultValue("0.01")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiMainFunctionPeriod")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Standard)]
        public System.Nullable<double> SpiMainFunctionPeriod
        {
            get
            {
                return _SpiMainFunctionPeriod.GetValue();
            }
            set
            {
                _SpiMainFunctionPeriod.SetValue(value);
            }
        }
        
        /// <summary>
        /// Specifies whether concurrent Spi_SyncTransmit() calls for different sequences shall be configurable.
        /// </summary>
        [Category("SpiGeneral")]
        [Description("Specifies whether concurrent Spi_SyncTransmit() calls for different sequences shall be configurable.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiSupportConcurrentSyncTransmit")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Standard)]
        public bool SpiSupportConcurrentSyncTransmit
        {
            get
            {
                return _SpiSupportConcurrentSyncTransmit.GetValue();
            }
            set
            {
                _SpiSupportConcurrentSyncTransmit.SetValue(value);
            }
        }
        
        /// <summary>
        /// Header file name which will be included by the Spi. The value of this parameter shall be used as h-char-sequence or q-char-sequence according to ISO C90 section 6.10.2 source file inclusion. The parameter value MUST NOT represent a path, since ISO C90 does not specify how such a path is treated (i.e., this is implementation defined (and additionally depends on the operating system and the underlying file system)).
        /// </summary>
        [Category("SpiGeneral")]
        [Description(@"Header file name which will be included by the Spi. The value of this parameter shall be used as h-char-sequence or q-char-sequence according to ISO C90 section 6.10.2 source file inclusion. The parameter value MUST NOT represent a path, since ISO C90 does not specify how such a path is treated (i.e., this is implementation defined (and additionally depends on the operating system and the underlying file system)).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiUserCallbackHeaderFile")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("SpiUserCallbackHeaderFile [0...inf]")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.MultipleParameter)]
        [PropertyType(EnumPropertyType.Standard)]
        public IParameters<string> SpiUserCallbackHeaderFile
        {
            get
            {
                return _SpiUserCallbackHeaderFile;
            }
        }
        
        /// <summary>
        /// Switches the Spi_GetVersionInfo function ON or OFF.
        /// </summary>
        [Category("SpiGeneral")]
        [Description("Switches the Spi_GetVersionInfo function ON or OFF.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Standard)]
        public bool SpiVersionInfoApi
        {
            get
            {
                return _SpiVersionInfoApi.GetValue();
            }
            set
            {
                _SpiVersionInfoApi.SetValue(value);
            }
        }
        
        private void _init()
        {
            _SpiCancelApi = new Parameter<bool>(this, "SpiCancelApi");
            _SpiChannelBuffersAllowed = new Parameter<long>(this, "SpiChannelBuffersAllowed");
            _SpiDevErrorDetect = new Parameter<bool>(this, "SpiDevErrorDetect");
            _SpiDevErrorDetect.SetValue(false);
            _SpiHwStatusApi = new Parameter<bool>(this, "SpiHwStatusApi");
            _SpiInterruptibleSeqAllowed = new Parameter<bool>(this, "SpiInterruptibleSeqAllowed");
            _SpiLevelDelivered = new Parameter<long>(this, "SpiLevelDelivered");
            _SpiMainFunctionPeriod = new Parameter<System.Nullable<double>>(this, "SpiMainFunctionPeriod");
            _SpiSupportConcurrentSyncTransmit = new Parameter<bool>(this, "SpiSupportConcurrentSyncTransmit");
            _SpiUserCallbackHeaderFile = new Parameters<string>(this, "SpiUserCallbackHeaderFile", false);
            _SpiVersionInfoApi = new Parameter<bool>(this, "SpiVersionInfoApi");
            _SpiVersionInfoApi.SetValue(false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("SpiCancelApi", EnumPropertyType.Standard, new[] {"/torneTec_Sim/Spi/SpiGeneral/SpiCancelApi"}),
			new ContainerPropertyInformation("SpiChannelBuffersAllowed", EnumPropertyType.Standard, new[] {"/torneTec_Sim/Spi/SpiGeneral/SpiChannelBuffersAllowed"}),
			new ContainerPropertyInformation("SpiDevErrorDetect", EnumPropertyType.Standard, new[] {"/torneTec_Sim/Spi/SpiGeneral/SpiDevErrorDetect"}),
			new ContainerPropertyInformation("SpiHwStatusApi", EnumPropertyType.Standard, new[] {"/torneTec_Sim/Spi/SpiGeneral/SpiHwStatusApi"}),
			new ContainerPropertyInformation("SpiInterruptibleSeqAllowed", EnumPropertyType.Standard, new[] {"/torneTec_Sim/Spi/SpiGeneral/SpiInterruptibleSeqAllowed"}),
			new ContainerPropertyInformation("SpiLevelDelivered", EnumPropertyType.Standard, new[] {"/torneTec_Sim/Spi/SpiGeneral/SpiLevelDelivered"}),
			new ContainerPropertyInformation("SpiMainFunctionPeriod", EnumPropertyType.Standard, new[] {"/torneTec_Sim/Spi/SpiGeneral/SpiMainFunctionPeriod"}),
			new ContainerPropertyInformation("SpiSupportConcurrentSyncTransmit", EnumPropertyType.Standard, new[] {"/torneTec_Sim/Spi/SpiGeneral/SpiSupportConcurrentSyncTransmit"}),
			new ContainerPropertyInformation("SpiUserCallbackHeaderFile", EnumPropertyType.Standard, new[] {"/torneTec_Sim/Spi/SpiGeneral/SpiUserCallbackHeaderFile"}),
			new ContainerPropertyInformation("SpiVersionInfoApi", EnumPropertyType.Standard, new[] {"/torneTec_Sim/Spi/SpiGeneral/SpiVersionInfoApi"}),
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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
