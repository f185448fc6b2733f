using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	/// <summary>
	/// This container contains the configuration (parameters) for the Mode
	/// setting of the MCU. 
	/// Please see MCU035 for more information on the MCU mode
	/// settings.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("McuModeSettingConf")]
	[Description("This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.")]
	[UUIDAttribute("DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5")]
	[ShortNameAttribute("McuModeSettingConf")]
	[LowerMultiplicityAttribute("1")]
	// ReSharper disable once StringLiteralTypo
	[UpperMultiplicityAttribute("")]
	// ReSharper disable once StringLiteralTypo
	[DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.PARAMCONFCONTAINERDEF)]
	public class McuModeSettingConf : ContainerBase, IMcuModeSettingConf
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="McuModeSettingConf"/> class.
		/// </summary>
		public McuModeSettingConf() 
		{ 
			// Running _init from both constructors guarantees the McuMode parameter exists before
			// any read or write.
			_init();
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="McuModeSettingConf"/> class.
		/// </summary>
		/// <param name="parent">The parent</param>
		/// <param name="name">The name</param>
		public McuModeSettingConf(IContainerHome parent, string name) : base(parent, name)
		{ 
			_init();
		}
		#region fields

		#endregion fields
		#region properties

		/// <summary>
		/// The parameter represents the MCU Mode settings.

		/// </summary>
		/// <returns>
		/// McuMode
		/// </returns>
		/// <Link><a href="java script:open('path2url?path=_8a3115c7_14f9_4fd9_9533_1df09746e4a3')">Origin:
		/// AUTOSAR_ECUC</a></Link>
		/// <Link><a
		/// href="java
		/// script:open('path2url?path=_20562910_95be_4c07_98d9_e0625bd29a34')">Definition
		/// Reference:
		/// /torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode</a></Link>
		[Category("McuModeSettingConf")]
		[Description("The parameter represents the MCU Mode settings.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(true)]
		[ParameterType(EnumParameterType.INTEGERPARAMDEF)]
		[PropertyType(EnumPropertyType.PARAMETER)]
		public long McuMode
		{
			// McuMode is held as long, but its attributes allow only 0 to 255, and
			// SymbolicNameValueAttribute(true) marks it as a value that is given a symbolic name.
			get { return _McuMode.GetValue();}
			set { _McuMode.SetValue(value);}
		}
		#endregion properties
		#region internal methods
		private void _init()
		{
			// The string key has to stay identical to the property name and to the
			// propertyInformation entry.
			_McuMode = new Parameter<long>(this, "McuMode");
		}

		private Parameter<long> _McuMode;
		#endregion internal methods
		#region overrides
		/// <summary>
		/// One shared static descriptor array serves every instance, so it must be treated as
		/// read-only.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = { new ContainerPropertyInformation("McuMode", EnumPropertyType.PARAMETER, new[] {"/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode"}) };

		#region explicit interface methods
		/// <summary>
		/// These forwarders only pass the interface calls through to ContainerBase.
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
