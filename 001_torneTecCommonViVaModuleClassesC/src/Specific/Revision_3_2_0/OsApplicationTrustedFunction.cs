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
	/// Container to structure the configuration parameters of trusted functions
	/// </summary> 
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("OsApplicationTrustedFunction")]
	[DescriptionAttribute("Container to structure the configuration parameters of trusted functions")]
	[UUIDAttribute("DSECUC:1bf99648-1d15-4fe7-b432-ca8c03f5f0fa")]
	[ShortNameAttribute("OsApplicationTrustedFunction")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction")]
	[BrowsableAttribute(false)]
	[ContainerTypeAttribute(EnumContainerType.Undefined)]
	public class OsApplicationTrustedFunction : ContainerBase, IInterfaces.IOsApplicationTrustedFunction
	{
		private Parameter<string> _OsTrustedFunctionName;
	
		public OsApplicationTrustedFunction()
		{
			_init();
		}
	
		public OsApplicationTrustedFunction(IContainerHome parent, string name)
			: base(parent,name)
		{
			_init();
		}
	
	
		/// <summary>
		/// Trusted function (as part of a trusted OS-Application) available to other OS-Applications. This also supersedes the ISO 17356-6 attribute TRUSTED in APPLICATION because the optionality of this parameter is describing that already.
		/// </summary>
		[CategoryAttribute("OsApplicationTrustedFunction")]
		[DescriptionAttribute("Trusted function (as part of a trusted OS-Application) available to other OS-Applications. This also supersedes the ISO 17356-6 attribute TRUSTED in APPLICATION because the optionality of this parameter is describing that already.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction/OsTrustedFunctionName")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.STRING)]
		[PropertyTypeAttribute(EnumPropertyType.SINGLE)]
		public string OsTrustedFunctionName
		{
			get
			{
				return _OsTrustedFunctionName.GetValue();
			}
			set
			{
				_OsTrustedFunctionName.SetValue(value);
			}
		}
		
		
		
		private void _init()
		{
			_OsTrustedFunctionName = new Parameter<string>(this, "OsTrustedFunctionName");
		}
	
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
	
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
			new ContainerPropertyInformation("OsTrustedFunctionName", 
			EnumPropertyType.SINGLE, 
			new string[] {"/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction/OsTrustedFunctionName"}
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
