using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// This container contains the configuration (parameters) of the LIN Controller(s).
    /// </summary>
    
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinChannel")]
    [Description("This container contains the configuration (parameters) of the LIN Controller(s).")]
    [UUID("DSECUC:a146fd4b-6a77-4fb4-a79d-44924157bd33")]
    [ShortName("LinChannel")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.MIDDLE)]
    public class LinChannel : ContainerBase, ILinChannel
    {
        
        Parameter<long> _LinChannelBaudRate;
        
        Parameter<long> _LinChannelId;
        
        Parameter<bool> _LinChannelWakeupSupport;
        
        Parameter<EnumLinNodeType> _LinNodeType;
        
        Parameter<string> _LinChannelEcuMWakeupSource;
        
        Parameter<string> _LinClockRef;

        public LinChannel() :
            base()
        {
            _init();
        }
        
        public LinChannel(IContainerHome parent, string name) :
            base(parent, name)
        {
            _init();
        }
        
        #region "Container Members"
        #region "Parameter LinChannelBaudRate"
        /// <summary>
        /// Specifies the baud rate of the LIN channel
        /// </summary>
                
        [Category("LinChannel")]
        [Description("Specifies the baud rate of the LIN channel")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelBaudRate")]
        [PropertyType(EnumPropertyType.PARAM)]
        [MinValue("1000")]
        [MaxValue("20000")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        public long LinChannelBaudRate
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
        #endregion
        #region "Parameter LinChannelId"
        /// <summary>
        /// Identifies the LIN channel. Replaces LIN_CHANNEL_INDEX_NAME from the LIN SWS.
        /// </summary>
                
        [Category("LinChannel")]
        [Description("Identifies the LIN channel. Replaces LIN_CHANNEL_INDEX_NAME from the LIN SWS.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelId")]
        [PropertyType(EnumPropertyType.PARAM)]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        public long LinChannelId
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
        #endregion
        #region "Parameter LinChannelWakeupSupport"
        /// <summary>
        /// Specifies if the LIN hardware channel supports wake up functionality
        /// </summary>
                
        [Category("LinChannel")]
        [Description("Specifies if the LIN hardware channel supports wake up functionality")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelWakeupSupport")]
        [PropertyType(EnumPropertyType.PARAM)]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        public bool LinChannelWakeupSupport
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
        #endregion
        #region "Parameter LinNodeType"
        /// <summary>
        /// Specifies the LIN node type of this channel.
        /// </summary>
                
        [Category("LinChannel")]
        [Description("Specifies the LIN node type of this channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinNodeType")]
        [PropertyType(EnumPropertyType.PARAM)]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        public EnumLinNodeType LinNodeType
        {
            get
            {
                return _LinNodeType.GetValue();
            }
            set
            {
                 _LinNodeType.SetValue(value);
            }
                }
        #endregion
        #region "Reference LinChannelEcuMWakeupSource"
        /// <summary>
        /// This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.
        /// </summary>
                
        [Category("LinChannel")]
        [Description("This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelEcuMWakeupSource")]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [PropertyType(EnumPropertyType.REF)]
        [ParameterType(EnumParameterType.REFERENCE)]
        public string LinChannelEcuMWakeupSource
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
        #endregion
        #region "Reference LinClockRef"
        /// <summary>
        /// Reference to the LIN clock source configuration, which is set in the MCU driver configuration.
        /// </summary>
                
        [Category("LinChannel")]
        [Description("Reference to the LIN clock source configuration, which is set in the MCU driver configuration.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinClockRef")]
        [DestinationRef("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [PropertyType(EnumPropertyType.REF)]
        [ParameterType(EnumParameterType.STRINGREF)]
        public string LinClockRef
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
        #endregion
        #endregion
        
        void _init()
        {
            _LinChannelBaudRate = new Parameter<long>(this, "LinChannelBaudRate");
            _LinChannelId = new Parameter<long>(this, "LinChannelId");
            _LinChannelWakeupSupport = new Parameter<bool>(this, "LinChannelWakeupSupport");
            _LinNodeType = new Parameter<EnumLinNodeType>(this, "LinNodeType");
            _LinChannelEcuMWakeupSource = new Parameter<string>(this, "LinChannelEcuMWakeupSource");
            _LinClockRef = new Parameter<string>(this, "LinClockRef");
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinChannelBaudRate", EnumPropertyType.PARAM, new string[] {"/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelBaudRate"}),
            new ContainerPropertyInformation("LinChannelId", EnumPropertyType.PARAM, new string[] {"/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelId"}),
            new ContainerPropertyInformation("LinChannelWakeupSupport", EnumPropertyType.PARAM, new string[] {"/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelWakeupSupport"}),
            new ContainerPropertyInformation("LinNodeType", EnumPropertyType.PARAM, new string[] {"/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinNodeType"}),
            new ContainerPropertyInformation("LinChannelEcuMWakeupSource", EnumPropertyType.REF, new string[] {"/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelEcuMWakeupSource"}),
            new ContainerPropertyInformation("LinClockRef", EnumPropertyType.REF, new string[] {"/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinClockRef"})};

        /// <summary>
        /// Returns the property information of the container.
        /// </summary>
        /// <returns>An enumeration of ContainerPropertyInformation.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
            {
                return propertyInformation;
            }
        #region explicit interface implementations for ILinChannel

        
        #region explicit interface implementations for IModuleContainer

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

        #endregion

    }
    }
