namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using torneTec.CmnEcuConfigBaseServices;
	using System.ComponentModel;

	/// <summary>
	/// Container to structure the configuration parameters of trusted functions
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[ShortNameAttribute(@"OsApplicationTrustedFunction")]// the short name of the container
	[UUIDAttribute(@"DSECUC:1bf99648-1d15-4fe7-b432-ca8c03f5f0fa")]
	[ContainerTypeAttribute(EnumContainerType.MULTIPLE)]
	[LowerMultiplicityAttribute(@"0")]
	[UpperMultiplicityAttribute(@"")]
	[DefinitionRef(@"/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction")]
	[Browsable(false)]
	[Category(@"OsApplicationTrustedFunction")]
	[Description("Container to structure the configuration parameters of trusted functions")]
	public class OsApplicationTrustedFunction: ContainerBase , ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsApplicationTrustedFunction
	{
		
		/// <summary>
		/// Default constructor of the module OsApplicationTrustedFunction.
		/// </summary>
		public OsApplicationTrustedFunction()
		{
			_init();
		}
		
		/// <summary>
		/// Specialized constructor of the module  OsApplicationTrustedFunction.
		/// </summary>
		/// <param name="parent">The parent of the module.</param>
		/// <param name="name">The name of the module.</param>
		public OsApplicationTrustedFunction(IContainerHome parent, string name): base(parent, name)
		{
			_init();
		}
		
		private Parameter<string> _OsTrustedFunctionName;
		
		/// <summary>
		///  Trusted function (as part of a trusted OS-Application) available to other OS-Applications. This also supersedes the ISO 17356-6 attribute TRUSTED in APPLICATION because the optionality of this parameter is describing that already.
		/// </summary>
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[DefaultValue("")]
		[Description("Trusted function (as part of a trusted OS-Application) available to other OS-Applications. This also supersedes the ISO 17356-6 attribute TRUSTED in APPLICATION because the optionality of this parameter is describing that already.")]
		[Category(@"OsApplicationTrustedFunction")]
		[DefinitionRef(@"/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction/OsTrustedFunctionName")]
		[SymbolicNameValueAttribute(false)]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[ParameterType(EnumParameterType.STRING)]
		[PropertyType(EnumPropertyType.REQUIRED)]
		
		
		
		public System.String OsTrustedFunctionName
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
		
		/// <summary>
		/// Method that initializes the module.
		/// </summary>
		private void _init()
		{
			this._OsTrustedFunctionName = new Parameter<string>(this, "OsTrustedFunctionName");
		}
		
		/// <summary>
		/// Metadata about all the properties of the current class.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation =
		{new ContainerPropertyInformation("OsTrustedFunctionName", EnumPropertyType.REQUIRED, new string[]{@"/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction/OsTrustedFunctionName"})};
		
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
