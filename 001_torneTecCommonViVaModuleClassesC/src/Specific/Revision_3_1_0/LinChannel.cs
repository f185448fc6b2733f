namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("LinChannel")]
    [System.ComponentModel.Description("This container contains the configuration (parameters) of the LIN Controller(s).")]
    [UUIDAttribute("DSECUC:a146fd4b-6a77-4fb4-a79d-44924157bd33")]
    [ShortNameAttribute("LinChannel")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ElementXml)]
    public class LinChannel : ContainerBase, ILinChannel
    {
        
        private Parameter<System.Int64> _LinChannelBaudRate;
        
        private Parameter<System.Int64> _LinChannelId;
        
        private Parameter<System.Boolean> _LinChannelWakeupSupport;
        
        private Parameter<EnumLinNodeType> _LinNodeType;
        
        private Parameter<System.String> _LinChannelEcuMWakeupSource;

        private Parameter<System.String> _LinClockRef;
        
        public LinChannel()
        {
            this._init();
        }
        
        public LinChannel(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [System.ComponentModel.Category("LinChannel")]
        [System.ComponentModel.Description("Specifies the baud rate of the LIN channel")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelBaudRate")]
        [MinValueAttribute("1000")]
        [MaxValueAttribute("20000")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.AUTOSAR_INTEGER_PARAM_DEF)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public System.Int64 LinChannelBaudRate
        {
            get
            {
                return this._LinChannelBaudRate.GetValue();
            }
            set
            {
                this._LinChannelBaudRate.SetValue(value);
            }
        }
        
        [System.ComponentModel.Category("LinChannel")]
        [System.ComponentModel.Description("Identifies the LIN channel. Replaces LIN_CHANNEL_INDEX_NAME from the LIN SWS.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.AUTOSAR_INTEGER_PARAM_DEF)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public System.Int64 LinChannelId
        {
            get
            {
                return this._LinChannelId.GetValue();
            }
            set
            {
                this._LinChannelId.SetValue(value);
            }
        }
        
        [System.ComponentModel.Category("LinChannel")]
        [System.ComponentModel.Description("Specifies if the LIN hardware channel supports wake up functionality")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelWakeupSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.AUTOSAR_BOOLEAN_PARAM_DEF)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public System.Boolean LinChannelWakeupSupport
        {
            get
            {
                return this._LinChannelWakeupSupport.GetValue();
            }
            set
            {
                this._LinChannelWakeupSupport.SetValue(value);
            }
        }
        
        [System.ComponentModel.Category("LinChannel")]
        [System.ComponentModel.Description("Specifies the LIN node type of this channel.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinNodeType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.AUTOSAR_ENU_PARAM_DEF_EXT)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public EnumLinNodeType LinNodeType
        {
            get
            {
                return this._LinNodeType.GetValue();
            }
            set
            {
                this._LinNodeType.SetValue(value);
            }
        }
        
        [System.ComponentModel.Category("LinChannel")]
        [System.ComponentModel.Description("This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelEcuMWakeupSource")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.AUTOSAR_SYMBOLIC_NAME_REFERENCE_DEF)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Multiple)]
        public System.String LinChannelEcuMWakeupSource
        {
            get
            {
                return this._LinChannelEcuMWakeupSource.GetValue();
            }
            set
            {
                this._LinChannelEcuMWakeupSource.SetValue(value);
            }
        }

        [System.ComponentModel.Category("LinChannel")]
        [System.ComponentModel.Description("Reference to the LIN clock source configuration, which is set in the MCU driver configuration.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinClockRef")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.AUTOSAR_REFERENCE_DESTINATION_PATH_DEF)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Multiple)]
        public System.String LinClockRef
        {
            get
            {
                return this._LinClockRef.GetValue();
            }
            set
            {
                this._LinClockRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._LinChannelBaudRate = new Parameter<long>(this, "LinChannelBaudRate");
            this._LinChannelId = new Parameter<long>(this, "LinChannelId");
            this._LinChannelWakeupSupport = new Parameter<bool>(this, "LinChannelWakeupSupport");
            this._LinNodeType = new Parameter<EnumLinNodeType>(this, "LinNodeType");
            this._LinChannelEcuMWakeupSource = new Parameter<System.String>(this, "LinChannelEcuMWakeupSource");
            this._LinClockRef = new Parameter<System.String>(this, "LinClockRef");
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("LinChannelBaudRate", EnumPropertyType.Single, new string[] {
                            "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelBaudRate"}),
                new ContainerPropertyInformation("LinChannelId", EnumPropertyType.Single, new string[] {
                            "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelId"}),
                new ContainerPropertyInformation("LinChannelWakeupSupport", EnumPropertyType.Single, new string[] {
                            "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelWakeupSupport"}),
                new ContainerPropertyInformation("LinNodeType", EnumPropertyType.Single, new string[] {
                            "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinNodeType"}),
                new ContainerPropertyInformation("LinChannelEcuMWakeupSource", EnumPropertyType.Multiple, new string[] {
                            "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelEcuMWakeupSource"}),
                new ContainerPropertyInformation("LinClockRef", EnumPropertyType.Multiple, new string[] {
                            "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinClockRef"})};

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation>
            GetPropertyInformation()
        {
            return propertyInformation;
        }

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
