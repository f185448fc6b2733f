namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	using torneTec.CmnEcuConfigBaseServices;
	using contract = torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
  using System.Collections.Generic;

	[CategoryAttribute("RptSiFunctionResultTypeExtension"), DescriptionAttribute("Sets a further description of the return type.")]
	[UUIDAttribute("DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab")]
	[ShortNameAttribute("RptSiFunctionResultTypeExtension")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension")]
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Choices)]
    [ChoiceEnumerationNameAttribute("ChoiceRptSiFunctionResultTypeExtension")]
	public class RptSiFunctionResultTypeExtension : ContainerBase, IRptSiFunctionResultTypeExtension
	{
    public RptSiFunctionResultTypeExtension() : base()
		{
			_init();
		}

    public RptSiFunctionResultTypeExtension(IContainerHome parent, string name) : 
        base(parent, name)
		{
			_init();
		}

    torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumRptSiFunctionResultTypeExtension _EnumRptSiFunctionResultTypeExtension;

		contract::Containers<RptSiPrimitiveDataType, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IRptSiPrimitiveDataType> _RptSiPrimitiveDataType;

		contract::Containers<RptSiPointerDataType, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IRptSiPointerDataType> _RptSiPointerDataType;

		[PropertyTypeAttribute(EnumPropertyType.Choice)]
		public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumRptSiFunctionResultTypeExtension ChoiceRptSiFunctionResultTypeExtension
		{
			get
			{
				return this._EnumRptSiFunctionResultTypeExtension;
			}
			set
			{
				this._EnumRptSiFunctionResultTypeExtension = value;
			}
		}

    [Browsable(false)]
    public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumRptSiFunctionResultTypeExtension? NullableChoiceRptSiFunctionResultTypeExtension
    {
      get
      {
        return (Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumRptSiFunctionResultTypeExtension?)GetChoices<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumRptSiFunctionResultTypeExtension>();
      }

      set
      {
        if (value != null)
        {
          this._EnumRptSiFunctionResultTypeExtension = (Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumRptSiFunctionResultTypeExtension)value;
          CreateChoicesContainer(value.ToString());
        }
        else
        {
          DeleteChoicesContainer();
        }
      }
    }


		[CategoryAttribute("RptSiPrimitiveDataType"), DescriptionAttribute("Set this container to mark the return type as a primitive type.")]
		[UUIDAttribute("")]
		[ShortNameAttribute("RptSiPrimitiveDataType")]
		[PropertyTypeAttribute(EnumPropertyType.MixedInstantiation)]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
    [Browsable(false)]
    public contract::IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IRptSiPrimitiveDataType> RptSiPrimitiveDataType
		{
			get
			{
				return this._RptSiPrimitiveDataType;
			}
		}

		[CategoryAttribute("RptSiPointerDataType"), DescriptionAttribute("Set this container to mark the return type as a pointer.")]
		[UUIDAttribute("")]
		[ShortNameAttribute("RptSiPointerDataType")]
		[PropertyTypeAttribute(EnumPropertyType.MixedInstantiation)]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
		[Browsable(false)]
		public contract::IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IRptSiPointerDataType> RptSiPointerDataType
		{
			get
			{
				return this._RptSiPointerDataType;
			}
		}

    private void _init()
		{
      this._RptSiPrimitiveDataType = new torneTec.CmnEcuConfigBaseServices.Containers<RptSiPrimitiveDataType, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IRptSiPrimitiveDataType>(this, false);
      this._RptSiPointerDataType = new torneTec.CmnEcuConfigBaseServices.Containers<RptSiPointerDataType, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IRptSiPointerDataType>(this, false);
		}

    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation("RptSiPrimitiveDataType", contract.EnumPropertyType.MixedInstantiation, new string[] { @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType" }),
      new ContainerPropertyInformation("RptSiPointerDataType", contract.EnumPropertyType.MixedInstantiation, new string[] { @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType" }),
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
