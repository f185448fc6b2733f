#pragma warning disable 108

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    using torneTec.Common.ViVaModuleClasses;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiGeneral")]
    [Description("General configuration settings for SPI-Handler")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c5c72683-2665-4856-8376-1b9bc7f9141f")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiGeneral")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral")]
    [Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.EcucParamConfContainerDef)]
    public class SpiGeneral : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiGeneral, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _SpiCancelApi;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiChannelBuffersAllowed;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _SpiDevErrorDetect;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _SpiHwStatusApi;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _SpiInterruptibleSeqAllowed;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiLevelDelivered;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<double?> _SpiMainFunctionPeriod;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _SpiSupportConcurrentSyncTransmit;
        
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _SpiUserCallbackHeaderFile;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _SpiVersionInfoApi;
        
        public SpiGeneral()
        {
            this._init();
        }
        
        public SpiGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [Category("SpiGeneral")]
        [Description("Switches the Spi_Cancel function ON or OFF.")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiCancelApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Bool)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Editable)]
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
        
        [Category("SpiGeneral")]
        [Description("Selects the SPI Handler/Driver Channel Buffers usage allowed and")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiChannelBuffersAllowed")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("2")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Editable)]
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
        
        [Category("SpiGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiDevErrorDetect")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Bool)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Editable)]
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
        
        [Category("SpiGeneral")]
        [Description("Switches the Spi_GetHWUnitStatus function ON or OFF.")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiHwStatusApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Bool)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Editable)]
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
        
        [Category("SpiGeneral")]
        [Description("Switches the Interruptible Sequences handling functionality ON or OFF.")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiInterruptibleSeqAllowed")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Bool)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Editable)]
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
        
        [Category("SpiGeneral")]
        [Description("Selects the SPI Handler/Driver level of scalable functionality that is")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiLevelDelivered")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("2")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Editable)]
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
        
        [Category("SpiGeneral")]
        [Description("This parameter defines the cycle time of the function Spi_MainFunction_Handling in seconds. The parameter is not used by the driver it self, but it is used by upper layer.")]
        [DefaultValue("0.01")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiMainFunctionPeriod")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Editable)]
        public double? SpiMainFunctionPeriod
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
        
        [Category("SpiGeneral")]
        [Description("Specifies whether concurrent Spi_SyncTransmit() calls for different sequences shall be configurable.")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiSupportConcurrentSyncTransmit")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Bool)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Editable)]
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
        
        [Category("SpiGeneral")]
        [Description("Header file name which will be included by the Spi. The value of this parameter shall be used as h-char-sequence or q-char-sequence according to ISO C90 section 6.10.2 source file inclusion. The parameter value MUST NOT represent a path, since ISO C90 does not specify how such a path is treated (i.e., this is implementation defined (and additionally depends on the operating system and the underlying file system)).")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiUserCallbackHeaderFile")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("SpiUserCallbackHeaderFile [0...inf]")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Editable)]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> SpiUserCallbackHeaderFile
        {
            get
            {
                return this._SpiUserCallbackHeaderFile;
            }
        }
        
        [Category("SpiGeneral")]
        [Description("Switches the Spi_GetVersionInfo function ON or OFF.")]
        [DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiVersionInfoApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Bool)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Editable)]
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
            this._SpiCancelApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "SpiCancelApi");
            this._SpiChannelBuffersAllowed = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiChannelBuffersAllowed");
            this._SpiDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "SpiDevErrorDetect");
            this._SpiDevErrorDetect.SetValue(false);
            this._SpiHwStatusApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "SpiHwStatusApi");
            this._SpiInterruptibleSeqAllowed = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "SpiInterruptibleSeqAllowed");
            this._SpiLevelDelivered = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiLevelDelivered");
            this._SpiMainFunctionPeriod = new torneTec.CmnEcuConfigBaseServices.Parameter<double?>(this, "SpiMainFunctionPeriod");
            this._SpiSupportConcurrentSyncTransmit = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "SpiSupportConcurrentSyncTransmit");
            this._SpiUserCallbackHeaderFile = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "SpiUserCallbackHeaderFile", false);
            this._SpiVersionInfoApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "SpiVersionInfoApi");
            this._SpiVersionInfoApi.SetValue(false);
        }

        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return SpiGeneral.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("SpiCancelApi", EnumPropertyType.Editable, new string[] {
                        "/torneTec_Sim/Spi/SpiGeneral/SpiCancelApi"}), new ContainerPropertyInformation("SpiChannelBuffersAllowed", EnumPropertyType.Editable, new string[] {
                        "/torneTec_Sim/Spi/SpiGeneral/SpiChannelBuffersAllowed"}), new ContainerPropertyInformation("SpiDevErrorDetect", EnumPropertyType.Editable, new string[] {
                        "/torneTec_Sim/Spi/SpiGeneral/SpiDevErrorDetect"}), new ContainerPropertyInformation("SpiHwStatusApi", EnumPropertyType.Editable, new string[] {
                        "/torneTec_Sim/Spi/SpiGeneral/SpiHwStatusApi"}), new ContainerPropertyInformation("SpiInterruptibleSeqAllowed", EnumPropertyType.Editable, new string[] {
                        "/torneTec_Sim/Spi/SpiGeneral/SpiInterruptibleSeqAllowed"}), new ContainerPropertyInformation("SpiLevelDelivered", EnumPropertyType.Editable, new string[] {
                        "/torneTec_Sim/Spi/SpiGeneral/SpiLevelDelivered"}), new ContainerPropertyInformation("SpiMainFunctionPeriod", EnumPropertyType.Editable, new string[] {
                        "/torneTec_Sim/Spi/SpiGeneral/SpiMainFunctionPeriod"}), new ContainerPropertyInformation("SpiSupportConcurrentSyncTransmit", EnumPropertyType.Editable, new string[] {
                        "/torneTec_Sim/Spi/SpiGeneral/SpiSupportConcurrentSyncTransmit"}), new ContainerPropertyInformation("SpiUserCallbackHeaderFile", EnumPropertyType.Editable, new string[] {
                        "/torneTec_Sim/Spi/SpiGeneral/SpiUserCallbackHeaderFile"}), new ContainerPropertyInformation("SpiVersionInfoApi", EnumPropertyType.Editable, new string[] {
                        "/torneTec_Sim/Spi/SpiGeneral/SpiVersionInfoApi"})};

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
