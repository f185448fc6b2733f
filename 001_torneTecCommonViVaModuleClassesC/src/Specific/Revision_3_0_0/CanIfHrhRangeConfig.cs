/*
 * Holds one CAN identifier range for a receive hardware object as an editable configuration
 * container: an optional lower bound, a required upper bound, and an enum choosing which kind of
 * identifier the range covers. Each public property reads and writes through its own Parameter<T>
 * field. The fields are built by _init, which both constructors call, so they exist once
 * construction finishes. A static table lists the three property names with their definition paths
 * and is handed out by GetPropertyInformation. The IModuleContainer members are implemented
 * explicitly and pass straight through to the ContainerBase members of the same name.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	using torneTec.CmnEcuConfigBaseServices;
	
	/// <summary>
	/// CanIfHrhRangeConfig
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.Category("CanIfHrhRangeConfig")]
	[global::System.ComponentModel.Description("Defines the parameters required for configuraing multiple CANID ranges  for a given same HRH.")]
	[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:aba70524-122a-4103-a35d-7a3685d61574")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfHrhRangeConfig")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig")]
	[global::System.ComponentModel.Browsable(false)]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerType(default(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType))]
	public class CanIfHrhRangeConfig : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanIfHrhRangeConfig
	{
		
		/// <summary>
		/// The constructor.
		/// </summary>
		public CanIfHrhRangeConfig()
		{
			// The parameterless constructor still has to create the parameter fields; without
			// _init they would stay null and the first property access would throw
			// NullReferenceException.
			this._init();
		}
		
		/// <summary>
		/// The constructor.
		/// </summary>
		public CanIfHrhRangeConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name)
		{
			// base(parent, name) finishes before _init runs, so each Parameter is given this
			// container after its base part has been set up with the parent and name.
			this._init();
		}
		
		#region Parameters
		
		/// <summary>
		/// Nullable long because the lower bound is optional (lower multiplicity 0), so null can
		/// stand for no value; _init makes no SetValue call on this field, unlike the upper bound.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Nullable<long>> _CanIfRxPduLowerCanId;
		
		/// <summary>
		/// Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.
		/// </summary>
		[global::System.ComponentModel.Category("CanIfHrhRangeConfig")]
		[global::System.ComponentModel.Description("Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.")]
		[global::System.ComponentModel.DefaultValue("0")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIf" +
			"HrhRangeConfig/CanIfRxPduLowerCanId")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("8589934591")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.eINTEGER_PARAM)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Default)]
		public long? CanIfRxPduLowerCanId
		{
			// This class applies no check against the MinValue and MaxValue attributes; the value
			// passes unchanged between the property and the Parameter object.
			get
			{
				return this._CanIfRxPduLowerCanId.GetValue();
			}
			set
			{
				this._CanIfRxPduLowerCanId.SetValue(value);
			}
		}
		
		/// <summary>
		/// Required enum selection (multiplicity 1..1) typed by the enum from the interface
		/// namespace; _init gives it no starting value.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfRxPduRangeCanIdType> _CanIfRxPduRangeCanIdType;
		
		/// <summary>
		/// Specifies whether a configured Range of CAN Ids shall only consider standard 	CAN Ids or extended CAN Ids.
		/// </summary>
		[global::System.ComponentModel.Category("CanIfHrhRangeConfig")]
		[global::System.ComponentModel.Description("Specifies whether a configured Range of CAN Ids shall only consider standard CAN Ids or" +
			" extended CAN Ids.")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIf" +
			"HrhRangeConfig/CanIfRxPduRangeCanIdType")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.TYPE_ENUM_SELECTION)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Default)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfRxPduRangeCanIdType CanIfRxPduRangeCanIdType
		{
			get
			{
				return this._CanIfRxPduRangeCanIdType.GetValue();
			}
			set
			{
				this._CanIfRxPduRangeCanIdType.SetValue(value);
			}
		}
		
		/// <summary>
		/// Non-nullable long since the upper bound is required (multiplicity 1..1); it is the only
		/// parameter in this container that _init gives a starting value.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanIfRxPduUpperCanId;
		
		/// <summary>
		/// Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.
		/// </summary>
		[global::System.ComponentModel.Category("CanIfHrhRangeConfig")]
		[global::System.ComponentModel.Description("Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in wh" +
			"ich all CAN Ids shall pass the software filtering.")]
		[global::System.ComponentModel.DefaultValue("0")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIf" +
			"HrhRangeConfig/CanIfRxPduUpperCanId")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("8589934591")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.eINTEGER_PARAM)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Default)]
		public long CanIfRxPduUpperCanId
		{
			get
			{
				return this._CanIfRxPduUpperCanId.GetValue();
			}
			set
			{
				this._CanIfRxPduUpperCanId.SetValue(value);
			}
		}
		
		/// <summary>
		/// Creates the three Parameter fields, passing this container as owner and a name string
		/// that matches the property name and the name in the propertyInformation table; keep all
		/// three in step when renaming a property.
		/// </summary>
		private void _init()
		{
			this._CanIfRxPduLowerCanId = new torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Nullable<long>>(this, "CanIfRxPduLowerCanId");
			this._CanIfRxPduRangeCanIdType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfRxPduRangeCanIdType>(this, "CanIfRxPduRangeCanIdType");
			this._CanIfRxPduUpperCanId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanIfRxPduUpperCanId");
			// Must come after the field is created on the line above, or SetValue would be called
			// on null; a new container therefore reports an upper bound of 0, while the other two
			// parameters get no SetValue call here.
			this._CanIfRxPduUpperCanId.SetValue(0);
		}
		#endregion
		
		#region IContainerSource methods
		
		/// <summary>
		/// Static, so one array serves every instance; each entry pairs a property name and its
		/// EnumPropertyType with a definition path that repeats the DefinitionRef attribute on that
		/// property.
		/// </summary>
		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfRxPduLowerCanId", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default, new string[] {
                                "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduLowerCanId"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfRxPduRangeCanIdType", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default, new string[] {
                                "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduRangeCanIdType"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfRxPduUpperCanId", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default, new string[] {
                                "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduUpperCanId"})};
		/// <summary>
		/// Returns the shared static array itself rather than a copy, so the same object reaches
		/// every caller of every instance.
		/// </summary>
		public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#endregion
		
		#region Explicit implementations of IModuleContainer

        /// <summary>
        /// Explicit implementation that forwards to ContainerBase; the base call reaches that
        /// class's member directly, so a caller holding only IModuleContainer gets the base
        /// behaviour.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Same forwarding for the name check; the boolean comes unchanged from
        /// ContainerBase.CheckSetName.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Read-only through the interface; the value is whatever ContainerBase.DefinitionReference
        /// returns.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        /// <summary>
        /// Both accessors forward, so a Description set through IModuleContainer is the one read
        /// back through ContainerBase, and the reverse.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
		#endregion
		
	}
}
