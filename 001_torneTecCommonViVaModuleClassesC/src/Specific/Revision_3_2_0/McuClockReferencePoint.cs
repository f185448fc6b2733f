using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;


#pragma warning disable 1591, 659, 473

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category(@"McuClockReferencePoint")]
	[Description(@"This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.")]
	[UUID(@"DSECUC:f2bae33a-8184-4f0c-8381-ae25fbf9331f")]
	[ShortName(@"McuClockReferencePoint")]
	[LowerMultiplicity(@"1")]
	[UpperMultiplicity(@"")]
	[DefinitionRef(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Parameter)]
	public class McuClockReferencePoint
		: ContainerBase, IMcuClockReferencePoint
	{
		#region Containers

		#endregion Containers

		#region Parameters

		private	Parameter<double> _McuClockReferencePointFrequency;

		#endregion Parameters

		#region References

		#endregion References

		#region CTor

		public	McuClockReferencePoint()
		{
			_init();
		}

		public	McuClockReferencePoint(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}

		#endregion CTor

		#region Containers

		#endregion Containers

		#region Parameters

		[Category(@"McuClockReferencePoint")]
		[Description(@"This is the frequency for the specific instance of the McuClockReferencePoint container. It shall be given in Hz.")]
		[DefaultValue(@"")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint/McuClockReferencePointFrequency")]
		[MinValue(@"0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.FLOAT)]
		[PropertyType(EnumPropertyType.None)]
		public	double McuClockReferencePointFrequency
		{
			get { return _McuClockReferencePointFrequency.GetValue(); }
			set { _McuClockReferencePointFrequency.SetValue(value); }
		}

		#endregion Parameters

		#region References

		#endregion References

		#region private implementation

		private void _init()
		{
		    _McuClockReferencePointFrequency = new Parameter<double>(this, @"McuClockReferencePointFrequency");
		}

		#endregion private implementation

		#region Property information

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
		    new ContainerPropertyInformation(@"McuClockReferencePointFrequency", EnumPropertyType.None, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint/McuClockReferencePointFrequency"})
		};

		#endregion Property information

		#region Interface IMcuClockReferencePoint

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
		#endregion

	}
}
