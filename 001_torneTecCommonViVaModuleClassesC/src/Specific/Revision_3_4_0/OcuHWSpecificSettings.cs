using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID(@"DSECUC:e160de65-d0cb-4187-a23f-2fdcd8049d7a")]
	[ShortName(@"OcuHWSpecificSettings")]
	[LowerMultiplicity(@"0")]
	[UpperMultiplicity(@"1")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.INTERNAL)]
	[DefinitionRef(@"/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings")]
	[Category("OcuHWSpecificSettings")]
	[Description(@"This container contains Ocu-specific parameters for selecting the clock source and setting optional prescalers if supported by hardware.")]
	public class OcuHWSpecificSettings : ContainerBase, IOcuHWSpecificSettings
	{

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OcuClockReferencePointFrequency", EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings/OcuClockReferencePointFrequency" }) };

		public OcuHWSpecificSettings()
		{
			_init();
		}
		public OcuHWSpecificSettings(IContainerHome parent, string name) : base (parent, name)
		{
			_init();
		}
		Parameter<double> _OcuClockReferencePointFrequency;
		[UUID(@"DSECUC:fc4ce94b-9619-448a-83ed-d880bad65999")]
		[ShortName(@"OcuClockReferencePointFrequency")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[MinValue(@"1")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.FLOAT)]
		[Origin(@"AUTOSAR_ECUC")]
		[DefinitionRef(@"/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings/OcuClockReferencePointFrequency")]
		[DefaultValue(@"")]
		[PropertyType(EnumPropertyType.Value)]
		[Category("OcuHWSpecificSettings")]
		[Description(@"This is the frequency for the specific instance of the OcuClockReferencePoint container. It shall be given in Hz. It is a replacement of the Mcu Clock.")]
		public double OcuClockReferencePointFrequency { get { return _OcuClockReferencePointFrequency.GetValue(); } set { _OcuClockReferencePointFrequency.SetValue(value);} }
		private void _init()
		{
			_OcuClockReferencePointFrequency = new Parameter<double>(this, "OcuClockReferencePointFrequency");
		}
		void IModuleContainer.SetName (string name)
		{
			base.SetName (name);
		}
		bool IModuleContainer.CheckSetName (string name)
		{
			return base.CheckSetName (name);
		}
		string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
		string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
	}

}
