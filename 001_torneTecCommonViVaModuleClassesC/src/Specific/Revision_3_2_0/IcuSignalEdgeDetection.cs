using torneTec.CmnEcuConfigBaseServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	[UUID("DSECUC:023030c3-3aec-4ff2-bfd3-17d49a808789")]
	[ShortName("IcuSignalEdgeDetection")]
	[DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[Category("IcuSignalEdgeDetection")]
	[Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalEdgeDetection")]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.BSW)]
	public class IcuSignalEdgeDetection : ContainerBase, IIcuSignalEdgeDetection
	{
		private Parameter<String> _IcuSignalNotification;
		public IcuSignalEdgeDetection() {
			_init();
		}
		public IcuSignalEdgeDetection(IContainerHome parent, String name) : base (parent, name)
		{
			_init();
		}
		[Category("IcuSignalEdgeDetection")]
		[Description("Notification function for signal notification.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection/IcuSignalNotification")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.FUNCTION_NAME)]
		[PropertyType(EnumPropertyType.Parameter)]
		public String IcuSignalNotification {
			get { return _IcuSignalNotification.GetValue(); }
			set { _IcuSignalNotification.SetValue(value); }
		}
		
		private void _init()
		{
			_IcuSignalNotification = new Parameter<String>(this, "IcuSignalNotification");
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			return propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("IcuSignalNotification", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection/IcuSignalNotification"})
		};
		void IModuleContainer.SetName(string name) {
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name) {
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
