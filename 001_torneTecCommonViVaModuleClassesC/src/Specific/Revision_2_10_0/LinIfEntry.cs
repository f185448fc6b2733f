namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

	/// <summary>Describes an entry in the schedule table (also known as Frame Slot).</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("LinIfEntry")]
	[DescriptionAttribute("Describes an entry in the schedule table (also known as Frame Slot).")]
	[UUIDAttribute("DSECUC:2c8c51a5-90c2-4c56-82a7-0c18c36d2bfb")]
	[ShortNameAttribute("LinIfEntry")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.AUTOSARContainer)]
	public class LinIfEntry : CmnEcuConfigBaseServices.ContainerBase, ILinIfEntry
	{
#region members
		Parameter<double> _LinIfDelay;
		Parameter<long> _LinIfEntryIndex;
		Parameter<string> _LinIfCollisionResolvingRef;
		Parameters<string> _LinIfFrameRef;
#endregion

		/// <summary>Constructor w/o parameters</summary>
		public LinIfEntry()
		{
			_init();
		}

		/// <summary>Constructor with parameters</summary>
		public LinIfEntry(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		/// <summary>Delay to next frame in schedule table in [s]</summary>
		[CategoryAttribute("LinIfEntry")]
		[DescriptionAttribute("Delay to next frame in schedule table in [s]")]
		[DefaultValueAttribute("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfDelay")]
		[MinValueAttribute("-9223372036854775808")]
		[MaxValueAttribute("9223372036854775807")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.FLOAT)]
		[PropertyTypeAttribute(EnumPropertyType.value)]
		public double LinIfDelay
		{
			get
			{
				return _LinIfDelay.GetValue();
			}
			set
			{
				_LinIfDelay.SetValue(value);
			}
		}

		/// <summary>Position of the Frame Entry in the Schedule Table.</summary>
		[CategoryAttribute("LinIfEntry")]
		[DescriptionAttribute("Position of the Frame Entry in the Schedule Table.")]
		[DefaultValueAttribute("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfEntryIndex")]
		[MinValueAttribute("-9223372036854775808")]
		[MaxValueAttribute("9223372036854775807")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyTypeAttribute(EnumPropertyType.value)]
		public long LinIfEntryIndex
		{
			get
			{
				return _LinIfEntryIndex.GetValue();
			}
			set
			{
				_LinIfEntryIndex.SetValue(value);
			}
		}

		/// <summary>Reference to the schedule table, which resolves the collision.</summary>
		[CategoryAttribute("LinIfEntry")]
		[DescriptionAttribute("Reference to the schedule table, which resolves the collision.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfCollisionResolvingRef")]
		[ParameterTypeAttribute(EnumParameterType.REFERENCE)]
		[PropertyTypeAttribute(EnumPropertyType.reference)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string LinIfCollisionResolvingRef
		{
			get
			{
				return _LinIfCollisionResolvingRef.GetValue();
			}
			set
			{
				_LinIfCollisionResolvingRef.SetValue(value);
			}
		}

		/// <summary>Reference to the frames that belong to this schedule table entry.</summary>
		[CategoryAttribute("LinIfEntry")]
		[DescriptionAttribute("Reference to the frames that belong to this schedule table entry.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfFrameRef")]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[DisplayName("LinIfFrameRef [1...inf]")]
		[ParameterTypeAttribute(EnumParameterType.REFERENCE)]
		[PropertyTypeAttribute(EnumPropertyType.reference)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<string> LinIfFrameRef
		{
			get
			{
				return _LinIfFrameRef;
			}
		}

		/// <summary>
		/// Handles initialization of members
		/// </summary>
		void _init()
		{
			_LinIfDelay = new Parameter<double>(this, "LinIfDelay");
			_LinIfDelay.SetValue(0F);
			_LinIfEntryIndex = new Parameter<long>(this, "LinIfEntryIndex");
			_LinIfEntryIndex.SetValue(0);
			_LinIfCollisionResolvingRef = new Parameter<string>(this, "LinIfCollisionResolvingRef");
			_LinIfFrameRef = new Parameters<string>(this, "LinIfFrameRef", false);
		}

		/// <summary>
		/// Returns descriptors for properties
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("LinIfDelay", EnumPropertyType.value, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfDelay"}),
			new ContainerPropertyInformation("LinIfEntryIndex", EnumPropertyType.value, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfEntryIndex"}),
			new ContainerPropertyInformation("LinIfCollisionResolvingRef", EnumPropertyType.reference, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfCollisionResolvingRef"}),
			new ContainerPropertyInformation("LinIfFrameRef", EnumPropertyType.reference, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfFrameRef"})
		};

		/// <summary>
		/// GetPropertyInformation
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		// Explicit interface implementations

		/// <inheritdoc />
		void CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) { base.SetName(name); }

		/// <inheritdoc />
		bool CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }

		/// <inheritdoc />
		string CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

		/// <inheritdoc />
		string CmnEcuConfigBaseServices.IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
	}
}
