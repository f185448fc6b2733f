using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("CanIfHrhConfig")]
	[Description("This container contains configuration parameters for each hardware receive object (HRH).")]
	[UUID("DSECUC:fa5fa70b-ec95-4a9d-ae5f-a70158f590c0")]
	[ShortName("CanIfHrhConfig")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.EcucParamConfContainerDef)]
	public class CanIfHrhConfig : ContainerBase, ICanIfHrhConfig, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
	{
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("CanIfHrhType", EnumPropertyType.Mandatory, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhType" }),
			new ContainerPropertyInformation("CanIfSoftwareFilterHrh", EnumPropertyType.Mandatory, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfSoftwareFilterHrh" }),
			new ContainerPropertyInformation("CanIfCanControllerHrhIdRef", EnumPropertyType.Referenced, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfCanControllerHrhIdRef" }),
			new ContainerPropertyInformation("CanIfHrhIdSymRef", EnumPropertyType.Referenced, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhIdSymRef" }),
			new ContainerPropertyInformation("CanIfHrhRangeConfig", EnumPropertyType.Container, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig" })
		};
		
		private Parameter<EnumCanIfHrhType> _CanIfHrhType;
		
		private Parameter<bool> _CanIfSoftwareFilterHrh;
		
		private Parameter<string> _CanIfCanControllerHrhIdRef;
		
		private Parameter<string> _CanIfHrhIdSymRef;
		
		private Containers<CanIfHrhRangeConfig, ICanIfHrhRangeConfig> _CanIfHrhRangeConfig;
		
		public CanIfHrhConfig()
		{
			this._init();
		}
		
		public CanIfHrhConfig(IContainerHome parent, string name) : 
				base(parent, name)
		{
			this._init();
		}
		
		[Category("CanIfHrhConfig")]
		[Description("Defines the HRH type i.e, whether its a BasicCan or FullCan. If BasicCan is configured, software filtering is enabled.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhType")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.EcucEnumerationParamDef)]
		[PropertyType(EnumPropertyType.Mandatory)]
		public EnumCanIfHrhType CanIfHrhType
		{
			get
			{
				return this._CanIfHrhType.GetValue();
			}
			set
			{
				this._CanIfHrhType.SetValue(value);
			}
		}
		
		[Category("CanIfHrhConfig")]
		[Description(@"Selects the hardware receive objects by using the HRH range/list from CAN Driver configuration to define, for which HRH a software filtering has to be performed at during receive processing.

                                                True: Software filtering is enabled
                                                False: Software filtering is enabled")]
		[DefaultValue("true")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfSoftwareFilterHrh")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.EcucBooleanParamDef)]
		[PropertyType(EnumPropertyType.Mandatory)]
		public bool CanIfSoftwareFilterHrh
		{
			get
			{
				return this._CanIfSoftwareFilterHrh.GetValue();
			}
			set
			{
				this._CanIfSoftwareFilterHrh.SetValue(value);
			}
		}
		
		[Category("CanIfHrhConfig")]
		[Description("Reference to controller Id to which the HRH belongs to. A controller can contain one or more HRHs.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfCanControllerHrhIdRef")]
		[ParameterType(EnumParameterType.EcucReferenceDef)]
		[PropertyType(EnumPropertyType.Referenced)]
		[DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfControllerConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanIfCanControllerHrhIdRef
		{
			get
			{
				return this._CanIfCanControllerHrhIdRef.GetValue();
			}
			set
			{
				this._CanIfCanControllerHrhIdRef.SetValue(value);
			}
		}
		
		[Category("CanIfHrhConfig")]
		[Description(@"The parameter refers to a particular HRH object in the CAN Driver Module configuration.

                                                The HRH id is unique in a given CAN Driver. The HRH Ids are defined in the CAN Driver Module and hence it is derived from CAN Driver Configuration.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhIdSymRef")]
		[ParameterType(EnumParameterType.EcucSymbolicNameReferenceDef)]
		[PropertyType(EnumPropertyType.Referenced)]
		[DestinationRef("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanHardwareObject", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanIfHrhIdSymRef
		{
			get
			{
				return this._CanIfHrhIdSymRef.GetValue();
			}
			set
			{
				this._CanIfHrhIdSymRef.SetValue(value);
			}
		}
		
		[Category("CanIfHrhRangeConfig")]
		[Description("Defines the parameters required for configuraing multiple CANID ranges  for a given same HRH.")]
		[UUID("DSECUC:aba70524-122a-4103-a35d-7a3685d61574")]
		[ShortName("CanIfHrhRangeConfig")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<ICanIfHrhRangeConfig> CanIfHrhRangeConfig
		{
			get
			{
				return this._CanIfHrhRangeConfig;
			}
		}
		
		private void _init()
		{
			this._CanIfHrhType = new Parameter<EnumCanIfHrhType>(this, "CanIfHrhType");
			this._CanIfSoftwareFilterHrh = new Parameter<bool>(this, "CanIfSoftwareFilterHrh");
			this._CanIfSoftwareFilterHrh.SetValue(true);
			this._CanIfCanControllerHrhIdRef = new Parameter<string>(this, "CanIfCanControllerHrhIdRef");
			this._CanIfHrhIdSymRef = new Parameter<string>(this, "CanIfHrhIdSymRef");
			this._CanIfHrhRangeConfig = new Containers<CanIfHrhRangeConfig, ICanIfHrhRangeConfig>(this, false);
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return CanIfHrhConfig.propertyInformation;
		}
		
		/// <summary>
		/// Sets the name of the module part.
		/// </summary>
		/// <param name="name">name</param>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		
		/// <summary>
		/// Checks to set the name of the module part.
		/// </summary>
		/// <param name="name">name</param>
		/// <returns>(true, false)</returns>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		
		/// <summary>
		/// Gets the definition reference of the module part.
		/// </summary>
		string IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}
		
		/// <summary>
		/// Gets or sets the description of the module part.
		/// </summary>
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
