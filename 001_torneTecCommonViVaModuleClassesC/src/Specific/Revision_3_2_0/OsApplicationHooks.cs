using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;
using IInterfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using ModuleClasses = torneTec.Common.ViVaModuleClasses.Classes;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	/// <summary>
	/// Container to structure the OS-Application-specific hooks
	/// </summary> 
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("OsApplicationHooks")]
	[DescriptionAttribute("Container to structure the OS-Application-specific hooks")]
	[UUIDAttribute("DSECUC:a02b97a3-39e2-4892-8564-6d57ac492843")]
	[ShortNameAttribute("OsApplicationHooks")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationHooks")]
	[BrowsableAttribute(false)]
	[ContainerTypeAttribute(EnumContainerType.Undefined)]
	public class OsApplicationHooks : ContainerBase, IInterfaces.IOsApplicationHooks
	{
		private Parameter<bool> _OsAppErrorHook;
		private Parameter<bool> _OsAppShutdownHook;
		private Parameter<bool> _OsAppStartupHook;
		private Parameter<string> _OsMemoryMappingCodeLocationRef;
	
		public OsApplicationHooks()
		{
			_init();
		}
	
		public OsApplicationHooks(IContainerHome parent, string name)
			: base(parent,name)
		{
			_init();
		}
	
	
		/// <summary>
		/// Select the OS-Application error hook.
		/// </summary>
		[CategoryAttribute("OsApplicationHooks")]
		[DescriptionAttribute("Select the OS-Application error hook.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppErrorHook")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.SINGLE)]
		public bool OsAppErrorHook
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
		[CategoryAttribute("OsApplicationHooks")]
		[DescriptionAttribute("Select the OS-Application specific shutdown hook for the OS-Application.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppShutdownHook")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.SINGLE)]
		public bool OsAppShutdownHook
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
		[CategoryAttribute("OsApplicationHooks")]
		[DescriptionAttribute("Select the OS-Application specific startup hook for the OS-Application.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppStartupHook")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.SINGLE)]
		public bool OsAppStartupHook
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
		[CategoryAttribute("OsApplicationHooks")]
		[DescriptionAttribute("Reference to the memory mapping containing details about the section where the code is placed.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsMemoryMappingCodeLocationRef")]
		[ParameterTypeAttribute(EnumParameterType.ASR_REFERENCE)]
		[PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
		[DestinationTypeAttribute("SW-ADDR-METHOD")]
		public string OsMemoryMappingCodeLocationRef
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
		
		
		
		private void _init()
		{
			_OsAppErrorHook = new Parameter<bool>(this, "OsAppErrorHook");
			_OsAppShutdownHook = new Parameter<bool>(this, "OsAppShutdownHook");
			_OsAppStartupHook = new Parameter<bool>(this, "OsAppStartupHook");
			_OsMemoryMappingCodeLocationRef = new Parameter<string>(this, "OsMemoryMappingCodeLocationRef");
		}
	
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
	
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
			new ContainerPropertyInformation("OsAppErrorHook", 
			EnumPropertyType.SINGLE, 
			new string[] {"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppErrorHook"}
			), 
			new ContainerPropertyInformation("OsAppShutdownHook", 
			EnumPropertyType.SINGLE, 
			new string[] {"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppShutdownHook"}
			), 
			new ContainerPropertyInformation("OsAppStartupHook", 
			EnumPropertyType.SINGLE, 
			new string[] {"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppStartupHook"}
			), 
			new ContainerPropertyInformation("OsMemoryMappingCodeLocationRef", 
			EnumPropertyType.REFERENCE, 
			new string[] {"/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsMemoryMappingCodeLocationRef"}
			)};
	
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
			get{return base.DefinitionReference;}
		}
		
		string IModuleContainer.Description
		{
			get{return base.Description;}
			set{base.Description = value;}
		}
		
	}
}
