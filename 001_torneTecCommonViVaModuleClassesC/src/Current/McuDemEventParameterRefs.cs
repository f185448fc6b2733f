using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	/// <summary>
	/// Container for the references to DemEventParameter elements which shall
	/// be invoked using the API Dem_SetEventStatus in case the
	/// corresponding error occurs. The EventId is taken from the
	/// referenced DemEventParameter's DemEventId symbolic value. The
	/// standardized errors are provided in this container and can be
	/// extended by vendor-specific error references.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("McuDemEventParameterRefs")]
	[Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
	[UUIDAttribute("DSECUC:7db31364-d0cd-44c6-9334-458d1ebdb89c")]
	[ShortNameAttribute("McuDemEventParameterRefs")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.PARAMCONFCONTAINERDEF)]
	public class McuDemEventParameterRefs : ContainerBase, IMcuDemEventParameterRefs
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="McuDemEventParameterRefs"/> class.
		/// </summary>
		public McuDemEventParameterRefs() 
		{ 
			// _init must run in both constructors so the reference parameter is never null
			// whichever constructor a loader uses.
			_init();
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="McuDemEventParameterRefs"/> class.
		/// </summary>
		/// <param name="parent">The parent</param>
		/// <param name="name">The name</param>
		public McuDemEventParameterRefs(IContainerHome parent, string name) : base(parent, name)
		{ 
			_init();
		}
		#region fields

		#endregion fields
		#region properties
		/// <summary>
		/// Reference to configured DEM event to report Clock source failure.

		/// </summary>
		/// <returns>
		/// MCU_E_CLOCK_FAILURE
		/// </returns>
		/// <Link><a href="java script:open('path2url?path=_8a3115c7_14f9_4fd9_9533_1df09746e4a3')">Origin:
		/// AUTOSAR_ECUC</a></Link>
		/// <Link><a
		/// href="java
		/// script:open('path2url?path=_0fa608ba_002f_47a1_b844_e146a46b7b79')">Definition
		/// Reference:
		/// /torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs/MCU_E_CLOCK_FAILURE</a></Link>
		[Category("McuDemEventParameterRefs")]
		[Description("Reference to configured DEM event to report Clock source failure.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs/MCU_E_CLOCK_FAILURE")]
		[ParameterType(EnumParameterType.REFERENCEDEF)]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string MCU_E_CLOCK_FAILURE
		{
			// The value is a string reference path, not a resolved object; the
			// DestinationRefAttribute limits targets to DemEventParameter containers, and an empty
			// value stands for no event, which the lower multiplicity of 0 permits.
			get { return _MCU_E_CLOCK_FAILURE.GetValue();}
			set { _MCU_E_CLOCK_FAILURE.SetValue(value);}
		}
		#endregion properties
		#region internal methods
		/// <summary>
		/// The key "MCU_E_CLOCK_FAILURE" must stay identical to the property name and to the
		/// propertyInformation entry, since the descriptors are matched by name.
		/// </summary>
		private void _init()
		{
			_MCU_E_CLOCK_FAILURE = new Parameter<string>(this, "MCU_E_CLOCK_FAILURE");
		}

		private Parameter<string> _MCU_E_CLOCK_FAILURE;
		#endregion internal methods
		#region overrides
		/// <summary>
		/// The shared static descriptor array is returned directly, so it holds one REFERENCE entry
		/// for every instance.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		/// <summary>
		/// The property is tagged REFERENCE here rather than PARAMETER, matching its PropertyType
		/// attribute; the two must agree or the reference would be treated as a plain value.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = { new ContainerPropertyInformation("MCU_E_CLOCK_FAILURE", EnumPropertyType.REFERENCE, new[] {"/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs/MCU_E_CLOCK_FAILURE"}) };

		#region explicit interface methods
		/// <summary>
		/// These forwarders expose the base container behaviour through IModuleContainer without
		/// adding any logic.
		/// </summary>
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
			get { return base.Description; }
			set { base.Description = value; }
		}
		#endregion explicit interface methods
		#endregion overrides
	}
}
