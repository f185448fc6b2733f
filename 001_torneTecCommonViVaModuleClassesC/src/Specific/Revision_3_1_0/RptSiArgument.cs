namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using torneTec.CmnEcuConfigBaseServices;
  using System.ComponentModel;

  /// <summary>
  /// Defines an argument of the function.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [global::System.ComponentModel.Category("RptSiArgument")]
  [global::System.ComponentModel.Description("Defines an argument of the function.")]
  [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
  [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiArgument")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
  [global::System.ComponentModel.Browsable(false)]
  [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.DefinedByUser)]
  public class RptSiArgument : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRptSiArgument
  {

    private CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumRptSiFunctionArgumentType> _RptSiFunctionArgumentType;
    private CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.RptSiFunctionArgumentTypeExtension> _RptSiFunctionArgumentTypeExtension;

    public RptSiArgument()
    {
      this._init();
    }

    public RptSiArgument(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
        base(parent, name)
    {
      this._init();
    }

    [global::System.ComponentModel.Category("RptSiArgument")]
    [global::System.ComponentModel.Description("")]
    [global::System.ComponentModel.DefaultValue("Void")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationParamDef)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
    public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumRptSiFunctionArgumentType RptSiFunctionArgumentType
    {
      get
      {
        return this._RptSiFunctionArgumentType.GetValue();
      }
      set
      {
        this._RptSiFunctionArgumentType.SetValue(value);
      }
    }

    [global::System.ComponentModel.Category("RptSiFunctionArgumentTypeExtension")]
    [global::System.ComponentModel.Description("Sets a further description of the argument type.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiFunctionArgumentTypeExtension")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension")]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
    public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRptSiFunctionArgumentTypeExtension RptSiFunctionArgumentTypeExtension
    {
      get
      {
        return this._RptSiFunctionArgumentTypeExtension.Item;
      }
    }

    private void _init()
    {
      this._RptSiFunctionArgumentType = new CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumRptSiFunctionArgumentType>(this, "RptSiFunctionArgumentType");
      this._RptSiFunctionArgumentType.SetValue(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumRptSiFunctionArgumentType.Void);
      this._RptSiFunctionArgumentTypeExtension = new CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.RptSiFunctionArgumentTypeExtension>(this);
    }
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("RptSiFunctionArgumentType", CmnEcuConfigBaseServices.EnumPropertyType.Single, new List<string>() {
        @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType"
      }),
      new ContainerPropertyInformation("RptSiFunctionArgumentTypeExtension", CmnEcuConfigBaseServices.EnumPropertyType.Choice, new List<string>() {
        @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension",
        @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType",
        @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType",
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
