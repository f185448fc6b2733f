namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;

	using torneTec.CmnEcuConfigBaseServices;

	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;


	#region OsAlarmActivateTask [0..1]

	/// <summary>
	/// <para>This container specifies the parameters to activate a task.</para>
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("OsAlarmActivateTask")]
	[Description("This container specifies the parameters to activate a task.")]
	[UUID("DSECUC:bca2c4de-0e26-42d7-abd3-9830ddae8e84")]
	[ShortName("OsAlarmActivateTask")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.ConfigurationReference)]
	public class OsAlarmActivateTask : ContainerBase, IOsAlarmActivateTask
	{
		#region Member Variables

		private Parameter< string> _OsAlarmActivateTaskRef;


		#endregion

		#region Constructor


		/// <summary>
		/// Class constructor.
		/// </summary>
		public OsAlarmActivateTask()
			: base()
		{
			_init();
		}

		/// <summary>
		/// Class constructor.
		/// </summary>
		/// <param name="parent">Reference to the parent object</param>
		/// <param name="name">Name of this instance</param>
		public OsAlarmActivateTask( IContainerHome parent, String name)
			: base( parent, name)
		{
			_init();
		}


		#endregion

		#region Value accessors for automatic members

		/// <summary>
		/// <para>Reference to the task that will be activated by that alarm action</para>
		/// </summary>
		[Category("OsAlarmActivateTask")]
		[Description("Reference to the task that will be activated by that alarm action")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask/OsAlarmActivateTaskRef")]
		[ParameterType(EnumParameterType.ReferenceParameter)]
		[PropertyType(EnumPropertyType.SubContainer)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsAlarmActivateTaskRef
		{
			get { return this._OsAlarmActivateTaskRef.GetValue(); }
			set { this._OsAlarmActivateTaskRef.SetValue(value); }
		}

		#endregion

		#region Accessors for containers and references
	
		#endregion

		#region Internal Services

		private void _init()
		{
			_OsAlarmActivateTaskRef = new Parameter< string>( this, "OsAlarmActivateTaskRef");

		}
		#endregion Internal Services

		#region Support for modeling

		/// <inheritdoc/>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("OsAlarmActivateTaskRef", EnumPropertyType.SubContainer, new string[] { "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask/OsAlarmActivateTaskRef" }),
		};

		// the following members are used to avoid an ambiguity between IContainer.SetName and
		// IModuleContainer.SetName from torneTec.CmnEcuConfigBaseServices if permitted
		// by C#.
		void IModuleContainer.SetName(String name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(String name)
		{
			return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}

		String IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}

		#endregion Support for modeling
	}
	#endregion
}
