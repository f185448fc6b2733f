using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	/// <summary>
	/// An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("OsScheduleTable")]
	[Description("An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:73929a23-5da6-4055-8df7-a85a83907d64")]
	[torneTec.CmnEcuConfigBaseServices.ShortName("OsScheduleTable")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsScheduleTable")]
	[Browsable(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Parameter)]
	public  class OsScheduleTable : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTable, torneTec.CmnEcuConfigBaseServices.IModuleContainer
	{
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsScheduleTableDuration;
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsScheduleTableRepeating;
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsScheduleTableCounterRef;
		private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsSchTblAccessingApplication;
		private torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableAutostart,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTableAutostart> _OsScheduleTableAutostart;
		private torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableExpiryPoint,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTableExpiryPoint> _OsScheduleTableExpiryPoint;
		private torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableSync,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTableSync> _OsScheduleTableSync;

		public OsScheduleTable(): base()
		{
			this._init();
		}

		public OsScheduleTable(torneTec.CmnEcuConfigBaseServices.IContainerHome parent,string name): base(parent,name)
		{
			this._init();
		}


		#region Parameters

		#region OsScheduleTableDuration

		/// <summary>
		/// This parameter defines the modulus of the schedule table (in ticks).
		/// </summary>
		[Category("OsScheduleTable")]
		[Description("This parameter defines the modulus of the schedule table (in ticks).")]
		[DefaultValue("0")]
		[torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration")]
		[torneTec.CmnEcuConfigBaseServices.MinValue("-9223372036854775808")]
		[torneTec.CmnEcuConfigBaseServices.MaxValue("9223372036854775807")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParameterDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
		public  long OsScheduleTableDuration
		{
			get
			{
				return this._OsScheduleTableDuration.GetValue();
			}
			set
			{
				this._OsScheduleTableDuration.SetValue((long)value);
			}
		}
		#endregion OsScheduleTableDuration


		#region OsScheduleTableRepeating

		/// <summary>
		/// TRUE:	first expiry point on the schedule table shall be processed at final expiry point delay ticks after the final expiry point is processed.<br />
		///				FALSE:	the schedule table processing stops when the final expiry point is processed.
		/// </summary>
		[Category("OsScheduleTable")]
		[Description("true: first expiry point on the schedule table shall be processed at final expiry point delay ticks after the final expiry point is processed.\r\n\r\n                                false: the schedule table processing stops when the final expiry point is processed.")]
		[DefaultValue("false")]
		[torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BooleanParameterDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
		public  bool OsScheduleTableRepeating
		{
			get
			{
				return this._OsScheduleTableRepeating.GetValue();
			}
			set
			{
				this._OsScheduleTableRepeating.SetValue((bool)value);
			}
		}
		#endregion OsScheduleTableRepeating


		#region OsScheduleTableCounterRef

		/// <summary>
		/// This parameter contains a reference to the counter which drives the schedule table.
		/// </summary>
		[Category("OsScheduleTable")]
		[Description("This parameter contains a reference to the counter which drives the schedule table.")]
		[DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef")]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.InstanceReferenceDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameters)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public  string OsScheduleTableCounterRef
		{
			get
			{
				return this._OsScheduleTableCounterRef.GetValue();
			}
			set
			{
				this._OsScheduleTableCounterRef.SetValue((string)value);
			}
		}
		#endregion OsScheduleTableCounterRef


		#region OsSchTblAccessingApplication

		/// <summary>
		/// Reference to applications which have an access to this object.
		/// </summary>
		[Category("OsScheduleTable")]
		[Description("Reference to applications which have an access to this object.")]
		[DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("OsSchTblAccessingApplication [0...inf]")]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.InstanceReferenceDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameters)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public  torneTec.CmnEcuConfigBaseServices.IParameters<string> OsSchTblAccessingApplication
		{
			get
			{
				return this._OsSchTblAccessingApplication;
			}
		}
		#endregion OsSchTblAccessingApplication

		#endregion Parameters


		#region Containers

		#region OsScheduleTableAutostart

		/// <summary>
		/// This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.
		/// </summary>
		[Category("OsScheduleTableAutostart")]
		[Description("This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0dd1e468-d2a2-4802-a3e9-7abd7dd00431")]
		[torneTec.CmnEcuConfigBaseServices.ShortName("OsScheduleTableAutostart")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart")]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
		[Browsable(false)]
		public  torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTableAutostart> OsScheduleTableAutostart
		{
			get
			{
				return this._OsScheduleTableAutostart;
			}
		}
		#endregion OsScheduleTableAutostart


		#region OsScheduleTableExpiryPoint

		/// <summary>
		/// The point on a Schedule Table at which the OS activates tasks and/or sets events.
		/// </summary>
		[Category("OsScheduleTableExpiryPoint")]
		[Description("The point on a Schedule Table at which the OS activates tasks and/or sets events")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cf6aa8c5-4c36-4c23-bb31-92840f825393")]
		[torneTec.CmnEcuConfigBaseServices.ShortName("OsScheduleTableExpiryPoint")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
		[Browsable(false)]
		public  torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTableExpiryPoint> OsScheduleTableExpiryPoint
		{
			get
			{
				return this._OsScheduleTableExpiryPoint;
			}
		}
		#endregion OsScheduleTableExpiryPoint


		#region OsScheduleTableSync

		/// <summary>
		/// This parameter specifies the synchronization parameters of the schedule table.
		/// </summary>
		[Category("OsScheduleTableSync")]
		[Description("This parameter specifies the synchronization parameters of the schedule table.")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fb1557c1-94b9-4418-9d8c-e49f1c9267ba")]
		[torneTec.CmnEcuConfigBaseServices.ShortName("OsScheduleTableSync")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
		[Browsable(false)]
		public  torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTableSync> OsScheduleTableSync
		{
			get
			{
				return this._OsScheduleTableSync;
			}
		}
		#endregion OsScheduleTableSync

		#endregion Containers

		private void _init()
		{
			this._OsScheduleTableDuration = new torneTec.CmnEcuConfigBaseServices.Parameter<long>((torneTec.CmnEcuConfigBaseServices.IContainerHome)this,"OsScheduleTableDuration");
			this._OsScheduleTableDuration.SetValue((long)0);
			this._OsScheduleTableRepeating = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>((torneTec.CmnEcuConfigBaseServices.IContainerHome)this,"OsScheduleTableRepeating");
			this._OsScheduleTableRepeating.SetValue((bool)false);
			this._OsScheduleTableCounterRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string >((torneTec.CmnEcuConfigBaseServices.IContainerHome)this,"OsScheduleTableCounterRef");
			this._OsSchTblAccessingApplication = new torneTec.CmnEcuConfigBaseServices.Parameters<string >((torneTec.CmnEcuConfigBaseServices.IContainerHome)this,"OsSchTblAccessingApplication",false);
			this._OsScheduleTableAutostart = new torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableAutostart,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTableAutostart>((torneTec.CmnEcuConfigBaseServices.IContainerHome)this,false);
			this._OsScheduleTableExpiryPoint = new torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableExpiryPoint,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTableExpiryPoint>((torneTec.CmnEcuConfigBaseServices.IContainerHome)this,false);
			this._OsScheduleTableSync = new torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableSync,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTableSync>((torneTec.CmnEcuConfigBaseServices.IContainerHome)this,false);
		}

		/// <inheritdoc/>
		public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		private static  torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]{
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTableDuration",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter,new string[]{"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTableRepeating",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter,new string[]{"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTableCounterRef",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameters,new string[]{"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsSchTblAccessingApplication",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameters,new string[]{"/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTableAutostart",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container,new string[]{"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTableExpiryPoint",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container,new string[]{"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTableSync",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container,new string[]{"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync"})
		};
		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			this.SetName(name);	
		}
		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return this.CheckSetName(name);
		}
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{
			get
			{
				return this.DefinitionReference;
			}
		}
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
		{
			get
			{
				return this.Description;
			}
			set
			{
				this.Description = (string)value;
			}
		}
	}
}
