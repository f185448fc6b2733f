/*
 * Models one predecessor entry of an egress scheduler as a configuration container with two
 * values: an integer order and a choice reference naming the predecessor element. Each value lives
 * in a Parameter object created by _init, which both constructors call. The public properties read
 * and write only through those objects' GetValue and SetValue. GetPropertyInformation lists the
 * two members with their kind and definition path in declaration order, and the IModuleContainer
 * members forward to ContainerBase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;


using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;




namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    /// Defines an ordered list of predecessors for this scheduler.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("EthCtrlConfigSchedulerPredecessor")]
    [global::System.ComponentModel.DescriptionAttribute("Defines an ordered list of predecessors for this scheduler.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:27c41ea6-644a-42ca-94d2-39da3c615aea")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfigSchedulerPredecessor")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/" +
        "EthCtrlConfigSchedulerPredecessor")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.AUTOSAR_ECUC)]
    public class EthCtrlConfigSchedulerPredecessor : ContainerBase, IEthCtrlConfigSchedulerPredecessor
    {

        /// <summary>
        /// Holds the order as a non-nullable Int64, so the property yields a long and never null;
        /// the attributes mark it as required with a multiplicity of exactly 1.
        /// </summary>
        private Parameter<Int64> _EthCtrlConfigSchedulerPredecessorOrder;

        /// <summary>
        /// Holds the reference as a plain string path; the kind of target it points to is not
        /// recorded in a separate field.
        /// </summary>
        private Parameter<string> _EthCtrlConfigSchedulerPredecessorRef;

        /// <summary>
        /// Without _init both parameter fields would stay null and every property access would
        /// throw NullReferenceException.
        /// </summary>
        public EthCtrlConfigSchedulerPredecessor()
        {
            this._init();
        }

        /// <summary>
        /// Parent and name go to ContainerBase first; the parameters are created afterwards with
        /// this as their owner.
        /// </summary>
        public EthCtrlConfigSchedulerPredecessor(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Defines the order of the scheduler predecessors.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EthCtrlConfigSchedulerPredecessor")]
        [global::System.ComponentModel.DescriptionAttribute("Defines the order of the scheduler predecessors.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigSchedule" +
            "r/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.AUTOSAR_ECUC_INTEGER_PARAM)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Value)]

        public long EthCtrlConfigSchedulerPredecessorOrder
        {
            get
            {
                // Neither this getter nor its setter checks anything itself; the MinValue and
                // MaxValue attributes are metadata only, as far as this class is concerned.
                return this._EthCtrlConfigSchedulerPredecessorOrder.GetValue();
            }

            set
            {
                // The value reaches the Parameter unchanged; for example, entries given orders 2,
                // 0 and 1 keep those numbers, because this class does not sort or renumber its
                // siblings.
                this._EthCtrlConfigSchedulerPredecessorOrder.SetValue(value);
            }
        }

        /// <summary>
        /// Choice reference to the scheduler predecessor.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EthCtrlConfigSchedulerPredecessor")]
        [global::System.ComponentModel.DescriptionAttribute("Choice reference to the scheduler predecessor.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigSchedule" +
            "r/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.AUTOSAR_ECUC_CHOICE_REFERENCE_DEF)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.DestinationReference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfig" +
            "EgressFifo", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfig" +
            "Scheduler", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfig" +
            "Shaper", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EthCtrlConfigSchedulerPredecessorRef
        {
            get
            {
                // Returns the stored path string; resolving it to a container does not happen
                // here.
                return this._EthCtrlConfigSchedulerPredecessorRef.GetValue();
            }

            set
            {
                // One string carries any of the three destination kinds listed in the
                // DestinationRef attributes: an egress FIFO, another scheduler or a shaper. The
                // setter does not check which one.
                this._EthCtrlConfigSchedulerPredecessorRef.SetValue(value);
            }
        }

        private void _init()
        {
            // Each name string equals its property name and its propertyInformation entry; keep
            // all three in step when renaming.
            this._EthCtrlConfigSchedulerPredecessorOrder = new Parameter<long>(this, "EthCtrlConfigSchedulerPredecessorOrder");
            this._EthCtrlConfigSchedulerPredecessorRef = new Parameter<string>(this, "EthCtrlConfigSchedulerPredecessorRef");
        }

        /// <summary>
        /// Returns the static array shared by every predecessor instance rather than a per-object
        /// list.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// The two entries are the order as Value and the reference as DestinationReference,
        /// matching each property's PropertyType attribute. Their paths repeat the split
        /// DefinitionRef strings as single literals.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new[] {
              new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessorOrder", EnumPropertyType.Value, new[] { @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder" }),
              new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessorRef", EnumPropertyType.DestinationReference, new[] { @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef" }) 
          };
        /// <summary>
        /// Forwards to ContainerBase; being explicit, it is only callable through an
        /// IModuleContainer reference.
        /// </summary>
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

        /// <summary>
        /// Both accessors pass straight through to ContainerBase.Description, so this class holds
        /// no copy of its own.
        /// </summary>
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
