namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

	/// <summary>Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("LinIfScheduleTable")]
	[DescriptionAttribute("Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.")]
	[UUIDAttribute("DSECUC:68409bae-7ae5-410d-9952-82063a2797a1")]
	[ShortNameAttribute("LinIfScheduleTable")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.AUTOSARContainer)]
	public class LinIfScheduleTable : CmnEcuConfigBaseServices.ContainerBase, ILinIfScheduleTable
	{
#region members
		Parameter<EnumLinIfResumePosition> _LinIfResumePosition;
		Parameter<EnumLinIfRunMode> _LinIfRunMode;
		Parameter<long> _LinIfSchedulePriority;
		Parameter<long> _LinIfScheduleTableIndex;
		Parameter<string> _LinIfScheduleTableName;
		Containers<LinIfEntry, ILinIfEntry> _LinIfEntry;
#endregion

		/// <summary>Constructor w/o parameters</summary>
		public LinIfScheduleTable()
		{
			_init();
		}

		/// <summary>Constructor with parameters</summary>
		public LinIfScheduleTable(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		/// <summary>Defines, where a schedule table shall be proceeded in case if it has been interrupted by a run-once table or MRF/SRF.</summary>
		[CategoryAttribute("LinIfScheduleTable")]
		[DescriptionAttribute("Defines, where a schedule table shall be proceeded in case if it has been interrupted by a run-once table or MRF/SRF.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfResumePosition")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
		[PropertyTypeAttribute(EnumPropertyType.value)]
		public EnumLinIfResumePosition LinIfResumePosition
		{
			get
			{
				return _LinIfResumePosition.GetValue();
			}
			set
			{
				_LinIfResumePosition.SetValue(value);
			}
		}

		/// <summary>The schedule table can be executed in two different modes.</summary>
		[CategoryAttribute("LinIfScheduleTable")]
		[DescriptionAttribute("The schedule table can be executed in two different modes.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfRunMode")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
		[PropertyTypeAttribute(EnumPropertyType.value)]
		public EnumLinIfRunMode LinIfRunMode
		{
			get
			{
				return _LinIfRunMode.GetValue();
			}
			set
			{
				_LinIfRunMode.SetValue(value);
			}
		}

		/// <summary>Priority of the schedule table. The priority is used in the schedule table manager.<br />
		///_x000D_
		///                                                The RUN_ONCE run mode schedules shall not have equal priority.<br />
		///_x000D_
		///                                                0    Reserved for NULL__SCHEDULE <br />
		///_x000D_
		///                                                1..254    Only for RUN_ONCE <br />
		///_x000D_
		///                                                255    Only RUN_CONTINUOUS</summary>
		[CategoryAttribute("LinIfScheduleTable")]
		[DescriptionAttribute("Priority of the schedule table. The priority is used in the schedule table manager.\r\n" + "\r\n" + "                                                The RUN_ONCE run mode schedules shall not have equal priority.\r\n" + "                                                0    Reserved for NULL__SCHEDULE \r\n" + "                                                1..254    Only for RUN_ONCE \r\n" + "                                                255    Only RUN_CONTINUOUS")]
		[DefaultValueAttribute("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfSchedulePriority")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyTypeAttribute(EnumPropertyType.value)]
		public long LinIfSchedulePriority
		{
			get
			{
				return _LinIfSchedulePriority.GetValue();
			}
			set
			{
				_LinIfSchedulePriority.SetValue(value);
			}
		}

		/// <summary>This is the unique index used by upper layers to identify a schedule. Note that the NULL_SCHEDULE for each channel has index 0.</summary>
		[CategoryAttribute("LinIfScheduleTable")]
		[DescriptionAttribute("This is the unique index used by upper layers to identify a schedule. Note that the NULL_SCHEDULE for each channel has index 0.")]
		[DefaultValueAttribute("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableIndex")]
		[MinValueAttribute("-9223372036854775808")]
		[MaxValueAttribute("9223372036854775807")]
		[SymbolicNameValueAttribute(true)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyTypeAttribute(EnumPropertyType.value)]
		public long LinIfScheduleTableIndex
		{
			get
			{
				return _LinIfScheduleTableIndex.GetValue();
			}
			set
			{
				_LinIfScheduleTableIndex.SetValue(value);
			}
		}

		/// <summary>Optional schedule name used to cross-reference with a LDF. This parameter shall always be accompanied by LIN_IF_SCHEDULE_INDEX.</summary>
		[CategoryAttribute("LinIfScheduleTable")]
		[DescriptionAttribute("Optional schedule name used to cross-reference with a LDF. This parameter shall always be accompanied by LIN_IF_SCHEDULE_INDEX.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableName")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.STRING)]
		[PropertyTypeAttribute(EnumPropertyType.value)]
		public string LinIfScheduleTableName
		{
			get
			{
				return _LinIfScheduleTableName.GetValue();
			}
			set
			{
				_LinIfScheduleTableName.SetValue(value);
			}
		}

		/// <summary>Describes an entry in the schedule table (also known as Frame Slot).</summary>
		[CategoryAttribute("LinIfEntry")]
		[DescriptionAttribute("Describes an entry in the schedule table (also known as Frame Slot).")]
		[UUIDAttribute("DSECUC:2c8c51a5-90c2-4c56-82a7-0c18c36d2bfb")]
		[ShortNameAttribute("LinIfEntry")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry")]
		[PropertyTypeAttribute(EnumPropertyType.array)]
		[Browsable(false)]
		public IContainers<ILinIfEntry> LinIfEntry
		{
			get
			{
				return _LinIfEntry;
			}
		}

		/// <summary>
		/// Handles initialization of members
		/// </summary>
		void _init()
		{
			_LinIfResumePosition = new Parameter<EnumLinIfResumePosition>(this, "LinIfResumePosition");
			_LinIfRunMode = new Parameter<EnumLinIfRunMode>(this, "LinIfRunMode");
			_LinIfSchedulePriority = new Parameter<long>(this, "LinIfSchedulePriority");
			_LinIfSchedulePriority.SetValue(0);
			_LinIfScheduleTableIndex = new Parameter<long>(this, "LinIfScheduleTableIndex");
			_LinIfScheduleTableIndex.SetValue(0);
			_LinIfScheduleTableName = new Parameter<string>(this, "LinIfScheduleTableName");
			_LinIfEntry = new Containers<LinIfEntry, ILinIfEntry>(this, false);
		}

		/// <summary>
		/// Returns descriptors for properties
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("LinIfResumePosition", EnumPropertyType.value, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfResumePosition"}),
			new ContainerPropertyInformation("LinIfRunMode", EnumPropertyType.value, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfRunMode"}),
			new ContainerPropertyInformation("LinIfSchedulePriority", EnumPropertyType.value, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfSchedulePriority"}),
			new ContainerPropertyInformation("LinIfScheduleTableIndex", EnumPropertyType.value, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableIndex"}),
			new ContainerPropertyInformation("LinIfScheduleTableName", EnumPropertyType.value, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableName"}),
			new ContainerPropertyInformation("LinIfEntry", EnumPropertyType.array, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry"})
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
