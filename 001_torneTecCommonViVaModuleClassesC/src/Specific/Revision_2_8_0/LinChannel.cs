using System;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    #region LinChannel

    /// <summary>
    /// This container contains the configuration (parameters) of the LIN Controller(s).
    /// </summary>
    [System.ComponentModel.Category("LinChannel")]
    [System.ComponentModel.Description(@"This container contains the configuration (parameters) of the LIN Controller(s).")]
    [UUIDAttribute("DSECUC:a146fd4b-6a77-4fb4-a79d-44924157bd33")]
    [ShortNameAttribute("LinChannel")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Regular)]
    [System.CodeDom.Compiler.GeneratedCode(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    public class LinChannel : ContainerBase, ILinChannel
    {
        private Parameter<Int64> _LinChannelBaudRate;
        private Parameter<Int64> _LinChannelId;
        private Parameter<Boolean> _LinChannelWakeupSupport;
        private Parameter<String> _LinChannelEcuMWakeupSource;
        private Parameter<String> _LinClockRef;

        /// <summary>
        /// Constructor of torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.LinChannel
        /// </summary>
        public LinChannel()
        {
            _init();
        }
        /// <summary>
        /// Constructor of torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.LinChannel
        /// </summary>
        public LinChannel(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        /// <summary>
        /// Specifies the baud rate of the LIN channel
        /// </summary>
        [System.ComponentModel.Category("LinChannel")]
        [System.ComponentModel.Description(@"Specifies the baud rate of the LIN channel")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelBaudRate")]
        [MinValueAttribute("1000")]
        [MaxValueAttribute("20000")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Int64 LinChannelBaudRate
        {
            get
            {
                return _LinChannelBaudRate.GetValue();
            }

            set
            {
                _LinChannelBaudRate.SetValue(value);
            }
        }
        /// <summary>
        /// Identifies the LIN channel. Replaces LIN_CHANNEL_INDEX_NAME from the LIN SWS.
        /// </summary>
        [System.ComponentModel.Category("LinChannel")]
        [System.ComponentModel.Description(@"Identifies the LIN channel. Replaces LIN_CHANNEL_INDEX_NAME from the LIN SWS.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Int64 LinChannelId
        {
            get
            {
                return _LinChannelId.GetValue();
            }

            set
            {
                _LinChannelId.SetValue(value);
            }
        }
        /// <summary>
        /// Specifies if the LIN hardware channel supports wake up functionality
        /// </summary>
        [System.ComponentModel.Category("LinChannel")]
        [System.ComponentModel.Description(@"Specifies if the LIN hardware channel supports wake up functionality")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelWakeupSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Boolean LinChannelWakeupSupport
        {
            get
            {
                return _LinChannelWakeupSupport.GetValue();
            }

            set
            {
                _LinChannelWakeupSupport.SetValue(value);
            }
        }
        /// <summary>
        /// This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.
        /// </summary>
        [System.ComponentModel.Category("LinChannel")]
        [System.ComponentModel.Description(@"This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelEcuMWakeupSource")]
        [ParameterTypeAttribute(EnumParameterType.ChoiceReference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource",
            "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String LinChannelEcuMWakeupSource
        {
            get
            {
                return _LinChannelEcuMWakeupSource.GetValue();
            }

            set
            {
                _LinChannelEcuMWakeupSource.SetValue(value);
            }
        }
        /// <summary>
        /// Reference to the LIN clock source configuration, which is set in the MCU driver configuration.
        /// </summary>
        [System.ComponentModel.Category("LinChannel")]
        [System.ComponentModel.Description(@"Reference to the LIN clock source configuration, which is set in the MCU driver configuration.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinClockRef")]
        [ParameterTypeAttribute(EnumParameterType.ClosedReference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint",
            "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String LinClockRef
        {
            get
            {
                return _LinClockRef.GetValue();
            }

            set
            {
                _LinClockRef.SetValue(value);
            }
        }

        private void _init()
        {
            _LinChannelBaudRate = new Parameter<Int64>(this, "LinChannelBaudRate");
            _LinChannelId = new Parameter<Int64>(this, "LinChannelId");
            _LinChannelWakeupSupport = new Parameter<Boolean>(this, "LinChannelWakeupSupport");
            _LinChannelEcuMWakeupSource = new Parameter<String>(this, "LinChannelEcuMWakeupSource");
            _LinClockRef = new Parameter<String>(this, "LinClockRef");
        }
        /// <summary>Gets the properties of the current ContainerBase instance.</summary>
        /// <returns>An enumerator of ContainerPropertyInformation objects that define references to child-ContainerBase-objects, 
        /// or an empty enumerator if there is no child-ContainerBase-object.</returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("LinChannelBaudRate", EnumPropertyType.Parameter, new string[]{
                "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelBaudRate"
            }),
            new ContainerPropertyInformation("LinChannelId", EnumPropertyType.Parameter, new string[]{
                "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelId"
            }),
            new ContainerPropertyInformation("LinChannelWakeupSupport", EnumPropertyType.Parameter, new string[]{
                "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelWakeupSupport"
            }),
            new ContainerPropertyInformation("LinChannelEcuMWakeupSource", EnumPropertyType.Reference, new string[]{
                "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelEcuMWakeupSource"
            }),
            new ContainerPropertyInformation("LinClockRef", EnumPropertyType.Reference, new string[]{
                "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinClockRef"
            }),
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

    #endregion
}
