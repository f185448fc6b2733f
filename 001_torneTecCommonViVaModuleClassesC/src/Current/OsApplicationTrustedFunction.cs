namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;

	using torneTec.CmnEcuConfigBaseServices;

	/// <summary>Container to structure the configuration parameters of trusted functions</summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("OsApplicationTrustedFunction")]
	[Description("Container to structure the configuration parameters of trusted functions")]
	[UUIDAttribute("DSECUC:1bf99648-1d15-4fe7-b432-ca8c03f5f0fa")]
	[ShortNameAttribute("OsApplicationTrustedFunction")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Undefined)]
	public class OsApplicationTrustedFunction : ContainerBase, ViVaModuleInterfaces.Interfaces.Current.IOsApplicationTrustedFunction, IModuleContainer
	{
		private Parameter<string> _OsTrustedFunctionName;

		public OsApplicationTrustedFunction() : base()
		{
			this._init();
		}

		public OsApplicationTrustedFunction(IContainerHome parent, string name) : base(parent, name)
		{
			this._init();
		}

		/// <summary>Trusted function (as part of a trusted OS-Application) available to other OS-Applications. This also supersedes the ISO 17356-6 attribute TRUSTED in APPLICATION because the optionality of this parameter is describing that already.</summary>
		[Category("OsApplicationTrustedFunction")]
		[Description("Trusted function (as part of a trusted OS-Application) available to other OS-Applications. This also supersedes the ISO 17356-6 attribute TRUSTED in APPLICATION because the optionality of this parameter is describing that already.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction/OsTrustedFunctionName")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.String)]
		[PropertyTypeAttribute(EnumPropertyType.EcucParamDef)]
		public string OsTrustedFunctionName
		{
			get
			{
				return this._OsTrustedFunctionName.GetValue();
			}
			set
			{
				this._OsTrustedFunctionName.SetValue(value);
			}
		}

		private void _init()
		{
			this._OsTrustedFunctionName = new Parameter<string>(this, "OsTrustedFunctionName");
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {new ContainerPropertyInformation("OsTrustedFunctionName", EnumPropertyType.EcucParamDef, new string[] {"/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction/OsTrustedFunctionName"})};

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
