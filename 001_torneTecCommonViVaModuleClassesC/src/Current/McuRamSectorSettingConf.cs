/*
 * Holds one RAM sector setting as three long-valued parameters: a default data value, a section
 * base address and a section size. Each value lives in a Parameter<long> that _init creates and
 * binds to this container under the property's name, and the public properties only forward get
 * and set to it. GetPropertyInformation hands out a static array that lists the same three names
 * with their definition paths. The explicit IModuleContainer members forward to ContainerBase.
 */
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	/// <summary>
	/// This container contains the configuration (parameters) for the RAM
	/// Sector setting. 
	/// Please see MCU030 for more information on RAM sec-tor settings.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("McuRamSectorSettingConf")]
	[Description("This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.")]
	[UUIDAttribute("DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e")]
	[ShortNameAttribute("McuRamSectorSettingConf")]
	[LowerMultiplicityAttribute("0")]
	// ReSharper disable once StringLiteralTypo
	[UpperMultiplicityAttribute("")]
	// ReSharper disable once StringLiteralTypo
	[DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.PARAMCONFCONTAINERDEF)]
	public class McuRamSectorSettingConf : ContainerBase, IMcuRamSectorSettingConf
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="McuRamSectorSettingConf"/> class.
		/// </summary>
		public McuRamSectorSettingConf() 
		{ 
			// The parameterless constructor still runs _init so the backing fields exist; without
			// it every property access would throw a NullReferenceException.
			_init();
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="McuRamSectorSettingConf"/> class.
		/// </summary>
		/// <param name="parent">The parent</param>
		/// <param name="name">The name</param>
		public McuRamSectorSettingConf(IContainerHome parent, string name) : base(parent, name)
		{ 
			// base(parent, name) runs before _init, so the Parameter objects are created after the
			// container already has its parent and name.
			_init();
		}
		#region fields

		#endregion fields
		#region properties

		/// <summary>
		/// This parameter shall represent the Data pre-setting to be initialized

		/// </summary>
		/// <returns>
		/// McuRamDefaultValue
		/// </returns>
		/// <Link><a href="java script:open('path2url?path=_8a3115c7_14f9_4fd9_9533_1df09746e4a3')">Origin:
		/// AUTOSAR_ECUC</a></Link>
		/// <Link><a
		/// href="java
		/// script:open('path2url?path=_fe6d28b7_a6ef_4584_9fbb_c2498eaf882c')">Definition
		/// Reference:
		/// /torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue</a></Link>
		[Category("McuRamSectorSettingConf")]
		[Description("This parameter shall represent the Data pre-setting to be initialized")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.INTEGERPARAMDEF)]
		[PropertyType(EnumPropertyType.PARAMETER)]
		public long McuRamDefaultValue
		{
			// Reads through the Parameter object; the type is long even though the declared range
			// 0 to 255 would fit in a byte.
			get { return _McuRamDefaultValue.GetValue();}
			// The value goes straight to the Parameter object; this property does not check it
			// against the MinValue and MaxValue attributes itself.
			set { _McuRamDefaultValue.SetValue(value);}
		}
		/// <summary>
		/// This parameter shall represent the MCU RAM section base address

		/// </summary>
		/// <returns>
		/// McuRamSectionBaseAddress
		/// </returns>
		/// <Link><a href="java script:open('path2url?path=_8a3115c7_14f9_4fd9_9533_1df09746e4a3')">Origin:
		/// AUTOSAR_ECUC</a></Link>
		/// <Link><a
		/// href="java
		/// script:open('path2url?path=_9cefb46d_2e80_4d53_8afc_447a3330b535')">Definition
		/// Reference:
		/// /torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress</a></Link>
		[Category("McuRamSectorSettingConf")]
		[Description("This parameter shall represent the MCU RAM section base address")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.INTEGERPARAMDEF)]
		[PropertyType(EnumPropertyType.PARAMETER)]
		public long McuRamSectionBaseAddress
		{
			// long is needed because the declared maximum 4294967295 (2^32 - 1) is larger than
			// int's maximum of 2147483647.
			get { return _McuRamSectionBaseAddress.GetValue();}
			set { _McuRamSectionBaseAddress.SetValue(value);}
		}
		/// <summary>
		/// This parameter represents the MCU RAM Section size in bytes.

		/// </summary>
		/// <returns>
		/// McuRamSectionSize
		/// </returns>
		/// <Link><a href="java script:open('path2url?path=_8a3115c7_14f9_4fd9_9533_1df09746e4a3')">Origin:
		/// AUTOSAR_ECUC</a></Link>
		/// <Link><a
		/// href="java
		/// script:open('path2url?path=_d63f6325_f787_4011_8e39_2f6c9ed9b870')">Definition
		/// Reference:
		/// /torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize</a></Link>
		[Category("McuRamSectorSettingConf")]
		[Description("This parameter represents the MCU RAM Section size in bytes.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.INTEGERPARAMDEF)]
		[PropertyType(EnumPropertyType.PARAMETER)]
		public long McuRamSectionSize
		{
			// Same 0 to 4294967295 range as the base address; the two are separate Parameter
			// objects, and nothing here checks that base address plus size stays within that
			// range.
			get { return _McuRamSectionSize.GetValue();}
			set { _McuRamSectionSize.SetValue(value);}
		}
		#endregion properties
		#region internal methods
		/// <summary>
		/// Creates one Parameter&lt;long&gt; per property, passing this container and the same name
		/// string used by the property and by its entry in propertyInformation.
		/// </summary>
		private void _init()
		{
			_McuRamDefaultValue = new Parameter<long>(this, "McuRamDefaultValue");
			_McuRamSectionBaseAddress = new Parameter<long>(this, "McuRamSectionBaseAddress");
			_McuRamSectionSize = new Parameter<long>(this, "McuRamSectionSize");
		}

		/// <summary>
		/// Backing stores for the three properties; they are assigned only in _init, so they are
		/// null until a constructor has run it.
		/// </summary>
		private Parameter<long> _McuRamDefaultValue;
		private Parameter<long> _McuRamSectionBaseAddress;
		private Parameter<long> _McuRamSectionSize;
		#endregion internal methods
		#region overrides
		/// <summary>
		/// Returns the same static array to every instance instead of building a new list, so all
		/// callers share one object.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		/// <summary>
		/// Built once per type, listing the three properties in declaration order with their kind
		/// and definition path; a new property needs an entry here as well as a Parameter in _init
		/// and a backing field.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = { new ContainerPropertyInformation("McuRamDefaultValue", EnumPropertyType.PARAMETER, new[] {"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue"}), new ContainerPropertyInformation("McuRamSectionBaseAddress", EnumPropertyType.PARAMETER, new[] {"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress"}), new ContainerPropertyInformation("McuRamSectionSize", EnumPropertyType.PARAMETER, new[] {"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize"}) };

		#region explicit interface methods
		/// <summary>
		/// The explicit interface members forward to ContainerBase, so callers holding an
		/// IModuleContainer get the base-class behaviour unchanged.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			// Returns the base class's answer as is; no extra name rule is added for this
			// container.
			return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference
		{
			get
			{
				// Exposes the base class's definition reference through the interface as a
				// read-only value.
				return base.DefinitionReference;
			}
		}

		/// <summary>
		/// Both accessors forward to the base Description, so a value set through the interface and
		/// one set on the class are the same value.
		/// </summary>
		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}
		#endregion explicit interface methods
		#endregion overrides
	}
}
