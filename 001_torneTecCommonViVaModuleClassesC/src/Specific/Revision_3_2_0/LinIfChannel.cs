using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfChannel")]
    [Description("Describes each LIN channel the LinIf is connected to.")]
    [UUID("DSECUC:fe431875-ee1e-445a-96a9-b71b89b808ea")]
    [ShortName("LinIfChannel")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Standalone)]
    public class LinIfChannel : ContainerBase, ILinIfChannel, IModuleContainer
    {
        private Parameter<double> _LinIfBusIdleTimeoutPeriod;
        private Parameter<EnumLinIfGotoSleepConfirmationUL> _LinIfGotoSleepConfirmationUL;
        private Parameter<EnumLinIfGotoSleepIndicationUL?> _LinIfGotoSleepIndicationUL;
        private Parameter<double> _LinIfMainFunctionPeriod;
        private Parameter<long?> _LinIfMaxFrameCnt;
        private Parameter<bool?> _LinIfScheduleChangeNextTimeBase;
        private Parameter<EnumLinIfScheduleRequestConfirmationUL?> _LinIfScheduleRequestConfirmationUL;
        private Parameter<EnumLinIfWakeupConfirmationUL> _LinIfWakeupConfirmationUL;
        private Parameter<string> _LinIfCddRef;
        private Parameter<string> _LinIfChannelRef;
        private Parameter<string> _LinIfComMNetworkHandleRef;
        private Containers<LinIfFrame, ILinIfFrame> _LinIfFrame;
        private Container<LinIfNodeType> _LinIfNodeType;
        private Containers<LinIfScheduleTable, ILinIfScheduleTable> _LinIfScheduleTable;

        public LinIfChannel()
        {
            _init();
        }

        public LinIfChannel(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [Category("LinIfChannel")]
        [Description("Bus idle timeout in seconds.")]
        [DefaultValue("4")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfBusIdleTimeoutPeriod")]
        [MinValue("0.1")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Parameter)]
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

        [Category("LinIfChannel")]
        [Description("This parameter defines the upper layer (UL) module to which the confirmation of the goto-sleep command shall be sent.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfGotoSleepConfirmationUL")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Parameter)]
        public EnumLinIfGotoSleepConfirmationUL LinIfGotoSleepConfirmationUL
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

        [Category("LinIfChannel")]
        [Description("This parameter defines the upper layer (UL) module to which the indication of the goto-sleep command shall be sent.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfGotoSleepIndicationUL")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Parameter)]
        public EnumLinIfGotoSleepIndicationUL? LinIfGotoSleepIndicationUL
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

        [Category("LinIfChannel")]
        [Description("Defines the interval of calls to main functions per channel in seconds.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMainFunctionPeriod")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Parameter)]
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

        [Category("LinIfChannel")]
        [Description("Maximum number of Frames. This parameter is needed only in case of post-build loadable implementation using static memory allocation.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaxFrameCnt")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long? LinIfMaxFrameCnt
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

        [Category("LinIfChannel")]
        [Description("Enables/disables the switch to a new schedule table at the start of the next time base after status check.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleChangeNextTimeBase")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool? LinIfScheduleChangeNextTimeBase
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

        [Category("LinIfChannel")]
        [Description("This parameter defines the upper layer (UL) module to which the confirmation of the successfully performed schedule table change shall be sent.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleRequestConfirmationUL")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Parameter)]
        public EnumLinIfScheduleRequestConfirmationUL? LinIfScheduleRequestConfirmationUL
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

        [Category("LinIfChannel")]
        [Description("This parameter defines the upper layer (UL) module to which the confirmation of the wake-up shall be sent.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfWakeupConfirmationUL")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Parameter)]
        public EnumLinIfWakeupConfirmationUL LinIfWakeupConfirmationUL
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

        [Category("LinIfChannel")]
        [Description("Reference to the CDD module description. This parameter is only required when LinIfWakeupConfirmationUL, LinIfScheduleRequestConfirmationUL, LinIfGotoSleepConfirmationUL and/or LinIfGotoSleepIndicationUL is set to CDD.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfCddRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationType("ECUC-MODULE-CONFIGURATION-VALUES")]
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

        [Category("LinIfChannel")]
        [Description("Reference to the channel definition in the LIN driver.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelRef")]
        [ParameterType(EnumParameterType.Symbolic)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Lin/LinGlobalConfig/LinChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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

        [Category("LinIfChannel")]
        [Description("Unique handle to identify one LIN network. Reference to one of the network handles configured for the ComM.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfComMNetworkHandleRef")]
        [ParameterType(EnumParameterType.Symbolic)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/ComM/ComMConfigSet/ComMChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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

        [Category("LinIfFrame")]
        [Description("Generic container for all types of LIN frames.")]
        [UUID("DSECUC:a501d356-dc4d-454d-800d-1ecfaa09ed86")]
        [ShortName("LinIfFrame")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame")]
        [PropertyType(EnumPropertyType.Containerslot)]
        [Browsable(false)]
        public IContainers<ILinIfFrame> LinIfFrame
        {
            get
            {
                return _LinIfFrame;
            }
        }

        [Category("LinIfNodeType")]
        [Description("This container defines the LIN node type of this channel.")]
        [UUID("DSECUC:675c5b5a-7857-42a1-8685-eb227c0fd9e3")]
        [ShortName("LinIfNodeType")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType")]
        [PropertyType(EnumPropertyType.Choice)]
        [Browsable(false)]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave")]
        public ILinIfNodeType LinIfNodeType
        {
            get
            {
                return _LinIfNodeType.Item;
            }
        }

        [Category("LinIfScheduleTable")]
        [Description("Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.")]
        [UUID("DSECUC:88d17ee2-a61c-4d64-abca-600dc9c44620")]
        [ShortName("LinIfScheduleTable")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable")]
        [PropertyType(EnumPropertyType.Containerslot)]
        [Browsable(false)]
        public IContainers<ILinIfScheduleTable> LinIfScheduleTable
        {
            get
            {
                return _LinIfScheduleTable;
            }
        }

        private void _init()
        {
            _LinIfBusIdleTimeoutPeriod = new Parameter<double>(this, "LinIfBusIdleTimeoutPeriod");
            _LinIfBusIdleTimeoutPeriod.SetValue(4.0d);
            _LinIfGotoSleepConfirmationUL = new Parameter<EnumLinIfGotoSleepConfirmationUL>(this, "LinIfGotoSleepConfirmationUL");
            _LinIfGotoSleepIndicationUL = new Parameter<EnumLinIfGotoSleepIndicationUL?>(this, "LinIfGotoSleepIndicationUL");
            _LinIfMainFunctionPeriod = new Parameter<double>(this, "LinIfMainFunctionPeriod");
            _LinIfMaxFrameCnt = new Parameter<long?>(this, "LinIfMaxFrameCnt");
            _LinIfScheduleChangeNextTimeBase = new Parameter<bool?>(this, "LinIfScheduleChangeNextTimeBase");
            _LinIfScheduleRequestConfirmationUL = new Parameter<EnumLinIfScheduleRequestConfirmationUL?>(this, "LinIfScheduleRequestConfirmationUL");
            _LinIfWakeupConfirmationUL = new Parameter<EnumLinIfWakeupConfirmationUL>(this, "LinIfWakeupConfirmationUL");
            _LinIfCddRef = new Parameter<string>(this, "LinIfCddRef");
            _LinIfChannelRef = new Parameter<string>(this, "LinIfChannelRef");
            _LinIfComMNetworkHandleRef = new Parameter<string>(this, "LinIfComMNetworkHandleRef");
            _LinIfFrame = new Containers<LinIfFrame, ILinIfFrame>(this, false);
            _LinIfNodeType = new Container<LinIfNodeType>(this);
            _LinIfScheduleTable = new Containers<LinIfScheduleTable, ILinIfScheduleTable>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinIfBusIdleTimeoutPeriod", EnumPropertyType.Parameter, new[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfBusIdleTimeoutPeriod"}),
            new ContainerPropertyInformation("LinIfGotoSleepConfirmationUL", EnumPropertyType.Parameter, new[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfGotoSleepConfirmationUL"}),
            new ContainerPropertyInformation("LinIfGotoSleepIndicationUL", EnumPropertyType.Parameter, new[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfGotoSleepIndicationUL"}),
            new ContainerPropertyInformation("LinIfMainFunctionPeriod", EnumPropertyType.Parameter, new[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMainFunctionPeriod"}),
            new ContainerPropertyInformation("LinIfMaxFrameCnt", EnumPropertyType.Parameter, new[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaxFrameCnt"}),
            new ContainerPropertyInformation("LinIfScheduleChangeNextTimeBase", EnumPropertyType.Parameter, new[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleChangeNextTimeBase"}),
            new ContainerPropertyInformation("LinIfScheduleRequestConfirmationUL", EnumPropertyType.Parameter, new[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleRequestConfirmationUL"}),
            new ContainerPropertyInformation("LinIfWakeupConfirmationUL", EnumPropertyType.Parameter, new[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfWakeupConfirmationUL"}),
            new ContainerPropertyInformation("LinIfCddRef", EnumPropertyType.Reference, new[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfCddRef"}),
            new ContainerPropertyInformation("LinIfChannelRef", EnumPropertyType.Reference, new[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelRef"}),
            new ContainerPropertyInformation("LinIfComMNetworkHandleRef", EnumPropertyType.Reference, new[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfComMNetworkHandleRef"}),
            new ContainerPropertyInformation("LinIfFrame", EnumPropertyType.Containerslot, new[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame"}),
            new ContainerPropertyInformation("LinIfNodeType", EnumPropertyType.Choice, new[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType", "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster", "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave"}),
            new ContainerPropertyInformation("LinIfScheduleTable", EnumPropertyType.Containerslot, new[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable"})
        };

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
    }
}
