using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{

    /// <summary>
    /// Represents an EthCtrlConfigSchedulerPredecessor in an EthCtrlConfigScheduler.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"EthCtrlConfigSchedulerPredecessor")]
    [Description(@"Defines an ordered list of predecessors for this scheduler.")]
    [UUID(@"DSECUC:27c41ea6-644a-42ca-94d2-39da3c615aea")]
    [ShortName(@"EthCtrlConfigSchedulerPredecessor")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"")]
    [DefinitionRef(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class EthCtrlConfigSchedulerPredecessor : ContainerBase, IEthCtrlConfigSchedulerPredecessor
    {
        private Parameter<Int64> _EthCtrlConfigSchedulerPredecessorOrder;
        private Parameter<String> _EthCtrlConfigSchedulerPredecessorRef;

        [Category(@"EthCtrlConfigSchedulerPredecessor")]
        [Description(@"Defines the order of the scheduler predecessors.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder")]
        [MinValue(@"0")]
        [MaxValue(@"18446744073709551615")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Attribute)]
        public Int64 EthCtrlConfigSchedulerPredecessorOrder
        {
            get => _EthCtrlConfigSchedulerPredecessorOrder.GetValue();
            set => _EthCtrlConfigSchedulerPredecessorOrder.SetValue(value);
        }

        [Category(@"EthCtrlConfigSchedulerPredecessor")]
        [Description(@"Choice reference to the scheduler predecessor.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef")]
        [ParameterType(EnumParameterType.ChoiceReference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRef(@"/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRef(@"/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String EthCtrlConfigSchedulerPredecessorRef
        {
            get => _EthCtrlConfigSchedulerPredecessorRef.GetValue();
            set => _EthCtrlConfigSchedulerPredecessorRef.SetValue(value);
        }



        #region IModuleContainer Implementations
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference => base.DefinitionReference;

        string IModuleContainer.Description
        {
            get => base.Description;
            set => base.Description = value;
        }
        #endregion


        #region Constructors
        public EthCtrlConfigSchedulerPredecessor()
            : base()
        {
            _init();
        }

        public EthCtrlConfigSchedulerPredecessor(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Initialization
        private void _init()
        {
            _EthCtrlConfigSchedulerPredecessorOrder = new Parameter<Int64>(this, @"EthCtrlConfigSchedulerPredecessorOrder");
            _EthCtrlConfigSchedulerPredecessorRef = new Parameter<String>(this, @"EthCtrlConfigSchedulerPredecessorRef");
        }
        #endregion

        #region Property Information
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(@"EthCtrlConfigSchedulerPredecessorOrder", EnumPropertyType.Attribute, new string[] { @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder" }),
            new ContainerPropertyInformation(@"EthCtrlConfigSchedulerPredecessorRef", EnumPropertyType.Reference, new string[] { @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef" })
        };
        #endregion
    }
}
