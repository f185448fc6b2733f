#pragma warning disable 1591
#pragma warning disable 0109
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
  using System.Collections.Generic;
  using System.ComponentModel;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("RptSiPointerDataType")]
  [Description("Set this container to mark the return type as a pointer.")]
  [UUID("")]
  [ShortName("RptSiPointerDataType")]
  [LowerMultiplicity(@"0")]
  [UpperMultiplicity(@"1")]
  [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.StandardContainer)]
  public class RptSiPointerDataType : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IRptSiPointerDataType
  {
    /// <summary>
    /// ctor
    /// </summary>
    public RptSiPointerDataType()
    {
      _init();
    }

    /// <summary>
    /// ctor
    /// </summary>
    public RptSiPointerDataType(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name) : base(parent, name)
    {
      _init();
    }

    [Category("RptSiPointerDataType")]
    [Description("Sets the level of pointer indirection.")]
    [DefaultValue("1")]
    [Origin("DSPACESIM_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType/RptSiPointerIndirection")]
    [MinValue("1")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.rtInteger)]
    [PropertyType(EnumPropertyType.Parameter)]
    public System.Int64 RptSiPointerIndirection
    {
      get
      {
        return _RptSiPointerIndirection.GetValue();
      }

      set
      {
        _RptSiPointerIndirection.SetValue(value);
      }
    }

    private void _init()
    {
      this._RptSiPointerIndirection = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "RptSiPointerIndirection");
      this._RptSiPointerIndirection.SetValue((System.Int64)1);
    }

    private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _RptSiPointerIndirection;

    #region implementation of IContainer
    /// <summary>
    /// IContainerPropertyProvider: Get property information
    /// </summary>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("RptSiPointerIndirection", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType/RptSiPointerIndirection"}),
    };

    /// <summary>
    /// IModuleContainer.SetName: Set the name of the container
    /// </summary>
    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(System.String name)
    {
      base.SetName(name);
    }

    /// <summary>
    /// IModuleContainer.CheckSetName: Check if name changing is allowed
    /// </summary>
    System.Boolean torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(System.String name)
    {
      return base.CheckSetName(name);
    }

    /// <summary>
    /// ModuleContainerback
    /// </summary>
    System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }

    /// <summary>
    /// ModuleContainerback
    /// </summary>
    System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
    #endregion
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("RptSiArgument")]
  [Description("Defines an argument of the function.")]
  [UUID("DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
  [ShortName("RptSiArgument")]
  [LowerMultiplicity(@"0")]
  [UpperMultiplicity(@"")]
  [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.StandardContainer)]
  public class RptSiArgument : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IRptSiArgument
  {
    /// <summary>
    /// ctor
    /// </summary>
    public RptSiArgument()
    {
      _init();
    }

    /// <summary>
    /// ctor
    /// </summary>
    public RptSiArgument(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name) : base(parent, name)
    {
      _init();
    }

    [Category("RptSiArgument")]
    [Description("")]
    [DefaultValue("Void")]
    [Origin("DSPACESIM_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.rtChoice)]
    [PropertyType(EnumPropertyType.Parameter)]
    public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumRptSiFunctionArgumentType RptSiFunctionArgumentType
    {
      get
      {
        return _RptSiFunctionArgumentType.GetValue();
      }

      set
      {
        _RptSiFunctionArgumentType.SetValue(value);
      }
    }


    [Category("RptSiFunctionArgumentTypeExtension")]
    [Description("Sets a further description of the argument type.")]
    [UUID("DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
    [ShortName("RptSiFunctionArgumentTypeExtension")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension")]
    [PropertyType(EnumPropertyType.SubContainer)]
    [Browsable(false)]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
    public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IRptSiFunctionArgumentTypeExtension RptSiFunctionArgumentTypeExtension
    {
      get
      {
        return _RptSiFunctionArgumentTypeExtension.Item;
      }
    }

    private void _init()
    {
      _RptSiFunctionArgumentType = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumRptSiFunctionArgumentType>(this, "RptSiFunctionArgumentType");
      _RptSiFunctionArgumentType.SetValue(EnumRptSiFunctionArgumentType.Void);
      _RptSiFunctionArgumentTypeExtension = new torneTec.CmnEcuConfigBaseServices.Container<RptSiFunctionArgumentTypeExtension>(this);
    }

    private torneTec.CmnEcuConfigBaseServices.Parameter<EnumRptSiFunctionArgumentType> _RptSiFunctionArgumentType;
    private torneTec.CmnEcuConfigBaseServices.Container<RptSiFunctionArgumentTypeExtension> _RptSiFunctionArgumentTypeExtension;

    #region implementation of IContainer
    /// <summary>
    /// IContainerPropertyProvider: Get property information
    /// </summary>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("RptSiFunctionArgumentType", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType"}),
      new ContainerPropertyInformation("RptSiFunctionArgumentTypeExtension", EnumPropertyType.SubContainer, new string[] {"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension",
                                                                                                                         "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType",
                                                                                                                         "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType",
                                                                                                                         "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType"}),
    };

    /// <summary>
    /// IModuleContainer.SetName: Set the name of the container
    /// </summary>
    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(System.String name)
    {
      base.SetName(name);
    }

    /// <summary>
    /// IModuleContainer.CheckSetName: Check if name changing is allowed
    /// </summary>
    System.Boolean torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(System.String name)
    {
      return base.CheckSetName(name);
    }

    /// <summary>
    /// ModuleContainerback
    /// </summary>
    System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }

    /// <summary>
    /// ModuleContainerback
    /// </summary>
    System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
    #endregion
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("RptSiFunctionArgumentTypeExtension")]
  [Description("Sets a further description of the argument type.")]
  [UUID("DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
  [ShortName("RptSiFunctionArgumentTypeExtension")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension")]
  [Browsable(false)]
  [ChoiceEnumerationName("ChoiceRptSiFunctionArgumentTypeExtension")]
  [ContainerType(EnumContainerType.ContainerChoice)]
  public class RptSiFunctionArgumentTypeExtension : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IRptSiFunctionArgumentTypeExtension
  {
    /// <summary>
    /// ctor
    /// </summary>
    public RptSiFunctionArgumentTypeExtension()
    {
      _init();
    }

    /// <summary>
    /// ctor
    /// </summary>
    public RptSiFunctionArgumentTypeExtension(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name) : base(parent, name)
    {
      _init();
    }

    [PropertyType(EnumPropertyType.ChoicesSelector)]
    public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumRptSiFunctionArgumentTypeExtension ChoiceRptSiFunctionArgumentTypeExtension
    {
      get
      {
        return _EnumRptSiFunctionArgumentTypeExtension;
      }

      set
      {
        _EnumRptSiFunctionArgumentTypeExtension = value;
      }
    }

    [Browsable(false)]
    public EnumRptSiFunctionArgumentTypeExtension? NullableChoiceRptSiFunctionArgumentTypeExtension
    {
      get
      {
        return GetChoices<EnumRptSiFunctionArgumentTypeExtension>();
      }
      set
      {
        if (value.HasValue == true)
        {
          _EnumRptSiFunctionArgumentTypeExtension = value.Value;
          CreateChoicesContainer(value.Value.ToString());
        }
        else
        {
          DeleteChoicesContainer();
        }
      }
    }

    private torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumRptSiFunctionArgumentTypeExtension _EnumRptSiFunctionArgumentTypeExtension;
    [Category("RptSiPrimitiveDataType")]
    [Description("Set this container to mark the return type as a primitive type.")]
    [UUID("")]
    [ShortName("RptSiPrimitiveDataType")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
    [PropertyType(EnumPropertyType.SubContainer)]
    [Browsable(false)]
    public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IRptSiPrimitiveDataType1> RptSiPrimitiveDataType
    {
      get
      {
        return _RptSiPrimitiveDataType;
      }
    }

    [Category("RptSiPointerDataType")]
    [Description("Set this container to mark the return type as a pointer.")]
    [UUID("")]
    [ShortName("RptSiPointerDataType")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
    [PropertyType(EnumPropertyType.SubContainer)]
    [Browsable(false)]
    public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IRptSiPointerDataType1> RptSiPointerDataType
    {
      get
      {
        return _RptSiPointerDataType;
      }
    }

    [Category("RptSiArrayDataType")]
    [Description("Set this container to mark the return type as an array.")]
    [UUID("")]
    [ShortName("RptSiArrayDataType")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
    [PropertyType(EnumPropertyType.SubContainer)]
    [Browsable(false)]
    public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IRptSiArrayDataType> RptSiArrayDataType
    {
      get
      {
        return _RptSiArrayDataType;
      }
    }

    private void _init()
    {
      _RptSiPrimitiveDataType = new torneTec.CmnEcuConfigBaseServices.Containers<RptSiPrimitiveDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IRptSiPrimitiveDataType1>(this, false);
      _RptSiPointerDataType = new torneTec.CmnEcuConfigBaseServices.Containers<RptSiPointerDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IRptSiPointerDataType1>(this, false);
      _RptSiArrayDataType = new torneTec.CmnEcuConfigBaseServices.Containers<RptSiArrayDataType, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IRptSiArrayDataType>(this, false);
    }

    private torneTec.CmnEcuConfigBaseServices.Containers<RptSiPrimitiveDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IRptSiPrimitiveDataType1> _RptSiPrimitiveDataType;
    private torneTec.CmnEcuConfigBaseServices.Containers<RptSiPointerDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IRptSiPointerDataType1> _RptSiPointerDataType;
    private torneTec.CmnEcuConfigBaseServices.Containers<RptSiArrayDataType, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IRptSiArrayDataType> _RptSiArrayDataType;

    #region implementation of IContainer
    /// <summary>
    /// IContainerPropertyProvider: Get property information
    /// </summary>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("RptSiPrimitiveDataType", EnumPropertyType.SubContainer, new string[] {"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType"}),
      new ContainerPropertyInformation("RptSiPointerDataType", EnumPropertyType.SubContainer, new string[] {"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType"}),
      new ContainerPropertyInformation("RptSiArrayDataType", EnumPropertyType.SubContainer, new string[] {"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType"}),
    };

    /// <summary>
    /// IModuleContainer.SetName: Set the name of the container
    /// </summary>
    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(System.String name)
    {
      base.SetName(name);
    }

    /// <summary>
    /// IModuleContainer.CheckSetName: Check if name changing is allowed
    /// </summary>
    System.Boolean torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(System.String name)
    {
      return base.CheckSetName(name);
    }

    /// <summary>
    /// ModuleContainerback
    /// </summary>
    System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }

    /// <summary>
    /// ModuleContainerback
    /// </summary>
    System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
    #endregion
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("RptSiPrimitiveDataType")]
  [Description("Set this container to mark the return type as a primitive type.")]
  [UUID("")]
  [ShortName("RptSiPrimitiveDataType")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.StandardContainer)]
  public class RptSiPrimitiveDataType1 : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IRptSiPrimitiveDataType1
  {
    /// <summary>
    /// ctor
    /// </summary>
    public RptSiPrimitiveDataType1()
    {
      _init();
    }

    /// <summary>
    /// ctor
    /// </summary>
    public RptSiPrimitiveDataType1(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name) : base(parent, name)
    {
      _init();
    }

    private void _init()
    {
    }

    #region implementation of IContainer
    /// <summary>
    /// IContainerPropertyProvider: Get property information
    /// </summary>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
    };

    /// <summary>
    /// IModuleContainer.SetName: Set the name of the container
    /// </summary>
    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(System.String name)
    {
      base.SetName(name);
    }

    /// <summary>
    /// IModuleContainer.CheckSetName: Check if name changing is allowed
    /// </summary>
    System.Boolean torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(System.String name)
    {
      return base.CheckSetName(name);
    }

    /// <summary>
    /// ModuleContainerback
    /// </summary>
    System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }

    /// <summary>
    /// ModuleContainerback
    /// </summary>
    System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
    #endregion
  }
}
#pragma warning restore 0109
#pragma warning restore 1591
