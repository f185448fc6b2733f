using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	using Interfaces = global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("SabStateManagement")]
	[Description("Describes the interaction between the ECU state machine and the simulator backplane.")]
	[UUID("DSECUC:694ac679-9a08-430a-a9a9-58e4068d8b46")]
	[ShortName("SabStateManagement")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Sab/SabStateManagement")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.MandatoryContainer)]
	public class SabStateManagement : ContainerBase, Interfaces.ISabStateManagement
	{
		private Parameter<Nullable<bool>> _SabAutostart;
		private Parameter<string> _SabShutdownFunction;
		private Parameter<string> _SabStartupFunction;
		public SabStateManagement()
			: base()
		{
			_init();
		}
		public SabStateManagement(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}
		[Category("SabStateManagement")]
		[Description("If this flag is true, then the V-ECU startup is immediately executed when the simulation state Running is reached, otherwise the simulator backplane waits until the PowerOn and Reset signals are nonzero, before the SabStartupFunction is invoked.")]
		[System.ComponentModel.DefaultValue("false")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Sab/SabStateManagement/SabAutostart")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Value)]
		public Nullable<bool> SabAutostart
		{
			get
			{
				return _SabAutostart.GetValue();
			}
			set
			{
				_SabAutostart.SetValue(value);
			}
		}
		[Category("SabStateManagement")]
		[Description("Name of the C-function which is called when the AUTOSAR OS is shut down, i.e. during ShutdownOs(). This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the ECU State Manager function EcuM_Shutdown(). \r\nSabShutdownFunction is a void-void function. The prototype is declared as an external function in Sab_Cfg.h. \r\nThe SabShutdownFunction is optional.\r\nIf this function is set, it will be called from the OS shutdown hook, thus the usage of a custom OS shutdown hook is not possible.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Sab/SabStateManagement/SabShutdownFunction")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Function)]
		[PropertyType(EnumPropertyType.Value)]
		public string SabShutdownFunction
		{
			get
			{
				return _SabShutdownFunction.GetValue();
			}
			set
			{
				_SabShutdownFunction.SetValue(value);
			}
		}
		[Category("SabStateManagement")]
		[Description("Name of the C-function which is called to initate a startup of the V-ECU. This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the initialization function of the ECU State Manager, EcuM_Init().")]
		[System.ComponentModel.DefaultValue("EcuM_Init")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Sab/SabStateManagement/SabStartupFunction")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Function)]
		[PropertyType(EnumPropertyType.Value)]
		public string SabStartupFunction
		{
			get
			{
				return _SabStartupFunction.GetValue();
			}
			set
			{
				_SabStartupFunction.SetValue(value);
			}
		}
		private void _init()
		{
			_SabAutostart = new Parameter<Nullable<bool>>(this, "SabAutostart");
			_SabShutdownFunction = new Parameter<string>(this, "SabShutdownFunction");
			_SabStartupFunction = new Parameter<string>(this, "SabStartupFunction");
			_SabStartupFunction.SetValue("EcuM_Init");
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		} static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("SabAutostart",EnumPropertyType.Value, new string[] {
				"/torneTec_Sim/Sab/SabStateManagement/SabAutostart"}),
			new ContainerPropertyInformation("SabShutdownFunction",EnumPropertyType.Value, new string[] {
				"/torneTec_Sim/Sab/SabStateManagement/SabShutdownFunction"}),
			new ContainerPropertyInformation("SabStartupFunction",EnumPropertyType.Value, new string[] {
				"/torneTec_Sim/Sab/SabStateManagement/SabStartupFunction"}),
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
			get
			{
				return base.DefinitionReference;
			}
		}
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
