#pragma warning disable 108

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;

    
    
    /// <summary>
    /// Describes each LIN channel the LinIf is connected to.
    /// 
    /// 
    /// </summary>
    /// <remarks>
    /// 
    /// 
    /// This document describes the functionality and API of general part of
    /// LIN Interface.
    /// This specification describes the functionality and API of general part
    /// of LIN Interface (LinIf) which is independent of LIN
    /// hardware. LinIf provides interfaces to LIN master
    /// (e.g. LIN master state machine) or slave to access related scheduling
    /// functionalities from underlying driver (Lin) or from layers above.
    /// LinIf is an Abstraction Layer reflecting LIN Master and LIN Slave
    /// functionality. Lin Abstraction Layer is located above
    /// LIN driver. From the upper layer's perspective, LINIF will give the same
    /// service interface as CAN Interface Module. The features covered by this
    /// specification are LIN 1.3, LIN 2.0 and SAEJ2602.
    /// 
    /// </remarks>
    [UUIDAttribute("DSECUC:fe431875-ee1e-445a-96a9-b71b89b808ea")]
    [ShortNameAttribute("LinIfChannel")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel")]
    [CategoryAttribute("LinIfChannel")]
    [DescriptionAttribute("Describes each LIN channel the LinIf is connected to.")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Simple)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class LinIfChannel : ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfChannel
    {
        private Parameter<double> _LinIfBusIdleTimeoutPeriod;
        private Parameter<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfGotoSleepConfirmationUL> _LinIfGotoSleepConfirmationUL;
        private Parameter<System.Nullable<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfGotoSleepIndicationUL>> _LinIfGotoSleepIndicationUL;
        private Parameter<double> _LinIfMainFunctionPeriod;
        private Parameter<System.Nullable<long>> _LinIfMaxFrameCnt;
        private Parameter<System.Nullable<bool>> _LinIfScheduleChangeNextTimeBase;
        private Parameter<System.Nullable<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfScheduleRequestConfirmationUL>> _LinIfScheduleRequestConfirmationUL;
        private Parameter<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfWakeupConfirmationUL> _LinIfWakeupConfirmationUL;
        private Parameter<string> _LinIfCddRef;
        private Parameter<string> _LinIfChannelRef;
        private Parameter<string> _LinIfComMNetworkHandleRef;
        
        private Containers<LinIfFrame, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfFrame> _LinIfFrame;
        
        private Container<LinIfNodeType> _LinIfNodeType;
        
        private Containers<LinIfScheduleTable, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfScheduleTable> _LinIfScheduleTable;
        
        public LinIfChannel() : 
                base()
        {
            this._init();
        }
        
        public LinIfChannel(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Bus idle timeout in seconds.
        /// 
        /// 
        /// 
        /// </summary>
        [CategoryAttribute("LinIfChannel")]
        [DescriptionAttribute("Bus idle timeout in seconds.")]
        [DefaultValue("4")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfBusIdleTimeoutPeriod")]
        [MinValueAttribute("0.1")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public double LinIfBusIdleTimeoutPeriod
        {
            get
            {
                return _LinIfBusIdleTimeoutPeriod.GetValue();
            }
            set
            {
                _LinIfBusIdleTimeoutPeriod.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter defines the upper layer (UL) module to which the
        /// confirmation of the goto-sleep command shall be sent.
        /// 
        /// 
        /// 
        /// </summary>
        [CategoryAttribute("LinIfChannel")]
        [DescriptionAttribute("This parameter defines the upper layer (UL) module to which the confirmation of the goto-sleep command shall be sent.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfGotoSleepConfirmationUL")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfGotoSleepConfirmationUL LinIfGotoSleepConfirmationUL
        {
            get
            {
                return _LinIfGotoSleepConfirmationUL.GetValue();
            }
            set
            {
                _LinIfGotoSleepConfirmationUL.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter defines the upper layer (UL) module to which the
        /// indication of the goto-sleep command shall be sent.
        /// 
        /// 
        /// 
        /// </summary>
        [CategoryAttribute("LinIfChannel")]
        [DescriptionAttribute("This parameter defines the upper layer (UL) module to which the indication of the goto-sleep command shall be sent.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfGotoSleepIndicationUL")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public System.Nullable<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfGotoSleepIndicationUL> LinIfGotoSleepIndicationUL
        {
            get
            {
                return _LinIfGotoSleepIndicationUL.GetValue();
            }
            set
            {
                _LinIfGotoSleepIndicationUL.SetValue(value);
            }
        }
        
        /// <summary>
        /// Defines the interval of calls to main functions per channel in
        /// seconds.
        /// 
        /// 
        /// 
        /// </summary>
        [CategoryAttribute("LinIfChannel")]
        [DescriptionAttribute("Defines the interval of calls to main functions per channel in seconds.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMainFunctionPeriod")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public double LinIfMainFunctionPeriod
        {
            get
            {
                return _LinIfMainFunctionPeriod.GetValue();
            }
            set
            {
                _LinIfMainFunctionPeriod.SetValue(value);
            }
        }
        
        /// <summary>
        /// Maximum number of Frames. This parameter is needed only in case of
        /// post-build loadable implementation using static memory allocation.
        /// 
        /// 
        /// 
        /// </summary>
        [CategoryAttribute("LinIfChannel")]
        [DescriptionAttribute("Maximum number of Frames. This parameter is needed only in case of post-build loadable implementation using static memory allocation.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaxFrameCnt")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public System.Nullable<long> LinIfMaxFrameCnt
        {
            get
            {
                return _LinIfMaxFrameCnt.GetValue();
            }
            set
            {
                _LinIfMaxFrameCnt.SetValue(value);
            }
        }
        
        /// <summary>
        /// Enables/disables the switch to a new schedule table at the start of
        /// the next time base after status check.
        /// 
        /// LinIfScheduleChangeNextTimeBase is only valid on master nodes
        /// 
        /// 
        /// 
        /// </summary>
        [CategoryAttribute("LinIfChannel")]
        [DescriptionAttribute("Enables/disables the switch to a new schedule table at the start of the next time base after status check.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleChangeNextTimeBase")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public System.Nullable<bool> LinIfScheduleChangeNextTimeBase
        {
            get
            {
                return _LinIfScheduleChangeNextTimeBase.GetValue();
            }
            set
            {
                _LinIfScheduleChangeNextTimeBase.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter defines the upper layer (UL) module to which the
        /// confirmation of the successfully performed schedule table change
        /// shall be sent.
        /// 
        /// 
        /// 
        /// </summary>
        [CategoryAttribute("LinIfChannel")]
        [DescriptionAttribute("This parameter defines the upper layer (UL) module to which the confirmation of the successfully performed schedule table change shall be sent.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleRequestConfirmationUL")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public System.Nullable<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfScheduleRequestConfirmationUL> LinIfScheduleRequestConfirmationUL
        {
            get
            {
                return _LinIfScheduleRequestConfirmationUL.GetValue();
            }
            set
            {
                _LinIfScheduleRequestConfirmationUL.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter defines the upper layer (UL) module to which the
        /// confirmation of the wake-up shall be sent.
        /// 
        /// 
        /// 
        /// </summary>
        [CategoryAttribute("LinIfChannel")]
        [DescriptionAttribute("This parameter defines the upper layer (UL) module to which the confirmation of the wake-up shall be sent.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfWakeupConfirmationUL")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfWakeupConfirmationUL LinIfWakeupConfirmationUL
        {
            get
            {
                return _LinIfWakeupConfirmationUL.GetValue();
            }
            set
            {
                _LinIfWakeupConfirmationUL.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the CDD module description. This parameter is only
        /// required when LinIfWakeupConfirmationUL, LinIfScheduleRequestConfirmationUL,
        /// LinIfGotoSleepConfirmationUL and/or LinIfGotoSleepIndicationUL is set
        /// to CDD.
        /// 
        /// 
        /// 
        /// </summary>
        [CategoryAttribute("LinIfChannel")]
        [DescriptionAttribute("Reference to the CDD module description. This parameter is only required when LinIfWakeupConfirmationUL, LinIfScheduleRequestConfirmationUL, LinIfGotoSleepConfirmationUL and/or LinIfGotoSleepIndicationUL is set to CDD.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfCddRef")]
        [ParameterTypeAttribute(EnumParameterType.FOREIGN_REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.TimingPLL)]
        [DestinationTypeAttribute("ECUC-MODULE-CONFIGURATION-VALUES")]
        public string LinIfCddRef
        {
            get
            {
                return _LinIfCddRef.GetValue();
            }
            set
            {
                _LinIfCddRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the channel definition in the LIN driver.
        /// 
        /// 
        /// 
        /// </summary>
        [CategoryAttribute("LinIfChannel")]
        [DescriptionAttribute("Reference to the channel definition in the LIN driver.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelRef")]
        [ParameterTypeAttribute(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.TimingPLL)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Lin/LinGlobalConfig/LinChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfChannelRef
        {
            get
            {
                return _LinIfChannelRef.GetValue();
            }
            set
            {
                _LinIfChannelRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Unique handle to identify one LIN network. Reference to one of the
        /// network handles configured for the ComM.
        /// 
        /// 
        /// 
        /// </summary>
        [CategoryAttribute("LinIfChannel")]
        [DescriptionAttribute("Unique handle to identify one LIN network. Reference to one of the network handles configured for the ComM.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfComMNetworkHandleRef")]
        [ParameterTypeAttribute(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.TimingPLL)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/ComM/ComMConfigSet/ComMChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfComMNetworkHandleRef
        {
            get
            {
                return _LinIfComMNetworkHandleRef.GetValue();
            }
            set
            {
                _LinIfComMNetworkHandleRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Generic container for all types of LIN frames.
        /// 
        /// 
        /// 
        /// </summary>
        [UUIDAttribute("DSECUC:a501d356-dc4d-454d-800d-1ecfaa09ed86")]
        [ShortNameAttribute("LinIfFrame")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame")]
        [CategoryAttribute("LinIfFrame")]
        [DescriptionAttribute("Generic container for all types of LIN frames.")]
        [PropertyTypeAttribute(EnumPropertyType.Bypass)]
        [BrowsableAttribute(false)]
        public IContainers<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfFrame> LinIfFrame
        {
            get
            {
                return _LinIfFrame;
            }
        }
        
        /// <summary>
        /// This container defines the LIN node type of this channel.
        /// 
        /// 
        /// 
        /// </summary>
        [UUIDAttribute("DSECUC:675c5b5a-7857-42a1-8685-eb227c0fd9e3")]
        [ShortNameAttribute("LinIfNodeType")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType")]
        [CategoryAttribute("LinIfNodeType")]
        [DescriptionAttribute("This container defines the LIN node type of this channel.")]
        [PropertyTypeAttribute(EnumPropertyType.Choice)]
        [BrowsableAttribute(false)]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave")]
        public ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfNodeType LinIfNodeType
        {
            get
            {
                return _LinIfNodeType.Item;
            }
        }
        
        /// <summary>
        /// Describes a schedule table.
        /// 
        /// Each LinIfChannel may have several schedule tables.
        /// Each schedule table can only be connected to one channel.
        /// 
        /// 
        /// </summary>
        [UUIDAttribute("DSECUC:88d17ee2-a61c-4d64-abca-600dc9c44620")]
        [ShortNameAttribute("LinIfScheduleTable")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable")]
        [CategoryAttribute("LinIfScheduleTable")]
        [DescriptionAttribute("Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.")]
        [PropertyTypeAttribute(EnumPropertyType.Bypass)]
        [BrowsableAttribute(false)]
        public IContainers<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfScheduleTable> LinIfScheduleTable
        {
            get
            {
                return _LinIfScheduleTable;
            }
        }
        
        private void _init()
        {
            this._LinIfBusIdleTimeoutPeriod = new Parameter<double>(this, "LinIfBusIdleTimeoutPeriod");
            this._LinIfBusIdleTimeoutPeriod.SetValue(4);
            this._LinIfGotoSleepConfirmationUL = new Parameter<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfGotoSleepConfirmationUL>(this, "LinIfGotoSleepConfirmationUL");
            this._LinIfGotoSleepIndicationUL = new Parameter<System.Nullable<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfGotoSleepIndicationUL>>(this, "LinIfGotoSleepIndicationUL");
            this._LinIfMainFunctionPeriod = new Parameter<double>(this, "LinIfMainFunctionPeriod");
            this._LinIfMaxFrameCnt = new Parameter<System.Nullable<long>>(this, "LinIfMaxFrameCnt");
            this._LinIfScheduleChangeNextTimeBase = new Parameter<System.Nullable<bool>>(this, "LinIfScheduleChangeNextTimeBase");
            this._LinIfScheduleRequestConfirmationUL = new Parameter<System.Nullable<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfScheduleRequestConfirmationUL>>(this, "LinIfScheduleRequestConfirmationUL");
            this._LinIfWakeupConfirmationUL = new Parameter<ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfWakeupConfirmationUL>(this, "LinIfWakeupConfirmationUL");
            this._LinIfCddRef = new Parameter<string>(this, "LinIfCddRef");
            this._LinIfChannelRef = new Parameter<string>(this, "LinIfChannelRef");
            this._LinIfComMNetworkHandleRef = new Parameter<string>(this, "LinIfComMNetworkHandleRef");
            this._LinIfFrame = new Containers<LinIfFrame, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfFrame>(this, false);
            this._LinIfNodeType = new Container<LinIfNodeType>(this);
            this._LinIfScheduleTable = new Containers<LinIfScheduleTable, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfScheduleTable>(this, false);
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("LinIfBusIdleTimeoutPeriod", EnumPropertyType.Normal, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfBusIdleTimeoutPeriod"}),
                new ContainerPropertyInformation("LinIfGotoSleepConfirmationUL", EnumPropertyType.Normal, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfGotoSleepConfirmationUL"}),
                new ContainerPropertyInformation("LinIfGotoSleepIndicationUL", EnumPropertyType.Normal, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfGotoSleepIndicationUL"}),
                new ContainerPropertyInformation("LinIfMainFunctionPeriod", EnumPropertyType.Normal, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMainFunctionPeriod"}),
                new ContainerPropertyInformation("LinIfMaxFrameCnt", EnumPropertyType.Normal, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaxFrameCnt"}),
                new ContainerPropertyInformation("LinIfScheduleChangeNextTimeBase", EnumPropertyType.Normal, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleChangeNextTimeBase"}),
                new ContainerPropertyInformation("LinIfScheduleRequestConfirmationUL", EnumPropertyType.Normal, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleRequestConfirmationUL"}),
                new ContainerPropertyInformation("LinIfWakeupConfirmationUL", EnumPropertyType.Normal, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfWakeupConfirmationUL"}),
                new ContainerPropertyInformation("LinIfCddRef", EnumPropertyType.TimingPLL, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfCddRef"}),
                new ContainerPropertyInformation("LinIfChannelRef", EnumPropertyType.TimingPLL, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelRef"}),
                new ContainerPropertyInformation("LinIfComMNetworkHandleRef", EnumPropertyType.TimingPLL, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfComMNetworkHandleRef"}),
                new ContainerPropertyInformation("LinIfFrame", EnumPropertyType.Bypass, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame"}),
                new ContainerPropertyInformation("LinIfNodeType", EnumPropertyType.Choice, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType",
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster",
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave"}),
                new ContainerPropertyInformation("LinIfScheduleTable", EnumPropertyType.Bypass, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable"})};
        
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
#pragma warning restore 108
