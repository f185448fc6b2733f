/*
 * Models one egress shaper in an Ethernet controller configuration as a container with two
 * parameters: an optional idle slope, described as the credit increase in bits per second, and a
 * required reference to its predecessor egress FIFO. Both properties read and write through
 * Parameter<T> fields that _init creates, and each constructor calls _init. A static table lists
 * the two properties for GetPropertyInformation, and the explicit IModuleContainer members forward
 * to ContainerBase.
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
	/// Represents a Shaper an the egress side.
	/// 
	/// Path to parent class: /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper
	/// </summary>
	[Category("EthCtrlConfigShaper"), Description("Represents a Shaper an the egress side."), DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper"), Browsable(false), ContainerType(EnumContainerType.Choice), System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), UUID("DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87"), ShortName("EthCtrlConfigShaper"), LowerMultiplicity("0"), UpperMultiplicity("")]
	public class EthCtrlConfigShaper : ContainerBase, IEthCtrlConfigShaper
	{
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public EthCtrlConfigShaper() : base()
		{
			// Without _init the two Parameter fields stay null, and any property access throws
			// NullReferenceException.
			this._init();
		}

		/// <summary>
		/// Creates an EthCtrlConfigShaper instance.
		/// </summary>
		/// <param name="parent">Parent of the container or null.</param>
		/// <param name="name">Name of the container.</param>
		public EthCtrlConfigShaper(IContainerHome parent, string name) : base(parent, name)
		{
			// Runs after base(parent, name) and gives the same field setup as the parameterless
			// constructor.
			this._init();
		}

		#endregion

		#region Propertyinformations

		/// <summary>
		/// Definition of the idle slope
		/// 
		/// Path to parent class: /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperIdleSlope
		/// </summary>
		[Category("EthCtrlConfigShaper"), Description("Defines the increase of credit in bits per second for the AVB shaper."), DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperIdleSlope"), MinValue("0"), MaxValue("18446744073709551615"), SymbolicNameValue(false), ParameterType(EnumParameterType.INTEGER), PropertyType(EnumPropertyType.normal), DefaultValue(""), System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1")]
		public long? EthCtrlConfigShaperIdleSlope
		{
			// The long? type lets the property hold null, which matches the lower multiplicity of
			// zero: the idle slope may be left unset.
			get => this._EthCtrlConfigShaperIdleSlope.GetValue();
			set => this._EthCtrlConfigShaperIdleSlope.SetValue(value);
		}

		/// <summary>
		/// Defintion of the predecessor fifo.
		/// 
		/// Path to parent class: /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperPredecessorFifoRef
		/// </summary>
		[Category("EthCtrlConfigShaper"), Description("Reference to the fifo which is the predecessor for this shaper."), DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperPredecessorFifoRef"), DestinationRef("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo", "ECUC-PARAM-CONF-CONTAINER-DEF"), ParameterType(EnumParameterType.REFERENCE), PropertyType(EnumPropertyType.reference), DefaultValue(""), System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1")]
		public string EthCtrlConfigShaperPredecessorFifoRef
		{
			// Unlike the scheduler predecessor's choice reference, this attribute allows a single
			// destination kind, the egress FIFO, and the reference is required with multiplicity
			// 1..1.
			get => this._EthCtrlConfigShaperPredecessorFifoRef.GetValue();
			set => this._EthCtrlConfigShaperPredecessorFifoRef.SetValue(value);
		}
		#endregion

		#region PropertyFields

		/// <summary>
		/// Is the field for property EthCtrlConfigShaperIdleSlope.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<long?> _EthCtrlConfigShaperIdleSlope;
		/// <summary>
		/// Is the field for property EthCtrlConfigShaperPredecessorFifoRef.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _EthCtrlConfigShaperPredecessorFifoRef;

		#endregion

		#region Initializer

		private void
		_init()
		{
			// Parameter<long?> keeps the nullable type of the property, so the setter can pass
			// null straight to SetValue; both name strings equal the property names used in
			// propertyInformation.
			this._EthCtrlConfigShaperIdleSlope = new torneTec.CmnEcuConfigBaseServices.Parameter<long?>(this, "EthCtrlConfigShaperIdleSlope");
			this._EthCtrlConfigShaperPredecessorFifoRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "EthCtrlConfigShaperPredecessorFifoRef");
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
		/// One static array is shared by all instances and returned by every GetPropertyInformation
		/// call; IdleSlope is tagged normal and the FIFO reference is tagged reference, matching
		/// each property's PropertyType attribute.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("EthCtrlConfigShaperIdleSlope", EnumPropertyType.normal, new string[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperIdleSlope" })
			,new ContainerPropertyInformation("EthCtrlConfigShaperPredecessorFifoRef", EnumPropertyType.reference, new string[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperPredecessorFifoRef" })
		};
		#endregion

		#region Explicit implemented interfaces

		#region IModuleFile

		/// <summary>
		/// Each explicit member is visible only through IModuleContainer and passes the call to
		/// ContainerBase unchanged.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <summary>
		/// Adds no naming rule of its own beyond the base check.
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
		/// Getter and setter share base.Description, so writes through the interface and through
		/// the class reach the same value.
		/// </summary>
		string IModuleContainer.Description
		{
			get => base.Description; set => base.Description = value;
		}

		#endregion

		#endregion
	}

}
