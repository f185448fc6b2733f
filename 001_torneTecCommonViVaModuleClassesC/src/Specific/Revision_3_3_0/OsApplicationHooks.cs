namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using torneTec.CmnEcuConfigBaseServices;
	using System.ComponentModel;

	/// <summary>
	/// Container to structure the OS-Application-specific hooks
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[ShortNameAttribute(@"OsApplicationHooks")]// the short name of the container
	[UUIDAttribute(@"DSECUC:a02b97a3-39e2-4892-8564-6d57ac492843")]
	[ContainerTypeAttribute(EnumContainerType.MULTIPLE)]
	[LowerMultiplicityAttribute(@"1")]
	[UpperMultiplicityAttribute(@"1")]
	[DefinitionRef(@"/torneTec_Sim/Os/OsApplication/OsApplicationHooks")]
	[Browsable(false)]
	[Category(@"OsApplicationHooks")]
	[Description("Container to structure the OS-Application-specific hooks")]
	public class OsApplicationHooks: ContainerBase , ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsApplicationHooks
	{
		
		/// <summary>
		/// Default constructor of the module OsApplicationHooks.
		/// </summary>
		public OsApplicationHooks()
		{
			_init();
		}
		
		/// <summary>
		/// Specialized constructor of the module  OsApplicationHooks.
		/// </summary>
		/// <param name="parent">The parent of the module.</param>
		/// <param name="name">The name of the module.</param>
		public OsApplicationHooks(IContainerHome parent, string name): base(parent, name)
		{
			_init();
		}
		
		private Parameter<bool> _OsAppErrorHook;
		
		private Parameter<bool> _OsAppShutdownHook;
		
		private Parameter<bool> _OsAppStartupHook;
		
		private Parameter<string> _OsMemoryMappingCodeLocationRef;
		
		/// <summary>
		/// Select the OS-Application error hook.
		/// </summary>
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[DefaultValue("")]
		[Description("Select the OS-Application error hook.")]
		[Category(@"OsApplicationHooks")]
		[DefinitionRef(@"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppErrorHook")]
		[SymbolicNameValueAttribute(false)]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.REQUIRED)]
		
		
		
		public System.Boolean OsAppErrorHook
		{
			get
			{
				return _OsAppErrorHook.GetValue();
			}
			set
			{
				_OsAppErrorHook.SetValue(value);
			}
		}
		
		/// <summary>
		/// Select the OS-Application specific shutdown hook for the OS-Application.
		/// </summary>
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[DefaultValue("")]
		[Description("Select the OS-Application specific shutdown hook for the OS-Application.")]
		[Category(@"OsApplicationHooks")]
		[DefinitionRef(@"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppShutdownHook")]
		[SymbolicNameValueAttribute(false)]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.REQUIRED)]
		
		
		
		public System.Boolean OsAppShutdownHook
		{
			get
			{
				return _OsAppShutdownHook.GetValue();
			}
			set
			{
				_OsAppShutdownHook.SetValue(value);
			}
		}
		
		/// <summary>
		/// Select the OS-Application specific startup hook for the OS-Application.
		/// </summary>
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[DefaultValue("")]
		[Description("Select the OS-Application specific startup hook for the OS-Application.")]
		[Category(@"OsApplicationHooks")]
		[DefinitionRef(@"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppStartupHook")]
		[SymbolicNameValueAttribute(false)]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.REQUIRED)]
		
		
		
		public System.Boolean OsAppStartupHook
		{
			get
			{
				return _OsAppStartupHook.GetValue();
			}
			set
			{
				_OsAppStartupHook.SetValue(value);
			}
		}
		
		/// <summary>
		/// Reference to the memory mapping containing details about the section where the code is placed.
		/// </summary>
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[DefaultValue("")]
		[Description("Reference to the memory mapping containing details about the section where the code is placed.")]
		[Category(@"OsApplicationHooks")]
		[DefinitionRef(@"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsMemoryMappingCodeLocationRef")]
		[DestinationTypeAttribute("SW-ADDR-METHOD")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"1")]
		[ParameterType(EnumParameterType.STRING_REFERENCE)]
		[PropertyType(EnumPropertyType.OPTIONAL)]
		
		
		
		public System.String OsMemoryMappingCodeLocationRef
		{
			get
			{
				return _OsMemoryMappingCodeLocationRef.GetValue();
			}
			set
			{
				_OsMemoryMappingCodeLocationRef.SetValue(value);
			}
		}
		
		/// <summary>
		/// Method that initializes the module.
		/// </summary>
		private void _init()
		{
			this._OsAppErrorHook = new Parameter<bool>(this, "OsAppErrorHook");
			this._OsAppShutdownHook = new Parameter<bool>(this, "OsAppShutdownHook");
			this._OsAppStartupHook = new Parameter<bool>(this, "OsAppStartupHook");
			this._OsMemoryMappingCodeLocationRef = new Parameter<string>(this, "OsMemoryMappingCodeLocationRef");
		}
		
		/// <summary>
		/// Metadata about all the properties of the current class.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation =
		{new ContainerPropertyInformation("OsAppErrorHook", EnumPropertyType.REQUIRED, new string[]{@"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppErrorHook"}),
		new ContainerPropertyInformation("OsAppShutdownHook", EnumPropertyType.REQUIRED, new string[]{@"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppShutdownHook"}),
		new ContainerPropertyInformation("OsAppStartupHook", EnumPropertyType.REQUIRED, new string[]{@"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppStartupHook"}),
		new ContainerPropertyInformation("OsMemoryMappingCodeLocationRef", EnumPropertyType.OPTIONAL, new string[]{@"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsMemoryMappingCodeLocationRef"})};
		
		/// <summary>
		/// returns the meta data for the properties inside the current class.
		/// </summary>
		public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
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
