namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using torneTec.CmnEcuConfigBaseServices;
  using System.ComponentModel;

  /// <summary>
  /// Set this container to mark the return type as a primitive type.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [global::System.ComponentModel.Category("RptSiPrimitiveDataType")]
  [global::System.ComponentModel.Description("Set this container to mark the return type as a primitive type.")]
  [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
  [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiPrimitiveDataType")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
  [global::System.ComponentModel.Browsable(false)]
  [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.DefinedByUser)]
  public class RptSiPrimitiveDataType1 : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRptSiPrimitiveDataType1
  {


    public RptSiPrimitiveDataType1()
    {
      this._init();
    }

    public RptSiPrimitiveDataType1(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
        base(parent, name)
    {
      this._init();
    }

    private void _init()
    {
    }
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
    };

    // START: IModuleContainer interface implementation to hide and replace standard methods
    void IModuleContainer.SetName(string name)
    {
      this.SetName(name);
    }

    bool IModuleContainer.CheckSetName(string name)
    {
      return this.CheckSetName(name);
    }

    string IModuleContainer.DefinitionReference
    {
      get { return this.DefinitionReference; }
    }

    string IModuleContainer.Description
    {
      get { return this.Description; }
      set { this.Description = value; }
    }
    // END: IModuleContainer interface implementation to hide and replace standard methods

  }
}
