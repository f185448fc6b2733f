namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	using torneTec.CmnEcuConfigBaseServices;
	using contract = torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
  using System.Collections.Generic;

	[CategoryAttribute("RptSiFunctionResult"), DescriptionAttribute("Defines the result of the function.")]
	[UUIDAttribute("DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada")]
	[ShortNameAttribute("RptSiFunctionResult")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Fixed)]
	public class RptSiFunctionResult : ContainerBase, IRptSiFunctionResult
	{
    public RptSiFunctionResult() : 
        base()
		{
			_init();
		}

    public RptSiFunctionResult(IContainerHome parent, string name) : 
        base(parent, name)
		{
			_init();
		}

		contract::Parameter<EnumRptSiFunctionReturnType> _RptSiFunctionReturnType;

		contract::Container<RptSiFunctionResultTypeExtension> _RptSiFunctionResultTypeExtension;

		[CategoryAttribute("RptSiFunctionResult"), DescriptionAttribute("")]
		[DefaultValueAttribute("Void")]
		[OriginAttribute("DSPACESIM_ECUC")]
		[DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
		[PropertyTypeAttribute(EnumPropertyType.Attribute)]
		public EnumRptSiFunctionReturnType RptSiFunctionReturnType
		{
			get
			{
				return this._RptSiFunctionReturnType.GetValue();
			}
			set
			{
				this._RptSiFunctionReturnType.SetValue(value);
			}
		}

		[CategoryAttribute("RptSiFunctionResultTypeExtension"), DescriptionAttribute("Sets a further description of the return type.")]
		[UUIDAttribute("DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab")]
		[ShortNameAttribute("RptSiFunctionResultTypeExtension")]
		[PropertyTypeAttribute(EnumPropertyType.MixedInstantiation)]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension")]
		[DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
		[DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
		[Browsable(false)]
		public IRptSiFunctionResultTypeExtension RptSiFunctionResultTypeExtension
		{
			get
			{
				return this._RptSiFunctionResultTypeExtension.Item;
			}
		}

    private void _init()
		{
      this._RptSiFunctionReturnType = new contract::Parameter<EnumRptSiFunctionReturnType>(this, "RptSiFunctionReturnType");
			this._RptSiFunctionReturnType.SetValue(EnumRptSiFunctionReturnType.Void);
			this._RptSiFunctionResultTypeExtension = new contract::Container<RptSiFunctionResultTypeExtension>(this);
		}

    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation("RptSiFunctionReturnType", contract.EnumPropertyType.Attribute, new string[] { @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType" }),
      new ContainerPropertyInformation("RptSiFunctionResultTypeExtension", contract.EnumPropertyType.MixedInstantiation, new string[] { @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension", @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType", @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType" }),
    };

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    void IModuleContainer.SetName(String name)
    {
      SetName(name);
    }

    bool IModuleContainer.CheckSetName (String name)
    {
      return CheckSetName(name);
    }

    String IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }

    String IModuleContainer.Description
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
