/*
 * Models one egress FIFO entry of an Ethernet controller configuration as a container object. It
 * has three single integer parameters, for buffer length in bytes, buffer count and FIFO index,
 * and one multi-valued integer parameter for priority assignment. Both constructors run _init,
 * which builds the backing parameter objects owned by this container, and each public property
 * then reads or writes through them. Allowed ranges appear only as MinValue and MaxValue
 * attributes, and the accessors pass values through unchanged. A static table returned by
 * GetPropertyInformation describes the four parameters, and explicit IModuleContainer members
 * forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	using System.ComponentModel;
	using System.Collections.Generic;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

	/// <summary>
	/// Represents a Fifo at the egress side.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("EthCtrlConfigEgressFifo")]
	[DescriptionAttribute("Represents a Fifo at the egress side.")]
	[UUID("DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
	[ShortName("EthCtrlConfigEgressFifo")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.ContainerDef)]
	public class EthCtrlConfigEgressFifo : ContainerBase, IEthCtrlConfigEgressFifo
	{

		#region Constructors

		/// <summary>
		/// _init must run here as well, since all accessors dereference the fields it assigns and
		/// would throw NullReferenceException without them.
		/// </summary>
		public EthCtrlConfigEgressFifo()
		{
            _init();
		}

		/// <summary>
		/// The base constructor attaches the FIFO under parent with the given name before _init
		/// creates the parameters that take this as owner.
		/// </summary>
		public EthCtrlConfigEgressFifo(IContainerHome parent, string name)
			: base(parent, name)
		{
            _init();
        }

		#endregion

		#region Parameters

		#region EthCtrlConfigEgressFifoBufLenByte
		/// <summary>
		/// Held as long although the declared range is only 0 to 65535. For example, a buffer
		/// length of 1500 bytes is stored here as 1500.
		/// </summary>
		IParameter<long> _EthCtrlConfigEgressFifoBufLenByte;

		/// <summary>
		/// Fifo buffer length in bytes.
		/// </summary>

		[CategoryAttribute("EthCtrlConfigEgressFifo")]
		[DescriptionAttribute("Fifo buffer length in bytes.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
		[PropertyType(EnumPropertyType.Mandatory)]
		public long EthCtrlConfigEgressFifoBufLenByte
		{
			get
			{
				return _EthCtrlConfigEgressFifoBufLenByte.GetValue();
			}
			set
			{
				// No range check happens in this setter. A value outside 0 to 65535, such as
				// 70000, reaches SetValue unchanged, and whether it is rejected depends on the
				// parameter object.
				_EthCtrlConfigEgressFifoBufLenByte.SetValue(value);
			}
		}


		#endregion

		#region EthCtrlConfigEgressFifoBufTotal
		/// <summary>
		/// Buffer count with the same 0 to 65535 bounds as the byte length. If each buffer holds
		/// EthCtrlConfigEgressFifoBufLenByte bytes, 4 buffers of 1500 bytes give 6000 bytes in all.
		/// </summary>
		IParameter<long> _EthCtrlConfigEgressFifoBufTotal;

		/// <summary>
		/// Fifo buffer count.
		/// </summary>

		[CategoryAttribute("EthCtrlConfigEgressFifo")]
		[DescriptionAttribute("Fifo buffer count.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
		[PropertyType(EnumPropertyType.Mandatory)]
		public long EthCtrlConfigEgressFifoBufTotal
		{
			get
			{
				return _EthCtrlConfigEgressFifoBufTotal.GetValue();
			}
			set
			{
				_EthCtrlConfigEgressFifoBufTotal.SetValue(value);
			}
		}


		#endregion

		#region EthCtrlConfigEgressFifoIdx
		/// <summary>
		/// Narrower range than the size fields, 0 to 255, per its attributes. The setter again
		/// forwards without checking, and this class does not enforce uniqueness across sibling
		/// FIFOs.
		/// </summary>
		IParameter<long> _EthCtrlConfigEgressFifoIdx;

		/// <summary>
		/// Egress Fifo index.
		/// </summary>

		[CategoryAttribute("EthCtrlConfigEgressFifo")]
		[DescriptionAttribute("Egress Fifo index.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
		[PropertyType(EnumPropertyType.Mandatory)]
		public long EthCtrlConfigEgressFifoIdx
		{
			get
			{
				return _EthCtrlConfigEgressFifoIdx.GetValue();
			}
			set
			{
				_EthCtrlConfigEgressFifoIdx.SetValue(value);
			}
		}


		#endregion

		#region EthCtrlConfigEgressFifoPriorityAssignment
		/// <summary>
		/// Multi-valued: it is typed IParameters rather than IParameter and built with Parameters.
		/// Its attributes allow zero or more entries, each limited to 0 to 7.
		/// </summary>
		IParameters<long> _EthCtrlConfigEgressFifoPriorityAssignment;

		/// <summary>
		/// Message egress prority assignment.
		/// </summary>

		[CategoryAttribute("EthCtrlConfigEgressFifo")]
		[DescriptionAttribute("Message egress prority assignment.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment")]
		[MinValue("0")]
		[MaxValue("7")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("EthCtrlConfigEgressFifoPriorityAssignment [0...inf]")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
		[PropertyType(EnumPropertyType.Mandatory)]
		public IParameters<long> EthCtrlConfigEgressFifoPriorityAssignment
		{
			// Get-only, so callers change the priority list by working on the returned collection
			// object, which is the same instance on every call.
			get
			{
				return _EthCtrlConfigEgressFifoPriorityAssignment;
			}
		}


		#endregion


		#endregion


		/// <summary>
		/// Creates the three single parameters and the list parameter with this container as owner.
		/// The name strings must stay equal to the property names and to the names in
		/// propertyInformation.
		/// </summary>
		private void _init()
		{

			_EthCtrlConfigEgressFifoBufLenByte = new Parameter<long>(this, "EthCtrlConfigEgressFifoBufLenByte"); 

			_EthCtrlConfigEgressFifoBufTotal = new Parameter<long>(this, "EthCtrlConfigEgressFifoBufTotal"); 

			_EthCtrlConfigEgressFifoIdx = new Parameter<long>(this, "EthCtrlConfigEgressFifoIdx"); 

			// The list parameter takes an extra false argument that the single-valued parameters
			// above do not receive.
			_EthCtrlConfigEgressFifoPriorityAssignment = new Parameters<long>(this, "EthCtrlConfigEgressFifoPriorityAssignment", false); 
		}


		/// <summary>
		/// Hands out the static table itself, not a copy, so all instances share it.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

        /// <summary>
        /// Static and shared, built once for the type. It lists the four parameters in declaration
        /// order with their property kind and definition path, all marked Mandatory, including the
        /// list parameter.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("EthCtrlConfigEgressFifoBufLenByte", EnumPropertyType.Mandatory, new string[] {
                    "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte"}),
            new ContainerPropertyInformation("EthCtrlConfigEgressFifoBufTotal", EnumPropertyType.Mandatory, new string[] {
                    "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal"}),
            new ContainerPropertyInformation("EthCtrlConfigEgressFifoIdx", EnumPropertyType.Mandatory, new string[] {
                    "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx"}),
            new ContainerPropertyInformation("EthCtrlConfigEgressFifoPriorityAssignment", EnumPropertyType.Mandatory, new string[] {
                    "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment"})
            };
		/// <summary>
		/// This explicit IModuleContainer implementation leaves renaming to ContainerBase.SetName.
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
			get
			{
				return base.DefinitionReference;
			}
		}

		/// <summary>
		/// Get and set both go to base.Description, so the interface and ContainerBase share one
		/// description value.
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
