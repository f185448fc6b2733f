/*
 * Models the ingress configuration container of one Ethernet controller, which holds a collection
 * of ingress FIFO child containers. Either constructor runs _init, and _init builds that
 * collection with this object as its owner. The EthCtrlConfigIngressFifo property returns the
 * collection through an interface-typed view. A shared static table describes the single child
 * property for GetPropertyInformation, and the explicit IModuleContainer members forward naming
 * and description access to ContainerBase.
 */
using System.Collections.Generic;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>
    /// Lower and upper multiplicity are both 1, so the attributes declare exactly one such
    /// container under its parent.
    /// </summary>
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:b847b050-603d-4894-8abe-1896e28365a9")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"EthCtrlConfigIngress")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
	[global::System.ComponentModel.Browsable(false)]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Unknown)]
    [global::System.ComponentModel.Category("EthCtrlConfigIngress")]
    [global::System.ComponentModel.Description(@"Configuration of one Ethernet controler ingress behavior.")]
    public class EthCtrlConfigIngress :
		global::torneTec.CmnEcuConfigBaseServices.ContainerBase,
		global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEthCtrlConfigIngress
	{
        /// <summary>
        /// Relies on ContainerBase's parameterless constructor, so no parent or name is set here;
        /// only the child collection is built.
        /// </summary>
        public EthCtrlConfigIngress() => _init();

		/// <summary>
		/// base(parent, name) runs before _init, so the container is attached and named before its
		/// FIFO collection is created.
		/// </summary>
		public EthCtrlConfigIngress(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name) => _init();

		/// <summary>
		/// Only _init assigns this field, and both constructors call _init, so the field is set
		/// once construction ends.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfigIngressFifo, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEthCtrlConfigIngressFifo> _EthCtrlConfigIngressFifo;
		/// <summary>
		/// The property has no setter, so callers work with the returned collection and cannot
		/// replace it; a lower multiplicity of 0 means an ingress may hold no FIFO.
		/// </summary>
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"EthCtrlConfigIngressFifo")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [global::System.ComponentModel.Category("EthCtrlConfigIngressFifo")]
        [global::System.ComponentModel.Description(@"Represents a Fifo at the ingress side.")]
        [global::System.ComponentModel.Browsable(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEthCtrlConfigIngressFifo> EthCtrlConfigIngressFifo { get => _EthCtrlConfigIngressFifo; }

		private void _init()
		{
			_EthCtrlConfigIngressFifo = new global::torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfigIngressFifo, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEthCtrlConfigIngressFifo>(this, false);
		}

		/// <summary>
		/// Because the array is static, one copy serves every instance. Its single entry repeats
		/// the property name and the property's DefinitionRef path, so both must change together.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
			new ContainerPropertyInformation(@"EthCtrlConfigIngressFifo", EnumPropertyType.Container, new string[]{@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo"}),
		};

		/// <summary>
		/// Hands back the shared static array itself on every call.
		/// </summary>
		public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

		/// <summary>
		/// These members are explicit, so they are reachable only through an IModuleContainer
		/// reference; each forwards straight to the ContainerBase member of the same name.
		/// </summary>
		void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) { base.SetName(name); }
		bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
		global::System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference { get => base.DefinitionReference; }
		global::System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description { get => base.Description; set => base.Description = value; }
	}
}
