using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("CanIfInitHohConfig")]
	[Description("This container contains the references to the configuration setup of each underlying CAN Driver.")]
	[UUID("DSECUC:59007da0-5b3c-4121-a8f7-41b383b230e9")]
	[ShortName("CanIfInitHohConfig")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.EcucParamConfContainerDef)]
	public class CanIfInitHohConfig : ContainerBase, ICanIfInitHohConfig, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
	{
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("CanIfRefConfigSet", EnumPropertyType.Referenced, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfRefConfigSet" }),
			new ContainerPropertyInformation("CanIfHrhConfig", EnumPropertyType.Container, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig" }),
			new ContainerPropertyInformation("CanIfHthConfig", EnumPropertyType.Container, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig" })
		};
		
		private Parameter<string> _CanIfRefConfigSet;
		
		private Containers<CanIfHrhConfig, ICanIfHrhConfig> _CanIfHrhConfig;
		
		private Containers<CanIfHthConfig, ICanIfHthConfig> _CanIfHthConfig;
		
		public CanIfInitHohConfig()
		{
			this._init();
		}
		
		public CanIfInitHohConfig(IContainerHome parent, string name) : 
				base(parent, name)
		{
			this._init();
		}
		
		[Category("CanIfInitHohConfig")]
		[Description("Selects the CAN Interface specific configuration setup. This type of external data structure shall contain the post build initialization data for the CAN Interface for all underlying CAN Drivers.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfRefConfigSet")]
		[ParameterType(EnumParameterType.EcucReferenceDef)]
		[PropertyType(EnumPropertyType.Referenced)]
		[DestinationRef("/AUTOSAR/EcucDefs/Can/CanConfigSet", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanIfRefConfigSet
		{
			get
			{
				return this._CanIfRefConfigSet.GetValue();
			}
			set
			{
				this._CanIfRefConfigSet.SetValue(value);
			}
		}
		
		[Category("CanIfHrhConfig")]
		[Description("This container contains configuration parameters for each hardware receive object (HRH).")]
		[UUID("DSECUC:fa5fa70b-ec95-4a9d-ae5f-a70158f590c0")]
		[ShortName("CanIfHrhConfig")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<ICanIfHrhConfig> CanIfHrhConfig
		{
			get
			{
				return this._CanIfHrhConfig;
			}
		}
		
		[Category("CanIfHthConfig")]
		[Description("This container contains parameters related to each HTH.")]
		[UUID("DSECUC:e2c4eb01-74f0-4f09-b5d1-3303946f5359")]
		[ShortName("CanIfHthConfig")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<ICanIfHthConfig> CanIfHthConfig
		{
			get
			{
				return this._CanIfHthConfig;
			}
		}
		
		private void _init()
		{
			this._CanIfRefConfigSet = new Parameter<string>(this, "CanIfRefConfigSet");
			this._CanIfHrhConfig = new Containers<CanIfHrhConfig, ICanIfHrhConfig>(this, false);
			this._CanIfHthConfig = new Containers<CanIfHthConfig, ICanIfHthConfig>(this, false);
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return CanIfInitHohConfig.propertyInformation;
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
