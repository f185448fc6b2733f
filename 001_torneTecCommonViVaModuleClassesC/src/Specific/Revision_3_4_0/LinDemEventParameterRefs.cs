namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	using System.Collections.Generic;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
	using System.ComponentModel;

	#region Container - LinDemEventParameterRefs

	/// <summary>
	/// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
	/// </summary>
	[Category("LinDemEventParameterRefs")]
	[Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
	[UUID("DSECUC:19b470d2-3ad5-4f1c-880c-c21fdc057f12")]
	[ShortName("LinDemEventParameterRefs")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Lin/LinDemEventParameterRefs")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.NORMAL)]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
	public class LinDemEventParameterRefs : ContainerBase, ILinDemEventParameterRefs
	{
		public LinDemEventParameterRefs()
		{
			_init();
		}

		public LinDemEventParameterRefs(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#region Parameter - LIN_E_TIMEOUT

		Parameter<string> _LIN_E_TIMEOUT;

        /// <summary>
		/// Reference to the DemEventParameter which shall be issued when the error Timeout caused by hardware error has occurred. If the reference is not configured the error shall be reported as DET error.
		/// </summary>
		[Category("LinDemEventParameterRefs")]
		[Description("Reference to the DemEventParameter which shall be issued when the error Timeout caused by hardware error has occurred. If the reference is not configured the error shall be reported as DET error.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Lin/LinDemEventParameterRefs/LIN_E_TIMEOUT")]
		[DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[ParameterType(EnumParameterType.StaticReferenceDef)]
		[PropertyType(EnumPropertyType.PARAMETER)]
		public  string LIN_E_TIMEOUT { get { return _LIN_E_TIMEOUT.GetValue();  } set { _LIN_E_TIMEOUT.SetValue(value); } }

		#endregion

		void _init()
		{
			_LIN_E_TIMEOUT = new Parameter<string>(this, "LIN_E_TIMEOUT");
		}

		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
		    new ContainerPropertyInformation("LIN_E_TIMEOUT", EnumPropertyType.PARAMETER, new string[] {
				"/torneTec_Sim/Lin/LinDemEventParameterRefs/LIN_E_TIMEOUT"
		    })
		};



		#region IModuleContainer Members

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

	#endregion
}
