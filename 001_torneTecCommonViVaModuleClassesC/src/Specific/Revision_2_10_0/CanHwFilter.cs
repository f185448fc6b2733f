#pragma warning disable 1591
#pragma warning disable 1570
#pragma warning disable 1573
#pragma warning disable 1574
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	/// <summary>
	/// This container is only valid for HRHs and contains the configuration (parameters) of one hardware filter.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("CanHwFilter")]
	[System.ComponentModel.Description("This container is only valid for HRHs and contains the configuration (parameters) of one ha" +
		"rdware filter.")]
	[UUIDAttribute(@"DSECUC:15aa8827-1ca7-4d5b-8ff2-ae41260b94d7")]
	[ShortNameAttribute("CanHwFilter")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter")]
	[System.ComponentModel.Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Intermediate)]
	public class CanHwFilter : ContainerBase, ICanHwFilter
	{
		/// <summary>
		///  Constructor. Needed for preparation to total template usage.
		/// </summary>
		public CanHwFilter(): base()
		{
			_init();
		}
		/// <summary>
		/// Constructor with parent and name of the container.
		/// </summary>
		/// <param name="parent">Specific interface of the parent container (parent.InteriorCreate() must be called).</param>
		/// <param name="name">The required name of the container.</param>
		public CanHwFilter(IContainerHome parent, string name): base(parent, name)
		{
			_init();
		}
		#region parameters
		private Parameter<long> _CanHwFilterCode;
		/// <summary>
		/// Specifies (together with the filter mask) the identifiers range that passes the hardware filter.
		/// </summary>
		[System.ComponentModel.Category("CanHwFilter")]
		[System.ComponentModel.Description("Specifies (together with the filter mask) the identifiers range that passes the hardwar" +
			"e filter.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterCode")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ParameterParameterType)]
		[PropertyTypeAttribute(EnumPropertyType.ObjectProperty)]
		public long CanHwFilterCode
		{
			get { return _CanHwFilterCode.GetValue(); }
			set { _CanHwFilterCode.SetValue(value); }
		}
		private Parameter<long> _CanHwFilterMask;
		/// <summary>
		/// Describes a mask for hardware-based filtering of CAN identifiers. The CAN identifiers of incoming messages are masked with the appropriate CanFilterMaskValue. Bits holding a 0 mean don't care, i.e. do not compare the message's identifier in the respective bit position.
		/// </summary>
		[System.ComponentModel.Category("CanHwFilter")]
		[System.ComponentModel.Description("Describes a mask for hardware-based filtering of CAN identifiers. The CAN identifiers of" +
			" incoming messages are masked with the appropriate CanFilterMaskValue. Bits hold" +
			"ing a 0 mean don\'t care, i.e. do not compare the message\'s identifier in the resp" +
			"ective bit position.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterMask")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ParameterParameterType)]
		[PropertyTypeAttribute(EnumPropertyType.ObjectProperty)]
		public long CanHwFilterMask
		{
			get { return _CanHwFilterMask.GetValue(); }
			set { _CanHwFilterMask.SetValue(value); }
		}
		private void _init()
		{
			_CanHwFilterCode = new Parameter<long>((IContainerHome)this, "CanHwFilterCode");
			_CanHwFilterMask = new Parameter<long>((IContainerHome)this, "CanHwFilterMask");
		}
		#endregion
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("CanHwFilterCode", EnumPropertyType.ObjectProperty, new string[] {
					"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterCode"}),
			new ContainerPropertyInformation("CanHwFilterMask", EnumPropertyType.ObjectProperty, new string[] {
					"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterMask"})};
		/// <summary>
		/// Gets a property information of the component.
		/// </summary>
		/// <returns>An enumeration of ContainerPropertyInformation as defined in the model.</returns>
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		/// <summary>
		/// Sets a new name for this container. Neither special characters nor number are allowed at the beginning.
		/// </summary>
		/// <param name="name">New name of container.</param>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		/// <summary>
		/// Checks if it is allowed to have the specified name for this container.
		/// </summary>
		/// <param name="name">Proposed name for container.</param>
		/// <returns>True if name is allowed according to ECU-Configuration rules.</returns>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		/// <summary>
		/// Gets the AUTOSAR definition reference of the container.
		/// </summary>
		string IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}
		/// <summary>
		/// Gets/Sets the description of the container.
		/// </summary>
		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}
	}
}
#pragma warning restore 1591
#pragma warning restore 1570
#pragma warning restore 1573
#pragma warning restore 1574
