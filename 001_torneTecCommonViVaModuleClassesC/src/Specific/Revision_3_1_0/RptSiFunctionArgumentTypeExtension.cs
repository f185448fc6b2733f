namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using torneTec.CmnEcuConfigBaseServices;
  using System.ComponentModel;

  /// <summary>
  /// Sets a further description of the argument type.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [global::System.ComponentModel.Category("RptSiFunctionArgumentTypeExtension")]
  [global::System.ComponentModel.Description("Sets a further description of the argument type.")]
  [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
  [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiFunctionArgumentTypeExtension")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension")]
  [global::System.ComponentModel.Browsable(false)]
  [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Choice)]
  [global::torneTec.CmnEcuConfigBaseServices.ChoiceEnumerationNameAttribute("ChoiceRptSiFunctionArgumentTypeExtension")]
  public class RptSiFunctionArgumentTypeExtension : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRptSiFunctionArgumentTypeExtension
  {

    private global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumRptSiFunctionArgumentTypeExtension _EnumRptSiFunctionArgumentTypeExtension;
    private CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.RptSiPrimitiveDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRptSiPrimitiveDataType1> _RptSiPrimitiveDataType;
    private CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.RptSiPointerDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRptSiPointerDataType1> _RptSiPointerDataType;
    private CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.RptSiArrayDataType, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRptSiArrayDataType> _RptSiArrayDataType;

    public RptSiFunctionArgumentTypeExtension()
    {
      this._init();
    }

    public RptSiFunctionArgumentTypeExtension(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
        base(parent, name)
    {
      this._init();
    }

    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChoiceEnum)]
    public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumRptSiFunctionArgumentTypeExtension ChoiceRptSiFunctionArgumentTypeExtension
    {
      get
      {
        return this._EnumRptSiFunctionArgumentTypeExtension;
      }
      set
      {
        this._EnumRptSiFunctionArgumentTypeExtension = value;
      }
    }

    [global::System.ComponentModel.Browsable(false)]
    public global::System.Nullable<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumRptSiFunctionArgumentTypeExtension> NullableChoiceRptSiFunctionArgumentTypeExtension
    {
      get
      {
        return (global::System.Nullable<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumRptSiFunctionArgumentTypeExtension>)this.GetChoices<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumRptSiFunctionArgumentTypeExtension>();
      }
      set
      {
        if (value.HasValue)
        {
          this._EnumRptSiFunctionArgumentTypeExtension = value.Value;
          this.CreateChoicesContainer(value.Value.ToString());
          return;
        }
        this.DeleteChoicesContainer();
      }
    }

    /// <summary>
    /// Set this container to mark the return type as a primitive type.
    /// </summary>
    [global::System.ComponentModel.Category("RptSiPrimitiveDataType")]
    [global::System.ComponentModel.Description("Set this container to mark the return type as a primitive type.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiPrimitiveDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
    [global::System.ComponentModel.Browsable(false)]
    public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRptSiPrimitiveDataType1> RptSiPrimitiveDataType
    {
      get
      {
        return this._RptSiPrimitiveDataType;
      }
    }

    /// <summary>
    /// Set this container to mark the return type as a pointer.
    /// </summary>
    [global::System.ComponentModel.Category("RptSiPointerDataType")]
    [global::System.ComponentModel.Description("Set this container to mark the return type as a pointer.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiPointerDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
    [global::System.ComponentModel.Browsable(false)]
    public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRptSiPointerDataType1> RptSiPointerDataType
    {
      get
      {
        return this._RptSiPointerDataType;
      }
    }

    /// <summary>
    /// Set this container to mark the return type as an array.
    /// </summary>
    [global::System.ComponentModel.Category("RptSiArrayDataType")]
    [global::System.ComponentModel.Description("Set this container to mark the return type as an array.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiArrayDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
    [global::System.ComponentModel.Browsable(false)]
    public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRptSiArrayDataType> RptSiArrayDataType
    {
      get
      {
        return this._RptSiArrayDataType;
      }
    }

    private void _init()
    {
      this._RptSiPrimitiveDataType = new CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.RptSiPrimitiveDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRptSiPrimitiveDataType1>(this, false);
      this._RptSiPointerDataType = new CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.RptSiPointerDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRptSiPointerDataType1>(this, false);
      this._RptSiArrayDataType = new CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.RptSiArrayDataType, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRptSiArrayDataType>(this, false);
    }
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("RptSiPrimitiveDataType", CmnEcuConfigBaseServices.EnumPropertyType.Choice, new List<string>() {
        @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType"
      }),
      new ContainerPropertyInformation("RptSiPointerDataType", CmnEcuConfigBaseServices.EnumPropertyType.Choice, new List<string>() {
        @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType"
      }),
      new ContainerPropertyInformation("RptSiArrayDataType", CmnEcuConfigBaseServices.EnumPropertyType.Choice, new List<string>() {
        @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType"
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
