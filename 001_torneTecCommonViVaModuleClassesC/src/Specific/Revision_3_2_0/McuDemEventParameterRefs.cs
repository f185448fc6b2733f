using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;


#pragma warning disable 1591, 659, 473

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category(@"McuDemEventParameterRefs")]
	[Description(@"Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
	[UUID(@"DSECUC:7db31364-d0cd-44c6-9334-458d1ebdb89c")]
	[ShortName(@"McuDemEventParameterRefs")]
	[LowerMultiplicity(@"0")]
	[UpperMultiplicity(@"1")]
	[DefinitionRef(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Parameter)]
	public class McuDemEventParameterRefs
		: ContainerBase, IMcuDemEventParameterRefs
	{
		#region Containers

		#endregion Containers

		#region Parameters

		private	Parameter<string> _MCU_E_CLOCK_FAILURE;

		#endregion Parameters

		#region References

		#endregion References

		#region CTor

		public	McuDemEventParameterRefs()
		{
			_init();
		}

		public	McuDemEventParameterRefs(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}

		#endregion CTor

		#region Containers

		#endregion Containers

		#region Parameters

		[Category(@"McuDemEventParameterRefs")]
		[Description(@"Reference to configured DEM event to report Clock source failure.")]
		[DefaultValue(@"")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"0")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs/MCU_E_CLOCK_FAILURE")]
		[ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef(@"/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public	string MCU_E_CLOCK_FAILURE
		{
			get { return _MCU_E_CLOCK_FAILURE.GetValue(); }
			set { _MCU_E_CLOCK_FAILURE.SetValue(value); }
		}

		#endregion Parameters

		#region References

		#endregion References

		#region private implementation

		private void _init()
		{
		    _MCU_E_CLOCK_FAILURE = new Parameter<string>(this, @"MCU_E_CLOCK_FAILURE");
		}

		#endregion private implementation

		#region Property information

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
		    new ContainerPropertyInformation(@"MCU_E_CLOCK_FAILURE", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs/MCU_E_CLOCK_FAILURE"})
		};

		#endregion Property information

		#region Interface IMcuDemEventParameterRefs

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
