/*
 * Models a scheduler on the egress side of an Ethernet controller as a configuration container
 * whose only content is a collection of predecessor child containers. Construction by either route
 * runs _init to create that collection. The EthCtrlConfigSchedulerPredecessor property returns it
 * as IContainers of the interface type, and GetPropertyInformation describes the same slot for
 * generic, name-based access. The explicit IModuleContainer members pass naming, the definition
 * reference and the description through to ContainerBase.
 */
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;




namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    /// Represents a Scheduler on the egress side.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("EthCtrlConfigScheduler")]
    [global::System.ComponentModel.DescriptionAttribute("Represents a Scheduler on the egress side.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfigScheduler")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.AUTOSAR_ECUC)]
    public class EthCtrlConfigScheduler : ContainerBase, IEthCtrlConfigScheduler
    {

        /// <summary>
        /// The concrete element type is used for storage and the interface type for what the public
        /// property exposes; the field is set once in _init and not replaced afterwards.
        /// </summary>
        private Containers<EthCtrlConfigSchedulerPredecessor, IEthCtrlConfigSchedulerPredecessor> _EthCtrlConfigSchedulerPredecessor;

        /// <summary>
        /// With no parent or name given, the base part comes from ContainerBase's parameterless
        /// constructor; _init must still run or the predecessor property would return null.
        /// </summary>
        public EthCtrlConfigScheduler()
        {
            this._init();
        }

        /// <summary>
        /// ContainerBase receives parent and name before the body runs, so the base part is already
        /// constructed by the time _init passes this to the collection.
        /// </summary>
        public EthCtrlConfigScheduler(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Defines an ordered list of predecessors for this scheduler.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EthCtrlConfigSchedulerPredecessor")]
        [global::System.ComponentModel.DescriptionAttribute("Defines an ordered list of predecessors for this scheduler.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:27c41ea6-644a-42ca-94d2-39da3c615aea")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfigSchedulerPredecessor")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/" +
            "EthCtrlConfigSchedulerPredecessor")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ContainerReference)]
        [global::System.ComponentModel.Browsable(false)]
        public IContainers<IEthCtrlConfigSchedulerPredecessor> EthCtrlConfigSchedulerPredecessor
        {
            // Returns the live collection, so entries added or removed through it change this
            // scheduler's predecessors; the attributes above declare a lower multiplicity of 1.
            get { return _EthCtrlConfigSchedulerPredecessor; }
        }

        private void _init()
        {
            // The element class and interface given here must stay paired with those in the field
            // and property types; this is passed as the owner of every predecessor entry.
            this._EthCtrlConfigSchedulerPredecessor = new Containers<EthCtrlConfigSchedulerPredecessor, IEthCtrlConfigSchedulerPredecessor>(this, false);
        }

        /// <summary>
        /// Hands out the static array itself, so callers get the same instance from every
        /// scheduler.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Holds one entry per configurable member, here only the predecessor collection. It is
        /// tagged ContainerReference to match the property's PropertyType attribute, and its path
        /// equals the DefinitionRef above with the two pieces joined.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new[] {
              new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessor", EnumPropertyType.ContainerReference, new[] { @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor" }) 
          };
        /// <summary>
        /// Each explicit IModuleContainer member only forwards to ContainerBase, and the base
        /// keyword reaches that implementation directly rather than any override.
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
        /// Reads and writes go through to ContainerBase, so a value set through the interface is
        /// the same one the base class holds.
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
