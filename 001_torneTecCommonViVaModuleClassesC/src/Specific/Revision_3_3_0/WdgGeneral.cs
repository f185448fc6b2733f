namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	
	#region Interface Implementation

	/// <summary>
	/// All general parameters of the watchdog driver are collected here.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Browsable(false)]
	[UUID("DSECUC:5957b91c-cefc-417e-a51f-665912a59f39")]
	[ShortName("WdgGeneral")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral")]
	[Category("WdgGeneral")]
	[Description("All general parameters of the watchdog driver are collected here.")]
	[ContainerType(EnumContainerType.Others)]
	public class WdgGeneral : ContainerBase, IWdgGeneral
	{
		/// <summary>
		/// Default c'tor
		/// </summary>
		public WdgGeneral()
		{
			this._init();
		}
		
		/// <summary>
		/// Creates a new child container of type WdgGeneral.
		/// </summary>
		/// <param name="parent">The parent object the new container shall be added to</param>
		/// <param name="name">The name the new object shall have</param>
		public WdgGeneral(IContainerHome parent, string name)
		: base (parent, name)
		{
			this._init();
		}
		
		/// <summary>
		/// Initializes the object and that object all aggregated sub containers and parameters.
		/// </summary>
		private void _init()
		{
			this._WdgDevErrorDetect = new Parameter<bool>(this, "WdgDevErrorDetect");
			this._WdgDevErrorDetect.SetValue(false);
			this._WdgDisableAllowed = new Parameter<bool>(this, "WdgDisableAllowed");
			this._WdgIndex = new Parameter<long>(this, "WdgIndex");
			this._WdgInitialTimeout = new Parameter<double>(this, "WdgInitialTimeout");
			this._WdgMaxTimeout = new Parameter<double>(this, "WdgMaxTimeout");
			this._WdgRunArea = new Parameter<EnumWdgRunArea> (this, "WdgRunArea");
			this._WdgTriggerLocation = new Parameter<string>(this, "WdgTriggerLocation");
			this._WdgVersionInfoApi = new Parameter<bool>(this, "WdgVersionInfoApi");
			this._WdgVersionInfoApi.SetValue(false);
			this._WdgEcucPartitionRef = new Parameter<string>(this, "WdgEcucPartitionRef");
		}		
		private Parameter<bool> _WdgDevErrorDetect;
		
		/// <summary>
		/// Switches the development error detection and notification on or off.
		/// </summary>
		[Category("WdgGeneral")]
		[DefaultValue("false")]
		[Description("Switches the development error detection and notification on or off.")]
		[Origin("AUTOSAR_ECUC"),
		 LowerMultiplicity("1"),
		 UpperMultiplicity("1"),
		 DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgDevErrorDetect"),
		 SymbolicNameValue(false),
		 ParameterType(EnumParameterType.BOOLEAN),
		 PropertyType(EnumPropertyType.VALUE)]
		public bool WdgDevErrorDetect
		{
			get { return this._WdgDevErrorDetect.GetValue(); }
			set { this._WdgDevErrorDetect.SetValue(value); }
		}
		private Parameter<bool> _WdgDisableAllowed;
		
		/// <summary>
		/// Compile switch to allow / forbid disabling the watchdog driver during runtime.
		/// </summary>
		[Category("WdgGeneral")]
		[DefaultValue("")]
		[Description("Compile switch to allow / forbid disabling the watchdog driver during runtime.")]
		[Origin("AUTOSAR_ECUC"),
		 LowerMultiplicity("1"),
		 UpperMultiplicity("1"),
		 DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgDisableAllowed"),
		 SymbolicNameValue(false),
		 ParameterType(EnumParameterType.BOOLEAN),
		 PropertyType(EnumPropertyType.VALUE)]
		public bool WdgDisableAllowed
		{
			get { return this._WdgDisableAllowed.GetValue(); }
			set { this._WdgDisableAllowed.SetValue(value); }
		}
		private Parameter<long> _WdgIndex;
		
		/// <summary>
		/// Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.
		/// </summary>
		[Category("WdgGeneral")]
		[DefaultValue("")]
		[Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
		[Origin("AUTOSAR_ECUC"),
		 LowerMultiplicity("1"),
		 UpperMultiplicity("1"),
		 DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgIndex"),
		 MinValue("0"),
		 MaxValue("255"),
		 SymbolicNameValue(true),
		 ParameterType(EnumParameterType.INTEGER),
		 PropertyType(EnumPropertyType.VALUE)]
		public long WdgIndex
		{
			get { return this._WdgIndex.GetValue(); }
			set { this._WdgIndex.SetValue(value); }
		}
		private Parameter<double> _WdgInitialTimeout;
		
		/// <summary>
		/// The initial timeout (sec) for the trigger condition to be initialized during Init function. It shall be not larger than WdgMaxTimeout.
		/// </summary>
		[Category("WdgGeneral")]
		[DefaultValue("")]
		[Description("The initial timeout (sec) for the trigger condition to be initialized during Init function. It shall be not larger than WdgMaxTimeout.")]
		[Origin("AUTOSAR_ECUC"),
		 LowerMultiplicity("1"),
		 UpperMultiplicity("1"),
		 DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgInitialTimeout"),
		 MinValue("0"),
		 MaxValue("65.535"),
		 SymbolicNameValue(false),
		 ParameterType(EnumParameterType.FLOAT),
		 PropertyType(EnumPropertyType.VALUE)]
		public double WdgInitialTimeout
		{
			get { return this._WdgInitialTimeout.GetValue(); }
			set { this._WdgInitialTimeout.SetValue(value); }
		}
		private Parameter<double> _WdgMaxTimeout;
		
		/// <summary>
		/// The maximum timeout (sec) to which the watchdog trigger condition can be initialized.
		/// </summary>
		[Category("WdgGeneral")]
		[DefaultValue("")]
		[Description("The maximum timeout (sec) to which the watchdog trigger condition can be initialized.")]
		[Origin("AUTOSAR_ECUC"),
		 LowerMultiplicity("1"),
		 UpperMultiplicity("1"),
		 DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgMaxTimeout"),
		 MinValue("0"),
		 MaxValue("65.535"),
		 SymbolicNameValue(false),
		 ParameterType(EnumParameterType.FLOAT),
		 PropertyType(EnumPropertyType.VALUE)]
		public double WdgMaxTimeout
		{
			get { return this._WdgMaxTimeout.GetValue(); }
			set { this._WdgMaxTimeout.SetValue(value); }
		}
		private Parameter<EnumWdgRunArea> _WdgRunArea;
		
		/// <summary>
		/// Represents the watchdog driver execution area is either from ROM(Flash) or RAM as required with the particular microcontroller.
		/// </summary>
		[Category("WdgGeneral")]
		[DefaultValue("")]
		[Description("Represents the watchdog driver execution area is either from ROM(Flash) or RAM as required with the particular microcontroller.")]
		[Origin("AUTOSAR_ECUC"),
		 LowerMultiplicity("1"),
		 UpperMultiplicity("1"),
		 DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgRunArea"),
		 SymbolicNameValue(false),
		 ParameterType(EnumParameterType.ENUMERATION),
		 PropertyType(EnumPropertyType.VALUE)]
		public EnumWdgRunArea WdgRunArea
		{
			get { return this._WdgRunArea.GetValue(); }
			set { this._WdgRunArea.SetValue(value); }
		}
		private Parameter<string> _WdgTriggerLocation;
		
		/// <summary>
		/// Location (memory address) of the watchdog trigger routine.
		/// </summary>
		[Category("WdgGeneral")]
		[DefaultValue("")]
		[Description("Location (memory address) of the watchdog trigger routine.")]
		[Origin("AUTOSAR_ECUC"),
		 LowerMultiplicity("1"),
		 UpperMultiplicity("1"),
		 DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgTriggerLocation"),
		 SymbolicNameValue(false),
		 ParameterType(EnumParameterType.STRING),
		 PropertyType(EnumPropertyType.VALUE)]
		public string WdgTriggerLocation
		{
			get { return this._WdgTriggerLocation.GetValue(); }
			set { this._WdgTriggerLocation.SetValue(value); }
		}
		private Parameter<bool> _WdgVersionInfoApi;
		
		/// <summary>
		/// Compile switch to enable / disable the version information API
		/// </summary>
		[Category("WdgGeneral")]
		[DefaultValue("false")]
		[Description("Compile switch to enable / disable the version information API")]
		[Origin("AUTOSAR_ECUC"),
		 LowerMultiplicity("1"),
		 UpperMultiplicity("1"),
		 DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgVersionInfoApi"),
		 SymbolicNameValue(false),
		 ParameterType(EnumParameterType.BOOLEAN),
		 PropertyType(EnumPropertyType.VALUE)]
		public bool WdgVersionInfoApi
		{
			get { return this._WdgVersionInfoApi.GetValue(); }
			set { this._WdgVersionInfoApi.SetValue(value); }
		}
		private Parameter<string> _WdgEcucPartitionRef;
		
		/// <summary>
		/// Maps the Wdg driver to zero or one ECUC partitions to make the modules API available in this partition.Tags: atp.Status=draft
		/// </summary>
		[Category("WdgGeneral")]
		[DefaultValue("")]
		[Description("Maps the Wdg driver to zero or one ECUC partitions to make the modules API available in this partition.Tags: atp.Status=draft")]
		[Origin("AUTOSAR_ECUC"),
		 LowerMultiplicity("0"),
		 UpperMultiplicity("1"),
		 DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgEcucPartitionRef"),
		 ParameterType(EnumParameterType.FOREIGNREFERENCE),
		 PropertyType(EnumPropertyType.REFERENCE),
		 DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string WdgEcucPartitionRef
		{
			get { return this._WdgEcucPartitionRef.GetValue(); }
			set { this._WdgEcucPartitionRef.SetValue(value); }
		}
		
		
		/// <summary>
		/// Returns the property information of this container (read-only!).
		/// </summary>
		/// <returns>An IEnumerable collection containing the property information.</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return WdgGeneral.propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("WdgDevErrorDetect", EnumPropertyType.VALUE, new string[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgDevErrorDetect"}),
			new ContainerPropertyInformation("WdgDisableAllowed", EnumPropertyType.VALUE, new string[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgDisableAllowed"}),
			new ContainerPropertyInformation("WdgIndex", EnumPropertyType.VALUE, new string[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgIndex"}),
			new ContainerPropertyInformation("WdgInitialTimeout", EnumPropertyType.VALUE, new string[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgInitialTimeout"}),
			new ContainerPropertyInformation("WdgMaxTimeout", EnumPropertyType.VALUE, new string[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgMaxTimeout"}),
			new ContainerPropertyInformation("WdgRunArea", EnumPropertyType.VALUE, new string[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgRunArea"}),
			new ContainerPropertyInformation("WdgTriggerLocation", EnumPropertyType.VALUE, new string[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgTriggerLocation"}),
			new ContainerPropertyInformation("WdgVersionInfoApi", EnumPropertyType.VALUE, new string[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgVersionInfoApi"}),
			new ContainerPropertyInformation("WdgEcucPartitionRef", EnumPropertyType.REFERENCE, new string[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgEcucPartitionRef"})
		};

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
			get { return base.DefinitionReference; }
		}

		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value;}
		}
	}

	#endregion
}
