namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  using System;
  using System.Collections.Generic;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  
  using torneTec.CmnEcuConfigBaseServices;
  
  using torneTec.Common.ViVaModuleInterfaces.Interfaces;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
  
  
  /// <summary>
  /// Data properties of the data to be transferred on the IOC communication channel.
  /// </summary>
  [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("OsIocDataProperties")]
  [Description("Data properties of the data to be transferred on the IOC communication channel.")]
  [ShortName("OsIocDataProperties")]
  [UUID("DSECUC:9959b66b-16b6-4df1-a189-90f42e0de7c0")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.ParameterContainerType)]
  public class OsIocDataProperties : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsIocDataProperties
  {
    private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<long>> _OsIocDataPropertyIndex;
    private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsIocInitValue;
    private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<EnumOsIocDataTypeKind>> _OsIocDataTypeKind;
    private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsIocDataTypeEmitter;
    private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsIocDataTypeArrayDimensions;
    private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsIocDataTypeRef;
    
    public OsIocDataProperties()
    {
      this._init();
    }
    
    public OsIocDataProperties(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
        base(parent, name)
    {
      this._init();
    }
    
    [Category("OsIocDataProperties")]
    [Description("This parameter is used to define in which order the data is send, e.g. whether IocSendGroup(A,B) or IocSendGroup(B,A) shall be" +
        " used.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataPropertyIndex")]
    [MinValue("0")]
    [MaxValue("255")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Int)]
    [PropertyType(EnumPropertyType.Configurable)]
    public Nullable<long> OsIocDataPropertyIndex
    {
      get
      {
        return this._OsIocDataPropertyIndex.GetValue();
      }
      set
      {
        this._OsIocDataPropertyIndex.SetValue(value);
      }
    }
    
    /// <summary>
    /// Content of a variable, which should be used as an initial value.
    /// </summary>
    [Category("OsIocDataProperties")]
    [Description("Initial Value for the data to be transferred on the IOC communication channel.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocInitValue")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.String)]
    [PropertyType(EnumPropertyType.Configurable)]
    public string OsIocInitValue
    {
      get
      {
        return this._OsIocInitValue.GetValue();
      }
      set
      {
        this._OsIocInitValue.SetValue(value);
      }
    }
    
    /// <summary>
    /// Defines the type kind of the data.
    /// </summary>
    [Category("OsIocDataProperties")]
    [Description("This is the primitive type of the data to be transferred on the IOC communication channel. It defines, whether the data to" +
        " be transferred is a primitive, a structured or an array type. In case of the latter one, the basic type must be referenced and" +
        " the array size must be specified.")]
    [DefaultValue("")]
    [Origin("TORNETEC_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeKind")]
    [ParameterType(EnumParameterType.Enum)]
    [PropertyType(EnumPropertyType.Configurable)]
    public Nullable<EnumOsIocDataTypeKind> OsIocDataTypeKind
    {
      get
      {
        return this._OsIocDataTypeKind.GetValue();
      }
      set
      {
        this._OsIocDataTypeKind.SetValue(value);
      }
    }
    
    /// <summary>
    /// filename of header in which the data type is declared
    /// </summary>
    [Category("OsIocDataProperties")]
    [Description("The name of the header file providing the declaration of the data type. The entire file name including the extension mus" +
        "t be provided, but no path information must be provided. If this value is empty, it can be assumed, that the type is emitted by" +
        " Rte_Type.h.")]
    [DefaultValue("")]
    [Origin("TORNETEC_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeEmitter")]
    [ParameterType(EnumParameterType.String)]
    [PropertyType(EnumPropertyType.Configurable)]
    public string OsIocDataTypeEmitter
    {
      get
      {
        return this._OsIocDataTypeEmitter.GetValue();
      }
      set
      {
        this._OsIocDataTypeEmitter.SetValue(value);
      }
    }
    
    /// <summary>
    /// Array dimensions for this data type.
    /// </summary>
    [Category("OsIocDataProperties")]
    [Description("If set, this value will provide the dimensions of the array. This value must be specified in angular brackets and can be" +
        " provided in multiple dimensions, e.g. [5] for a vector or [5][2] for a two-dimensional matrix.")]
    [DefaultValue("")]
    [Origin("TORNETEC_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeArrayDimensions")]
    [ParameterType(EnumParameterType.String)]
    [PropertyType(EnumPropertyType.Configurable)]
    public string OsIocDataTypeArrayDimensions
    {
      get
      {
        return this._OsIocDataTypeArrayDimensions.GetValue();
      }
      set
      {
        this._OsIocDataTypeArrayDimensions.SetValue(value);
      }
    }
    
    /// <summary>
    /// This the reference to the type of the data to be transferred.
    /// </summary>
    [Category("OsIocDataProperties")]
    [Description("This is the type of the data to be transferred on the IOC communication channel. This attribute is necessary to generat" +
        "e the parameter type of the Ioc functions. Additionally this information should be used to compute the data size for necessary" +
        " data copy operations within the Ioc module.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeRef")]
    [ParameterType(EnumParameterType.ForeignRef)]
    [PropertyType(EnumPropertyType.Derived)]
    [DestinationType("IMPLEMENTATION-DATA-TYPE")]
    public string OsIocDataTypeRef
    {
      get
      {
        return this._OsIocDataTypeRef.GetValue();
      }
      set
      {
        this._OsIocDataTypeRef.SetValue(value);
      }
    }

    private void _init()
    {
      this._OsIocDataPropertyIndex = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<long>>(this, "OsIocDataPropertyIndex");
      this._OsIocInitValue = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsIocInitValue");
      this._OsIocDataTypeKind = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<EnumOsIocDataTypeKind>>(this, "OsIocDataTypeKind");
      this._OsIocDataTypeEmitter = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsIocDataTypeEmitter");
      this._OsIocDataTypeArrayDimensions = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsIocDataTypeArrayDimensions");
      this._OsIocDataTypeRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsIocDataTypeRef");
    }
    
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return OsIocDataProperties.propertyInformation;
    }
    
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsIocDataPropertyIndex", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable,
                new [] {"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataPropertyIndex"}),
            new ContainerPropertyInformation("OsIocInitValue", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable,
                new [] {"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocInitValue"}),
            new ContainerPropertyInformation("OsIocDataTypeKind", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable,
                new [] {"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeKind"}),
            new ContainerPropertyInformation("OsIocDataTypeEmitter", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable,
                new [] {"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeEmitter"}),
            new ContainerPropertyInformation("OsIocDataTypeArrayDimensions", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable,
                new [] {"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeArrayDimensions"}),
            new ContainerPropertyInformation("OsIocDataTypeRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Derived,
                new [] {"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeRef"})};
    
    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }
    
    bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }
    
    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }
    
    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
