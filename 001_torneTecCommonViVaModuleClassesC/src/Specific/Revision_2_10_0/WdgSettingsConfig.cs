using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	/// <summary> Configuration items for the different watchdog settings, including those for external watchdog hardware.
	/// 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID("DSECUC:cb640f37-3f26-4485-9342-e5263190620e")]
	[ShortName("WdgSettingsConfig")]
	[Category("WdgSettingsConfig")]
	[Description("Configuration items for the different watchdog settings, including those for external watchdog hardware.")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Wdg/WdgSettingsConfig")]
	[ContainerType(EnumContainerType.TYPE_CLASS)]
	[Browsable(false)]
	public class WdgSettingsConfig : ContainerBase, IWdgSettingsConfig
	{
		/// <summary> Default constructor for the class "WdgSettingsConfig".</summary>
		public WdgSettingsConfig()
		{
			_init();
		}
		/// <summary> Constructor for the class "WdgSettingsConfig" with parameters</summary>
		/// <param name="parent">Home container to the to be created container</param>
		/// <param name="name">Name for the new container.</param>
		public WdgSettingsConfig(IContainerHome parent, string name):
			base(parent, name)
		{
			_init();
		}
		// Parameters start here
		private Parameter<EnumWdgDefaultMode> _WdgDefaultMode;
		private Parameter<EnumWdgTimeoutBehavior> _WdgTimeoutBehavior;
		// Parameters end here
		// Container type lists start here
		private Containers<WdgExternalConfiguration,IWdgExternalConfiguration> _WdgExternalConfiguration;
		// Container type lists end here
		// Containers start here
		private Container<WdgSettingsFast> _WdgSettingsFast;
		private Container<WdgSettingsOff> _WdgSettingsOff;
		private Container<WdgSettingsSlow> _WdgSettingsSlow;
		// Containers end here
		/// <summary> Default mode for watchdog driver initialization.</summary>
		[Category("WdgSettingsConfig")]
		[Description("Default mode for watchdog driver initialization.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[PropertyType(EnumPropertyType.PropertyMandatory)]
		[ParameterType(EnumParameterType.ENUM)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgDefaultMode")]
		[SymbolicNameValue(false)]
		public EnumWdgDefaultMode WdgDefaultMode
		{
			get
			{
				return _WdgDefaultMode.GetValue();
			}
			set
			{
				_WdgDefaultMode.SetValue(value);
			}
		}
		/// <summary> Default mode for watchdog timeout behavior.</summary>
		[Category("WdgSettingsConfig")]
		[Description("Default mode for watchdog timeout behavior.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[PropertyType(EnumPropertyType.PropertyMandatory)]
		[ParameterType(EnumParameterType.ENUM)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgTimeoutBehavior")]
		[SymbolicNameValue(false)]
		public EnumWdgTimeoutBehavior WdgTimeoutBehavior
		{
			get
			{
				return _WdgTimeoutBehavior.GetValue();
			}
			set
			{
				_WdgTimeoutBehavior.SetValue(value);
			}
		}
		/// <summary> Configuration items for an external watchdog hardware</summary>
		[Category("WdgExternalConfiguration")]
		[Description("Configuration items for an external watchdog hardware")]
		[UUID("DSECUC:fa9abf70-311a-4da1-bb62-b3e2584d7103")]
		[ShortName("WdgExternalConfiguration")]
		[PropertyType(EnumPropertyType.PropertyOptional)]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration")]
		[Browsable(false)]
		public IContainers<IWdgExternalConfiguration> WdgExternalConfiguration 
		{ 
			get { return this._WdgExternalConfiguration; }
		}
		/// <summary> Hardware dependent settings for the watchdog driver's fast mode.</summary>
		[Category("WdgSettingsFast")]
		[Description("Hardware dependent settings for the watchdog driver's fast mode.")]
		[UUID("DSECUC:4257cca7-d946-4c0d-a138-c128dc16c10f")]
		[ShortName("WdgSettingsFast")]
		[PropertyType(EnumPropertyType.PropertyOptional)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast")]
		[Browsable(false)]
		public IWdgSettingsFast WdgSettingsFast 
		{ 
			get { return this._WdgSettingsFast.Item; }
		}
		/// <summary> Hardware dependent settings for the watchdog driver's off mode.</summary>
		[Category("WdgSettingsOff")]
		[Description("Hardware dependent settings for the watchdog driver's off mode.")]
		[UUID("DSECUC:b7e9ef68-eb17-467c-991d-68e40da7fdd0")]
		[ShortName("WdgSettingsOff")]
		[PropertyType(EnumPropertyType.PropertyOptional)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff")]
		[Browsable(false)]
		public IWdgSettingsOff WdgSettingsOff 
		{ 
			get { return this._WdgSettingsOff.Item; }
		}
		/// <summary> Hardware dependent settings for the watchdog driver's slow mode.</summary>
		[Category("WdgSettingsSlow")]
		[Description("Hardware dependent settings for the watchdog driver's slow mode.")]
		[UUID("DSECUC:ec91579d-bf94-4117-8b03-f77258138eed")]
		[ShortName("WdgSettingsSlow")]
		[PropertyType(EnumPropertyType.PropertyOptional)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow")]
		[Browsable(false)]
		public IWdgSettingsSlow WdgSettingsSlow 
		{ 
			get { return this._WdgSettingsSlow.Item; }
		}
		private void _init()
		{
			_WdgDefaultMode = new Parameter<EnumWdgDefaultMode>(this, "WdgDefaultMode");
			_WdgTimeoutBehavior = new Parameter<EnumWdgTimeoutBehavior>(this, "WdgTimeoutBehavior");
			_WdgExternalConfiguration = new Containers<WdgExternalConfiguration,IWdgExternalConfiguration>(this, false);
			_WdgSettingsFast = new Container<WdgSettingsFast>(this);
			_WdgSettingsOff = new Container<WdgSettingsOff>(this);
			_WdgSettingsSlow = new Container<WdgSettingsSlow>(this);
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("WdgDefaultMode",EnumPropertyType.PropertyMandatory, new String[] {
			"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgDefaultMode"
		}),
			new ContainerPropertyInformation("WdgTimeoutBehavior",EnumPropertyType.PropertyMandatory, new String[] {
			"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgTimeoutBehavior"
		}),
			new ContainerPropertyInformation("WdgExternalConfiguration",EnumPropertyType.PropertyOptional, new String[] {
			"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration"
		}),
			new ContainerPropertyInformation("WdgSettingsFast",EnumPropertyType.PropertyOptional, new String[] {
			"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast"
		}),
			new ContainerPropertyInformation("WdgSettingsOff",EnumPropertyType.PropertyOptional, new String[] {
			"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff"
		}),
			new ContainerPropertyInformation("WdgSettingsSlow",EnumPropertyType.PropertyOptional, new String[] {
			"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow"
		})
		};
		/// <summary> Returns the meta data for this container.
		/// 
		/// </summary>
		/// <returns> Enumeration of ContainerPropertyInformation objects containing the meta data.</returns>
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#region Explicit implementations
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
