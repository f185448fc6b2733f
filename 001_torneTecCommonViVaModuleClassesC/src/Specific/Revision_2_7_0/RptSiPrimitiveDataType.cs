namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	using torneTec.CmnEcuConfigBaseServices;
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
  using System.Collections.Generic;

	[CategoryAttribute("RptSiPrimitiveDataType"), DescriptionAttribute("Set this container to mark the return type as a primitive type.")]
	[UUIDAttribute("")]
	[ShortNameAttribute("RptSiPrimitiveDataType")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Fixed)]
	public class RptSiPrimitiveDataType : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IRptSiPrimitiveDataType
	{
    public RptSiPrimitiveDataType() : 
        base()
		{
			_init();
		}

    public RptSiPrimitiveDataType(IContainerHome parent, string name) : 
        base(parent, name)
		{
			_init();
		}
    private void _init()
		{
		}

    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
    {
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
