/*
 * Models the ingress configuration node of one Ethernet controller as a container in the
 * configuration tree, holding a collection of ingress FIFO child containers. Either constructor
 * fills that collection through _init. The read-only property hands the collection out under its
 * interface type. GetPropertyInformation reports the same child slot by name, property kind and
 * definition path for code that walks containers generically, and the IModuleContainer members at
 * the end route straight to ContainerBase.
 */
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;




namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    /// Configuration of one Ethernet controler ingress behavior.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("EthCtrlConfigIngress")]
    [global::System.ComponentModel.DescriptionAttribute("Configuration of one Ethernet controler ingress behavior.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b847b050-603d-4894-8abe-1896e28365a9")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfigIngress")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.AUTOSAR_ECUC)]
    public class EthCtrlConfigIngress : ContainerBase, IEthCtrlConfigIngress
    {

        /// <summary>
        /// Children are stored as the concrete class while callers see only
        /// IEthCtrlConfigIngressFifo; the field is assigned only in _init, so it keeps the same
        /// collection object for the life of the container.
        /// </summary>
        private Containers<EthCtrlConfigIngressFifo, IEthCtrlConfigIngressFifo> _EthCtrlConfigIngressFifo;

        /// <summary>
        /// This form leaves parent and name to ContainerBase's own parameterless constructor; _init
        /// still runs so the child collection exists before first use.
        /// </summary>
        public EthCtrlConfigIngress()
        {
            this._init();
        }

        /// <summary>
        /// Parent and name reach ContainerBase before the body runs, so the base part is already
        /// set up when _init hands this to the collection as its owner.
        /// </summary>
        public EthCtrlConfigIngress(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Represents a Fifo at the ingress side.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EthCtrlConfigIngressFifo")]
        [global::System.ComponentModel.DescriptionAttribute("Represents a Fifo at the ingress side.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfigIngressFifo")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngres" +
            "sFifo")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ContainerReference)]
        [global::System.ComponentModel.Browsable(false)]
        public IContainers<IEthCtrlConfigIngressFifo> EthCtrlConfigIngressFifo
        {
            // Returns the same collection on every call, and it is never null after construction
            // because both constructors call _init.
            get { return _EthCtrlConfigIngressFifo; }
        }

        private void _init()
        {
            // The first type argument is the element class that is held, the second the interface
            // the public property exposes; this is passed as the owning container.
            this._EthCtrlConfigIngressFifo = new Containers<EthCtrlConfigIngressFifo, IEthCtrlConfigIngressFifo>(this, false);
        }

        /// <summary>
        /// Returns the shared static array itself, not a copy, so every instance of this class
        /// reports the same single entry.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Built once per type; keep the name equal to the property name and the path equal to its
        /// DefinitionRef whenever either one changes.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new[] {
              new ContainerPropertyInformation("EthCtrlConfigIngressFifo", EnumPropertyType.ContainerReference, new[] { @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo" }) 
          };
        /// <summary>
        /// Explicit implementations are reachable only through an IModuleContainer reference; each
        /// forwards to the ContainerBase member of the same name, so the behaviour is defined
        /// there.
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
