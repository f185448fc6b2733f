namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;

	using torneTec.CmnEcuConfigBaseServices;

	/// <summary>Container to structure the OS-Application-specific hooks</summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("OsApplicationHooks")]
	[Description("Container to structure the OS-Application-specific hooks")]
	[UUIDAttribute("DSECUC:a02b97a3-39e2-4892-8564-6d57ac492843")]
	[ShortNameAttribute("OsApplicationHooks")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationHooks")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Undefined)]
	public class OsApplicationHooks : ContainerBase, ViVaModuleInterfaces.Interfaces.Current.IOsApplicationHooks, IModuleContainer
	{
		private Parameter<bool> _OsAppErrorHook;

		private Parameter<bool> _OsAppShutdownHook;

		private Parameter<bool> _OsAppStartupHook;

		private Parameter<string> _OsMemoryMappingCodeLocationRef;

		public OsApplicationHooks() : base()
		{
			this._init();
		}

		public OsApplicationHooks(IContainerHome parent, string name) : base(parent, name)
		{
			this._init();
		}

		/// <summary>Select the OS-Application error hook.</summary>
		[Category("OsApplicationHooks")]
		[Description("Select the OS-Application error hook.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppErrorHook")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Boolean)]
		[PropertyTypeAttribute(EnumPropertyType.EcucParamDef)]
		public bool OsAppErrorHook
		{
			get
			{
				return this._OsAppErrorHook.GetValue();
			}
			set
			{
				this._OsAppErrorHook.SetValue(value);
			}
		}

		/// <summary>Select the OS-Application specific shutdown hook for the OS-Application.</summary>
		[Category("OsApplicationHooks")]
		[Description("Select the OS-Application specific shutdown hook for the OS-Application.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppShutdownHook")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Boolean)]
		[PropertyTypeAttribute(EnumPropertyType.EcucParamDef)]
		public bool OsAppShutdownHook
		{
			get
			{
				return this._OsAppShutdownHook.GetValue();
			}
			set
			{
				this._OsAppShutdownHook.SetValue(value);
			}
		}

		/// <summary>Select the OS-Application specific startup hook for the OS-Application.</summary>
		[Category("OsApplicationHooks")]
		[Description("Select the OS-Application specific startup hook for the OS-Application.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppStartupHook")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Boolean)]
		[PropertyTypeAttribute(EnumPropertyType.EcucParamDef)]
		public bool OsAppStartupHook
		{
			get
			{
				return this._OsAppStartupHook.GetValue();
			}
			set
			{
				this._OsAppStartupHook.SetValue(value);
			}
		}

		/// <summary>Reference to the memory mapping containing details about the section where the code is placed.</summary>
		[Category("OsApplicationHooks")]
		[Description("Reference to the memory mapping containing details about the section where the code is placed.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsMemoryMappingCodeLocationRef")]
		[ParameterTypeAttribute(EnumParameterType.Ref2MemoryLocation)]
		[PropertyTypeAttribute(EnumPropertyType.DefReference)]
		[DestinationTypeAttribute("SW-ADDR-METHOD")]
		public string OsMemoryMappingCodeLocationRef
		{
			get
			{
				return this._OsMemoryMappingCodeLocationRef.GetValue();
			}
			set
			{
				this._OsMemoryMappingCodeLocationRef.SetValue(value);
			}
		}

		private void _init()
		{
			this._OsAppErrorHook = new Parameter<bool>(this, "OsAppErrorHook");
			this._OsAppShutdownHook = new Parameter<bool>(this, "OsAppShutdownHook");
			this._OsAppStartupHook = new Parameter<bool>(this, "OsAppStartupHook");
			this._OsMemoryMappingCodeLocationRef = new Parameter<string>(this, "OsMemoryMappingCodeLocationRef");
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAppErrorHook", EnumPropertyType.EcucParamDef, new string[] {"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppErrorHook"}),
                new ContainerPropertyInformation("OsAppShutdownHook", EnumPropertyType.EcucParamDef, new string[] {"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppShutdownHook"}),
                new ContainerPropertyInformation("OsAppStartupHook", EnumPropertyType.EcucParamDef, new string[] {"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppStartupHook"}),
                new ContainerPropertyInformation("OsMemoryMappingCodeLocationRef", EnumPropertyType.DefReference, new string[] {"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsMemoryMappingCodeLocationRef"})
                };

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
	}
}
