namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
	[Category("SabStateManagement")]
	[Description("Describes the interaction between the ECU state machine and the simulator backplane.")]
	[UUIDAttribute("DSECUC:694ac679-9a08-430a-a9a9-58e4068d8b46")]
	[ShortNameAttribute("SabStateManagement")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Sab/SabStateManagement")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.UpdateChild)]
	public class SabStateManagement : ContainerBase, ISabStateManagement
	{
		private Parameter<bool?> _SabAutostart;

		private Parameter<string> _SabShutdownFunction;

		private Parameter<string> _SabStartupFunction;

		private Parameters<string> _SabPreStartupFunction;

		private Parameters<string> _SabPostShutdownFunction;

		public SabStateManagement()
			: base()
		{
			this._init();
		}

		public SabStateManagement(IContainerHome parent, string name)
			: base(parent, name)
		{
			this._init();
		}

		[Category("SabStateManagement")]
		[Description("If this flag is true, then the V-ECU startup is immediately executed when the simulation state Running is reached, otherwise the simulator backplane waits until the PowerOn and Reset signals are nonzero, before the SabStartupFunction is invoked.")]
		[DefaultValue("false")]
		[OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Sab/SabStateManagement/SabAutostart")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.Attribute)]
		public bool? SabAutostart{ get { return this._SabAutostart.GetValue(); } set { this._SabAutostart.SetValue(value); }}
		[Category("SabStateManagement")]
		[Description("Name of the C-function which is called when the AUTOSAR OS is shut down, i.e. during ShutdownOs(). This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the ECU State Manager function EcuM_Shutdown(). \r\nSabShutdownFunction is a void-void function. The prototype is declared as an external function in Sab_Cfg.h. \r\nThe SabShutdownFunction is optional.\r\nIf this function is set, it will be called from the OS shutdown hook, thus the usage of a custom OS shutdown hook is not possible.")]
		[DefaultValue("")]
		[OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Sab/SabStateManagement/SabShutdownFunction")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
		[PropertyTypeAttribute(EnumPropertyType.Attribute)]
		public string SabShutdownFunction{ get { return this._SabShutdownFunction.GetValue(); } set { this._SabShutdownFunction.SetValue(value); }}
		[Category("SabStateManagement")]
		[Description("Name of the C-function which is called to initate a startup of the V-ECU. This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the initialization function of the ECU State Manager, EcuM_Init().")]
		[DefaultValue("EcuM_Init")]
		[OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Sab/SabStateManagement/SabStartupFunction")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
		[PropertyTypeAttribute(EnumPropertyType.Attribute)]
		public string SabStartupFunction{ get { return this._SabStartupFunction.GetValue(); } set { this._SabStartupFunction.SetValue(value); }}
		[Category("SabStateManagement")]
		[Description("Name of the C-function which is called to perform the initialization of the virtual ECU in the beginning right after the virtual ECU is loaded into memory. It is used to intialize modules that must be present before PIN 15/30 are set and hence before Sab_StartupFunction is called. This function has to be provided by the V-ECU implementation code.")]
		[DefaultValue("")]
		[OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Sab/SabStateManagement/SabPreStartupFunction")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("SabPreStartupFunction [0...inf]")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
		[PropertyTypeAttribute(EnumPropertyType.Attribute)]
		public IParameters<string> SabPreStartupFunction{ get { return this._SabPreStartupFunction; } }

		[Category("SabStateManagement")]
		[Description("Name of the C-function which is called to perform the de-initialization of the virtual ECU after the shutdown before the virtual ECU is unloaded. This function has to be provided by the V-ECU implementation code.")]
		[DefaultValue("")]
		[OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Sab/SabStateManagement/SabPostShutdownFunction")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("SabPostShutdownFunction [0...inf]")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
		[PropertyTypeAttribute(EnumPropertyType.Attribute)]
		public IParameters<string> SabPostShutdownFunction{ get { return this._SabPostShutdownFunction; } }

		private void _init()
		{
			this._SabAutostart = new Parameter<bool?>(this, "SabAutostart");
			this._SabShutdownFunction = new Parameter<string>(this, "SabShutdownFunction");
			this._SabStartupFunction = new Parameter<string>(this, "SabStartupFunction");
			this._SabStartupFunction.SetValue("EcuM_Init");
			this._SabPreStartupFunction = new Parameters<string>(this, "SabPreStartupFunction", false);

			this._SabPostShutdownFunction = new Parameters<string>(this, "SabPostShutdownFunction", false);

		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return SabStateManagement.propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
		    new ContainerPropertyInformation("SabAutostart", EnumPropertyType.Attribute, new[] {"/torneTec_Sim/Sab/SabStateManagement/SabAutostart"}),
		    new ContainerPropertyInformation("SabShutdownFunction", EnumPropertyType.Attribute, new[] {"/torneTec_Sim/Sab/SabStateManagement/SabShutdownFunction"}),
		    new ContainerPropertyInformation("SabStartupFunction", EnumPropertyType.Attribute, new[] {"/torneTec_Sim/Sab/SabStateManagement/SabStartupFunction"}),
		    new ContainerPropertyInformation("SabPreStartupFunction", EnumPropertyType.Attribute, new[] {"/torneTec_Sim/Sab/SabStateManagement/SabPreStartupFunction"}),
		    new ContainerPropertyInformation("SabPostShutdownFunction", EnumPropertyType.Attribute, new[] {"/torneTec_Sim/Sab/SabStateManagement/SabPostShutdownFunction"}),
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
			set { base.Description = value; }
		}

	}
}
