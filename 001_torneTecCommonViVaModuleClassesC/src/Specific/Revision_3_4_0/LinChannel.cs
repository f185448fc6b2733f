using System;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;


    /// <summary>
    /// This container contains the configuration (parameters) of the LIN Controller(s).
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), UUIDAttribute("DSECUC:a146fd4b-6a77-4fb4-a79d-44924157bd33"), ShortNameAttribute("LinChannel"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute(""), DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel"), Category("LinChannel"), Description("This container contains the configuration (parameters) of the LIN Controller(s)."), Browsable(false), ContainerTypeAttribute(EnumContainerType.IdentifiableSubContainer)]
    public class LinChannel : ContainerBase, ILinChannel
    {
        private Parameter<Int64> _LinChannelBaudRate;
        private Parameter<Int64> _LinChannelId;
        private Parameter<Boolean> _LinChannelWakeupSupport;
        private Parameter<EnumLinNodeType> _LinNodeType;
        private Parameter<String> _LinChannelEcuMWakeupSource;
        private Parameter<String> _LinClockRef;




        // Default constructor only for within package serialization!
        public LinChannel()
        {
            _init();
        }

        public LinChannel(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Specifies the baud rate of the LIN channel
        /// </summary>
        [CategoryAttribute("LinChannel"), DescriptionAttribute("Specifies the baud rate of the LIN channel"), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelBaudRate"), MinValueAttribute("1000"), MaxValueAttribute("20000"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef), PropertyTypeAttribute(EnumPropertyType.parameter)]
        public Int64 LinChannelBaudRate { get { return _LinChannelBaudRate.GetValue(); } set { _LinChannelBaudRate.SetValue(value); } }
        /// <summary>
        /// Identifies the LIN channel. Replaces LIN_CHANNEL_INDEX_NAME from the LIN SWS.
        /// </summary>
        [CategoryAttribute("LinChannel"), DescriptionAttribute("Identifies the LIN channel. Replaces LIN_CHANNEL_INDEX_NAME from the LIN SWS."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelId"), MinValueAttribute("0"), MaxValueAttribute("65535"), SymbolicNameValueAttribute(true), ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef), PropertyTypeAttribute(EnumPropertyType.parameter)]
        public Int64 LinChannelId { get { return _LinChannelId.GetValue(); } set { _LinChannelId.SetValue(value); } }
        /// <summary>
        /// Specifies if the LIN hardware channel supports wake up functionality
        /// </summary>
        [CategoryAttribute("LinChannel"), DescriptionAttribute("Specifies if the LIN hardware channel supports wake up functionality"), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelWakeupSupport"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.EcucBooleanParamDef), PropertyTypeAttribute(EnumPropertyType.parameter)]
        public Boolean LinChannelWakeupSupport { get { return _LinChannelWakeupSupport.GetValue(); } set { _LinChannelWakeupSupport.SetValue(value); } }
        /// <summary>
        /// Specifies the LIN node type of this channel.
        /// </summary>
        [CategoryAttribute("LinChannel"), DescriptionAttribute("Specifies the LIN node type of this channel."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinNodeType"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.EcucEnumerationParamDef), PropertyTypeAttribute(EnumPropertyType.parameter)]
        public EnumLinNodeType LinNodeType { get { return _LinNodeType.GetValue(); } set { _LinNodeType.SetValue(value); } }
        /// <summary>
        /// This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.
        /// </summary>
        [CategoryAttribute("LinChannel"), DescriptionAttribute("This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelEcuMWakeupSource"), ParameterTypeAttribute(EnumParameterType.EcucSymbolicNameReferenceDef), PropertyTypeAttribute(EnumPropertyType.reference), DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String LinChannelEcuMWakeupSource { get { return _LinChannelEcuMWakeupSource.GetValue(); } set { _LinChannelEcuMWakeupSource.SetValue(value); } }
        /// <summary>
        /// Reference to the LIN clock source configuration, which is set in the MCU driver configuration.
        /// </summary>
        [CategoryAttribute("LinChannel"), DescriptionAttribute("Reference to the LIN clock source configuration, which is set in the MCU driver configuration."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinClockRef"), ParameterTypeAttribute(EnumParameterType.EcucReferenceDef), PropertyTypeAttribute(EnumPropertyType.reference), DestinationRefAttribute("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String LinClockRef { get { return _LinClockRef.GetValue(); } set { _LinClockRef.SetValue(value); } }



        private void _init()
        {
            _LinChannelBaudRate = new Parameter<Int64>(this, "LinChannelBaudRate");
            _LinChannelId = new Parameter<Int64>(this, "LinChannelId");
            _LinChannelWakeupSupport = new Parameter<Boolean>(this, "LinChannelWakeupSupport");
            _LinNodeType = new Parameter<EnumLinNodeType>(this, "LinNodeType");
            _LinChannelEcuMWakeupSource = new Parameter<String>(this, "LinChannelEcuMWakeupSource");
            _LinClockRef = new Parameter<String>(this, "LinClockRef");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinChannelBaudRate", EnumPropertyType.parameter, new string[] {"/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelBaudRate"}),
            new ContainerPropertyInformation("LinChannelId", EnumPropertyType.parameter, new string[] {"/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelId"}),
            new ContainerPropertyInformation("LinChannelWakeupSupport", EnumPropertyType.parameter, new string[] {"/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelWakeupSupport"}),
            new ContainerPropertyInformation("LinNodeType", EnumPropertyType.parameter, new string[] {"/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinNodeType"}),
            new ContainerPropertyInformation("LinChannelEcuMWakeupSource", EnumPropertyType.reference, new string[] {"/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelEcuMWakeupSource"}),
            new ContainerPropertyInformation("LinClockRef", EnumPropertyType.reference, new string[] {"/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinClockRef"})
        };



        #region explicit interface implementations
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return this.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return this.Description; }
            set { this.Description = value; }
        }
        #endregion
    }
}
