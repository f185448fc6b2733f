namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	using torneTec.CmnEcuConfigBaseServices;
	using contract = torneTec.CmnEcuConfigBaseServices;
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
  using System.Collections.Generic;
  using System.Linq;

	[CategoryAttribute("RptSIFunctionPrototype"), DescriptionAttribute("Definition of functions which can be called from the Bypassing Service.")]
	[UUIDAttribute("DSECUC:4fe6c126-95df-450f-bef3-29516cfede54")]
	[ShortNameAttribute("RptSIFunctionPrototype")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype")]
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Fixed)]
	public class RptSIFunctionPrototype : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IRptSIFunctionPrototype
	{
    public RptSIFunctionPrototype() : base()
		{
			_init();
		}

    public RptSIFunctionPrototype(IContainerHome parent, string name) : 
        base(parent, name)
		{
			_init();
		}

		contract::Parameter<String> _RptSiFunctionName;

		contract::Container<RptSiFunctionResult> _RptSiFunctionResult;

    contract::Containers<RptSiArgument, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IRptSiArgument> _RptSiArgument;

		[CategoryAttribute("RptSIFunctionPrototype"), DescriptionAttribute("Name of the function to call.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("DSPACESIM_ECUC")]
		[DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[SymbolicNameValueAttribute(true)]
		[ParameterTypeAttribute(EnumParameterType.MATH)]
		[PropertyTypeAttribute(EnumPropertyType.Attribute)]
		public String RptSiFunctionName
		{
			get
			{
				return this._RptSiFunctionName.GetValue();
			}
			set
			{
				this._RptSiFunctionName.SetValue(value);
			}
		}

		[CategoryAttribute("RptSiFunctionResult"), DescriptionAttribute("Defines the result of the function.")]
		[UUIDAttribute("DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada")]
		[ShortNameAttribute("RptSiFunctionResult")]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
		[Browsable(false)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IRptSiFunctionResult RptSiFunctionResult
		{
			get
			{
				return this._RptSiFunctionResult.Item;
			}
		}

    [CategoryAttribute("RptSiArgument"), DescriptionAttribute("Defines an argument of the function.")]
    [UUIDAttribute("DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
    [ShortNameAttribute("RptSiArgument")]
    [PropertyTypeAttribute(EnumPropertyType.Container)]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
    [Browsable(false)]
    public contract::IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IRptSiArgument> RptSiArgument
    {
      get
      {
        return this._RptSiArgument;
      }
    }

    private void _init()
		{
      this._RptSiFunctionName = new contract::Parameter<String>(this, "RptSiFunctionName");
			this._RptSiFunctionResult = new contract::Container<RptSiFunctionResult>(this);
      this._RptSiArgument = new torneTec.CmnEcuConfigBaseServices.Containers<RptSiArgument, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IRptSiArgument>(this, false);
		}

    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation("RptSiFunctionName", contract.EnumPropertyType.Attribute, new string[] { @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName" }),
      new ContainerPropertyInformation("RptSiFunctionResult", contract.EnumPropertyType.Container, new string[] { @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult" }),
      new ContainerPropertyInformation("RptSiArgument", contract.EnumPropertyType.Container, new string[] { @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument" }),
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
