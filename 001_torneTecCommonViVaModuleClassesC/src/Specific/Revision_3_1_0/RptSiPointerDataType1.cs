namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using torneTec.CmnEcuConfigBaseServices;
  using System.ComponentModel;

  /// <summary>
  /// Set this container to mark the return type as a pointer.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [global::System.ComponentModel.Category("RptSiPointerDataType")]
  [global::System.ComponentModel.Description("Set this container to mark the return type as a pointer.")]
  [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
  [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiPointerDataType")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
  [global::System.ComponentModel.Browsable(false)]
  [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.DefinedByUser)]
  public class RptSiPointerDataType1 : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRptSiPointerDataType1
  {

    private CmnEcuConfigBaseServices.Parameter<System.Int64> _RptSiPointerIndirection;

    public RptSiPointerDataType1()
    {
      this._init();
    }

    public RptSiPointerDataType1(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
        base(parent, name)
    {
      this._init();
    }

    /// <summary>
    /// Sets the level of pointer indirection.
    /// </summary>
    [global::System.ComponentModel.Category("RptSiPointerDataType1")]
    [global::System.ComponentModel.Description("Sets the level of pointer indirection.")]
    [global::System.ComponentModel.DefaultValue("1")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType/RptSiPointerIndirection")]
    [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParamDef)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
    public System.Int64 RptSiPointerIndirection
    {
      get
      {
        return this._RptSiPointerIndirection.GetValue();
      }
      set
      {
        this._RptSiPointerIndirection.SetValue(value);
      }
    }

    private void _init()
    {
      this._RptSiPointerIndirection = new CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "RptSiPointerIndirection");
      this._RptSiPointerIndirection.SetValue(1);
    }
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("RptSiPointerIndirection", CmnEcuConfigBaseServices.EnumPropertyType.Single, new List<string>() {
        @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType/RptSiPointerIndirection"
      })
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
