/*
 * Models one scheduler-predecessor entry in an Ethernet controller egress configuration as a
 * container with two parameters: a numeric order and a choice reference that, by its
 * DestinationRef attributes, may point to an egress FIFO, a scheduler or a shaper. Each property
 * reads and writes through a Parameter<T> field that _init creates, and both constructors call
 * _init. A static table describes both properties for GetPropertyInformation. The explicit
 * IModuleContainer members forward to ContainerBase.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	/// <summary>
	/// Defines an ordered list of predecessors for this scheduler.
	/// 
	/// Path to parent class: /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor
	/// </summary>
	[Category("EthCtrlConfigSchedulerPredecessor"), Description("Defines an ordered list of predecessors for this scheduler."), DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor"), Browsable(false), ContainerType(EnumContainerType.Choice), System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), UUID("DSECUC:27c41ea6-644a-42ca-94d2-39da3c615aea"), ShortName("EthCtrlConfigSchedulerPredecessor"), LowerMultiplicity("1"), UpperMultiplicity("")]
	public class EthCtrlConfigSchedulerPredecessor : ContainerBase, IEthCtrlConfigSchedulerPredecessor
	{
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public EthCtrlConfigSchedulerPredecessor() : base()
		{
			// Creates the parameter fields; without this call the property accessors below would
			// dereference null fields and throw NullReferenceException.
			this._init();
		}

		/// <summary>
		/// Creates an EthCtrlConfigSchedulerPredecessor instance.
		/// </summary>
		/// <param name="parent">Parent of the container or null.</param>
		/// <param name="name">Name of the container.</param>
		public EthCtrlConfigSchedulerPredecessor(IContainerHome parent, string name) : base(parent, name)
		{
			// Runs after base(parent, name) has completed and gives the same field setup as the
			// parameterless constructor.
			this._init();
		}

		#endregion

		#region Propertyinformations

		/// <summary>
		/// Definition of the order of the scheduler predecessors.
		/// 
		/// Path to parent class: /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder
		/// </summary>
		[Category("EthCtrlConfigSchedulerPredecessor"), Description("Defines the order of the scheduler predecessors."), DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder"), MinValue("0"), MaxValue("18446744073709551615"), SymbolicNameValue(false), ParameterType(EnumParameterType.INTEGER), PropertyType(EnumPropertyType.normal), DefaultValue(""), System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1")]
		public long EthCtrlConfigSchedulerPredecessorOrder
		{
			// The property has no storage of its own; reads and writes go to the Parameter<long>
			// field built in _init.
			get => this._EthCtrlConfigSchedulerPredecessorOrder.GetValue();
			set => this._EthCtrlConfigSchedulerPredecessorOrder.SetValue(value);
		}

		/// <summary>
		/// Reference to the scheduler predecessor
		/// 
		/// Path to parent class: /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef
		/// </summary>
		[Category("EthCtrlConfigSchedulerPredecessor"), Description("Choice reference to the scheduler predecessor."), DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef"), DestinationRef("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo", "ECUC-PARAM-CONF-CONTAINER-DEF"), DestinationRef("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler", "ECUC-PARAM-CONF-CONTAINER-DEF"), DestinationRef("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper", "ECUC-PARAM-CONF-CONTAINER-DEF"), ParameterType(EnumParameterType.CHOICE_REFERENCE), PropertyType(EnumPropertyType.reference), DefaultValue(""), System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1")]
		public string EthCtrlConfigSchedulerPredecessorRef
		{
			// The value is a string naming the referenced container, and the attribute allows
			// three destination kinds: egress FIFO, scheduler and shaper.
			get => this._EthCtrlConfigSchedulerPredecessorRef.GetValue();
			set => this._EthCtrlConfigSchedulerPredecessorRef.SetValue(value);
		}
		#endregion

		#region PropertyFields

		/// <summary>
		/// Is the field for property EthCtrlConfigSchedulerPredecessorOrder.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EthCtrlConfigSchedulerPredecessorOrder;
		/// <summary>
		/// Is the field for property EthCtrlConfigSchedulerPredecessorRef.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _EthCtrlConfigSchedulerPredecessorRef;

		#endregion

		#region Initializer

		private void
		_init()
		{
			// Each Parameter gets this container as owner and a name equal to its property name,
			// the same strings used in the propertyInformation table.
			this._EthCtrlConfigSchedulerPredecessorOrder = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EthCtrlConfigSchedulerPredecessorOrder");
			this._EthCtrlConfigSchedulerPredecessorRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "EthCtrlConfigSchedulerPredecessorRef");
		}
		#endregion

		#region IUserAttributeProvider

		/// <summary>
		/// Delivers the property informations of this container.
		/// </summary>
		/// <returns>Property informations of this container.</returns>
		public override IEnumerable<ContainerPropertyInformation>
		GetPropertyInformation() => propertyInformation;
		/// <summary>
		/// Being static, one array is shared by all instances and GetPropertyInformation returns
		/// the same object on every call; its entries follow the declared properties, Order first
		/// and then Ref.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessorOrder", EnumPropertyType.normal, new string[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder" })
			,new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessorRef", EnumPropertyType.reference, new string[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef" })
		};
		#endregion

		#region Explicit implemented interfaces

		#region IModuleFile

		/// <summary>
		/// Explicit interface members are reachable only through an IModuleContainer reference, and
		/// each one forwards directly to the ContainerBase member of the same name.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <summary>
		/// Adds no check of its own; the result is whatever ContainerBase.CheckSetName returns.
		/// </summary>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference
		{
			get => base.DefinitionReference;
		}

		/// <summary>
		/// Both accessors map onto base.Description, so a value set through the interface is the
		/// same one seen through the class.
		/// </summary>
		string IModuleContainer.Description
		{
			get => base.Description; set => base.Description = value;
		}

		#endregion

		#endregion
	}

}
