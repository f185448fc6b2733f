using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
  /// <summary>
  /// This container is the base of a Configuration Set, which contains the configured OCU channels. This way, different configuration sets can be defined for post-build process.
  /// </summary>
	[Browsable(false)]
	[Category("OcuConfigSet")]
	[ContainerType(EnumContainerType.FixedAmount)]
	[DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet")]
	[Description("This container is the base of a Configuration Set, which contains the configured OCU channels. This way, different configuration sets can be defined for post-build process.")]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[LowerMultiplicity("1")]
	[ShortName("OcuConfigSet")]
	[UpperMultiplicity("1")]
	[UUID("DSECUC:e6263c1c-6337-4ea5-94a3-5e8ce8913857")]
	public class OcuConfigSet : ContainerBase, IOcuConfigSet
	{
		#region parameters

		private Parameter<EnumOcuCountdirection?> _OcuCountdirection;

		#endregion

		#region containers

		private Containers<OcuChannel, IOcuChannel> _OcuChannel;

		private Containers<OcuHWSpecificSettings, IOcuHWSpecificSettings> _OcuHWSpecificSettings;

		#endregion

		//constructors
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public OcuConfigSet() : base()
		{
			_init();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">The parent IContainerHome object.</param>
		/// <param name="name">The container name as displayed in ConfigurationDesk.</param>
		public OcuConfigSet(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion

		//parameters
		#region OcuCountdirection

		/// <summary>
		/// This parameter indicates the count direction for the whole OCU driver.
		/// </summary>
		[Browsable(true)]
		[Category("OcuConfigSet")]
		[DefaultValue("OCU_UPCOUNTING")]
		[DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuCountdirection")]
		[Description("This parameter indicates the count direction for the whole OCU driver.")]
		[LowerMultiplicity("0")]
		[Origin("AUTOSAR_ECUC")]
		[ParameterType(EnumParameterType.ENUMERATION)]
		[PropertyType(EnumPropertyType.StandardProperty)]
		[SymbolicNameValue(false)]
		[UpperMultiplicity("1")]
		public EnumOcuCountdirection? OcuCountdirection
		{
			get
			{
				return _OcuCountdirection.GetValue();
			}

			set
			{
				_OcuCountdirection.SetValue(value);
			}
		}

		#endregion

		//containers
		#region OcuChannel

		/// <summary>
		/// Configuration of an individual OCU channel.
		/// </summary>
		[Browsable(false)]
		[Category("OcuChannel")]
		[DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel")]
		[Description("Configuration of an individual OCU channel.")]
		[LowerMultiplicity("1")]
		[PropertyType(EnumPropertyType.Container)]
		[ShortName("OcuChannel")]
		[UpperMultiplicity("")]
		[UUID("DSECUC:c40d706d-2353-450d-bf8a-f6d6a3379552")]
		public IContainers<IOcuChannel> OcuChannel
		{
			get
			{
				return _OcuChannel;
			}
		}

		#endregion

		#region OcuHWSpecificSettings

		/// <summary>
		/// This container contains Ocu-specific parameters for selecting the clock source and setting optional prescalers if supported by hardware.
		/// </summary>
		[Browsable(false)]
		[Category("OcuHWSpecificSettings")]
		[DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings")]
		[Description("This container contains Ocu-specific parameters for selecting the clock source and setting optional prescalers if supported by hardware.")]
		[LowerMultiplicity("0")]
		[PropertyType(EnumPropertyType.Container)]
		[ShortName("OcuHWSpecificSettings")]
		[UpperMultiplicity("1")]
		[UUID("DSECUC:e160de65-d0cb-4187-a23f-2fdcd8049d7a")]
		public IContainers<IOcuHWSpecificSettings> OcuHWSpecificSettings
		{
			get
			{
				return _OcuHWSpecificSettings;
			}
		}

		#endregion

		/// <summary>
		/// Initializes the parameters and containers of the container class.
		/// </summary>
		private void _init()
		{
			_OcuCountdirection = new Parameter<EnumOcuCountdirection?>(this, "OcuCountdirection");

			_OcuChannel = new Containers<OcuChannel, IOcuChannel>(this, false);

			_OcuHWSpecificSettings = new Containers<OcuHWSpecificSettings, IOcuHWSpecificSettings>(this, false);
		}

		//Interface
		#region IOcuConfigSet Member

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("OcuCountdirection", EnumPropertyType.StandardProperty, new string[] { "/torneTec_Sim/Ocu/OcuConfigSet/OcuCountdirection" }),
			new ContainerPropertyInformation("OcuChannel", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel" }),
			new ContainerPropertyInformation("OcuHWSpecificSettings", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings" })
		};

		#endregion

		#region IModuleContainer

		/// <summary>
		/// @copydoc IModuleContainer::SetName(string)
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <summary>
		/// @copydoc IModuleContainer::CheckSetName(string)
		/// </summary>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		/// <summary>
		/// @copydoc IModuleContainer::DefinitionReference
		/// </summary>
		string IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}

		/// <summary>
		/// @copydoc IModuleContainer::Description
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

		#endregion
	}
}
