using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	/// <summary>
	/// Container for the references to DemEventParameter elements which shall be
	/// invoked using the API Dem_SetEventStatus in case the
	/// corresponding error occurs.
	/// The EventId is taken from the referenced DemEventParameter’s
	/// DemEventId symbolic value.
	/// The standardized errors are provided in this container and can
	/// be extended by vendor-specific error references.
	//</summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("SpiDemEventParameterRefs")]
	[System.ComponentModel.Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter\'s DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
	[UUIDAttribute("DSECUC:9f0397e0-3cb6-470a-87df-31923cf19f0d")]
	[ShortNameAttribute("SpiDemEventParameterRefs")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDemEventParameterRefs")]
	[System.ComponentModel.Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.ParameterContainer)]
	public class SpiDemEventParameterRefs : ContainerBase, ISpiDemEventParameterRefs
	{
		public SpiDemEventParameterRefs():
			base()
		{
			_init();
		}

		public SpiDemEventParameterRefs(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name):
			base(parent, name)
		{
			_init();
		}

		static ContainerPropertyInformation[] propertyInformation = 
		{
			new ContainerPropertyInformation("SPI_E_HARDWARE_ERROR", EnumPropertyType.SubParameter, new string[]{"/torneTec_Sim/Spi/SpiDemEventParameterRefs/SPI_E_HARDWARE_ERROR"})
		};

		private Parameter<string> _SPI_E_HARDWARE_ERROR;
		/// <summary>
		/// Reference to configured DEM event to report Hardware failure. If the reference is not configured the error shall not be reported.
		//</summary>
		[System.ComponentModel.Category("SpiDemEventParameterRefs")]
		[System.ComponentModel.Description("Reference to configured DEM event to report Hardware failure. If the reference is not configured the error shall not be reported.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDemEventParameterRefs/SPI_E_HARDWARE_ERROR")]
		[ParameterTypeAttribute(EnumParameterType.Reference)]
		[PropertyTypeAttribute(EnumPropertyType.SubParameter)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter","ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string SPI_E_HARDWARE_ERROR
		{
			get { return _SPI_E_HARDWARE_ERROR.GetValue(); }
			set { _SPI_E_HARDWARE_ERROR.SetValue(value); }
		}



		private void _init()
		{
			_SPI_E_HARDWARE_ERROR = new Parameter<string>(this, "SPI_E_HARDWARE_ERROR");
		}

		/// <inheritDoc>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#region Module members
		#region IModuleContainer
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
		#endregion IModuleContainer
		#endregion Module members

	}
}
