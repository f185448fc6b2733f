using System;
using System.Collections.Generic;

using System.ComponentModel;


using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
  /// <summary>
  /// Data properties of the data to be transferred on the IOC communication channel.<br />
  /// <a href="DSECUC:9959b66b-16b6-4df1-a189-90f42e0de7c0">UUID: DSECUC:9959b66b-16b6-4df1-a189-90f42e0de7c0</a>
  /// </summary>
  [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [CategoryAttribute("OsIocDataProperties")]
  [DescriptionAttribute("Data properties of the data to be transferred on the IOC communication channel.")]
  [UUIDAttribute("DSECUC:9959b66b-16b6-4df1-a189-90f42e0de7c0")]
  [ShortNameAttribute("OsIocDataProperties")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("")]
  [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties")]
  [BrowsableAttribute(false)]
  [ContainerTypeAttribute(EnumContainerType.Definition)]
  public class OsIocDataProperties : ContainerBase, IOsIocDataProperties
  {
    /// <summary>
    /// Parameter definition reference: /torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataPropertyIndex
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<long?> _OsIocDataPropertyIndex;

    /// <summary>
    /// Parameter definition reference: /torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocInitValue
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsIocInitValue;

    /// <summary>
    /// Parameter definition reference: /torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeKind
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<EnumOsIocDataTypeKind?> _OsIocDataTypeKind;

    /// <summary>
    /// Parameter definition reference: /torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeEmitter
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsIocDataTypeEmitter;

    /// <summary>
    /// Parameter definition reference: /torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeArrayDimensions
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsIocDataTypeArrayDimensions;

    /// <summary>
    /// Parameter definition reference: /torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeRef
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsIocDataTypeRef;

    /// <summary>
    /// Default constructor
    /// </summary>
    public OsIocDataProperties()
    {
      _init();
    }

    public OsIocDataProperties(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }

    /// <summary>
    /// This parameter is used to define in which order the data is send, e.g. whether IocSendGroup(A,B) or IocSendGroup(B,A) shall be used.<br />
    /// Origin: <span title="AUTOSAR_ECUC">AEC</span> | Multiplicity 0..1 | Type: ECUC-INTEGER-PARAM-DEF | 
    /// <a href="DSECUC:d3f99efc-79f4-4b72-aa4d-13a650685169">UUID: DSECUC:d3f99efc-79f4-4b72-aa4d-13a650685169</a>
    /// Definition reference: /torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataPropertyIndex
    /// </summary>
    [CategoryAttribute("OsIocDataProperties")]
    [DescriptionAttribute("This parameter is used to define in which order the data is send, e.g. whether IocSendGroup(A,B) or IocSendGroup(B,A) shall be used.")]
    [DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataPropertyIndex")]
    [MinValueAttribute("0")]
    [MaxValueAttribute("255")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
    [PropertyTypeAttribute(EnumPropertyType.Property)]
    public long? OsIocDataPropertyIndex
    {
      get { return _OsIocDataPropertyIndex.GetValue(); }
      set { _OsIocDataPropertyIndex.SetValue(value); }
    }

    /// <summary>
    /// Initial Value for the data to be transferred on the IOC communication channel.<br />
    /// Origin: <span title="AUTOSAR_ECUC">AEC</span> | Multiplicity 0..1 | Type: ECUC-STRING-PARAM-DEF | 
    /// <a href="DSECUC:b7f77f18-a980-41ee-8070-046525b5d1d4">UUID: DSECUC:b7f77f18-a980-41ee-8070-046525b5d1d4</a>
    /// Definition reference: /torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocInitValue
    /// </summary>
    [CategoryAttribute("OsIocDataProperties")]
    [DescriptionAttribute("Initial Value for the data to be transferred on the IOC communication channel.")]
    [DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocInitValue")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.EcucStringParamDef)]
    [PropertyTypeAttribute(EnumPropertyType.Property)]
    public string OsIocInitValue
    {
      get { return _OsIocInitValue.GetValue(); }
      set { _OsIocInitValue.SetValue(value); }
    }

    /// <summary>
    /// This is the primitive type of the data to be transferred on the IOC communication channel. It defines, whether the data to be transferred is a primitive, a structured or an array type. In case of the latter one, the basic type must be referenced and the array size must be specified.<br />
    /// Origin: <span title="TORNETEC_ECUC">dEC</span> | Multiplicity 0..1 | Type: TORNETEC-ECUC-ENUMERATION-PARAM-DEF | 
    /// <a href="DSECUC:59eda8ff-e9bf-4db0-ab81-118b64d188e3">UUID: DSECUC:59eda8ff-e9bf-4db0-ab81-118b64d188e3</a>
    /// Definition reference: /torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeKind
    /// </summary>
    [CategoryAttribute("OsIocDataProperties")]
    [DescriptionAttribute("This is the primitive type of the data to be transferred on the IOC communication channel. It defines, whether the data to be transferred is a primitive, a structured or an array type. In case of the latter one, the basic type must be referenced and the array size must be specified.")]
    [DefaultValueAttribute("")]
    [OriginAttribute("TORNETEC_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeKind")]
    [ParameterTypeAttribute(EnumParameterType.EcucEnumerationParamDef)]
    [PropertyTypeAttribute(EnumPropertyType.Property)]
    public EnumOsIocDataTypeKind? OsIocDataTypeKind
    {
      get { return _OsIocDataTypeKind.GetValue(); }
      set { _OsIocDataTypeKind.SetValue(value); }
    }

    /// <summary>
    /// The name of the header file providing the declaration of the data type. The entire file name including the extension must be provided, but no path information must be provided. If this value is empty, it can be assumed, that the type is emitted by Rte_Type.h.<br />
    /// Origin: <span title="TORNETEC_ECUC">dEC</span> | Multiplicity 0..1 | Type: TORNETEC-ECUC-STRING-PARAM-DEF | 
    /// <a href="DSECUC:ad07a5ed-92a8-4e40-b62e-ec8c3c69cb11">UUID: DSECUC:ad07a5ed-92a8-4e40-b62e-ec8c3c69cb11</a>
    /// Definition reference: /torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeEmitter
    /// </summary>
    [CategoryAttribute("OsIocDataProperties")]
    [DescriptionAttribute("The name of the header file providing the declaration of the data type. The entire file name including the extension must be provided, but no path information must be provided. If this value is empty, it can be assumed, that the type is emitted by Rte_Type.h.")]
    [DefaultValueAttribute("")]
    [OriginAttribute("TORNETEC_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeEmitter")]
    [ParameterTypeAttribute(EnumParameterType.EcucStringParamDef)]
    [PropertyTypeAttribute(EnumPropertyType.Property)]
    public string OsIocDataTypeEmitter
    {
      get { return _OsIocDataTypeEmitter.GetValue(); }
      set { _OsIocDataTypeEmitter.SetValue(value); }
    }

    /// <summary>
    /// If set, this value will provide the dimensions of the array. This value must be specified in angular brackets and can be provided in multiple dimensions, e.g. [5] for a vector or [5][2] for a two-dimensional matrix.<br />
    /// Origin: <span title="TORNETEC_ECUC">dEC</span> | Multiplicity 0..1 | Type: TORNETEC-ECUC-STRING-PARAM-DEF | 
    /// <a href="DSECUC:43748d09-24ca-48ce-9f11-e6347babb190">UUID: DSECUC:43748d09-24ca-48ce-9f11-e6347babb190</a>
    /// Definition reference: /torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeArrayDimensions
    /// </summary>
    [CategoryAttribute("OsIocDataProperties")]
    [DescriptionAttribute("If set, this value will provide the dimensions of the array. This value must be specified in angular brackets and can be provided in multiple dimensions, e.g. [5] for a vector or [5][2] for a two-dimensional matrix.")]
    [DefaultValueAttribute("")]
    [OriginAttribute("TORNETEC_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeArrayDimensions")]
    [ParameterTypeAttribute(EnumParameterType.EcucStringParamDef)]
    [PropertyTypeAttribute(EnumPropertyType.Property)]
    public string OsIocDataTypeArrayDimensions
    {
      get { return _OsIocDataTypeArrayDimensions.GetValue(); }
      set { _OsIocDataTypeArrayDimensions.SetValue(value); }
    }

    /// <summary>
    /// This is the type of the data to be transferred on the IOC communication channel. This attribute is necessary to generate the parameter type of the Ioc functions. Additionally this information should be used to compute the data size for necessary data copy operations within the Ioc module.<br />
    /// Origin: <span title="AUTOSAR_ECUC">AEC</span> | Multiplicity 1 | Type: ECUC-FOREIGN-REFERENCE-DEF / IMPLEMENTATION-DATA-TYPE | 
    /// <a href="DSECUC:e0bb4fae-81f8-4bb3-8b3f-5ebb0696cbaa">UUID: DSECUC:e0bb4fae-81f8-4bb3-8b3f-5ebb0696cbaa</a>
    /// Definition reference: /torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeRef
    /// </summary>
    [CategoryAttribute("OsIocDataProperties")]
    [DescriptionAttribute("This is the type of the data to be transferred on the IOC communication channel. This attribute is necessary to generate the parameter type of the Ioc functions. Additionally this information should be used to compute the data size for necessary data copy operations within the Ioc module.")]
    [DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeRef")]
    [ParameterTypeAttribute(EnumParameterType.EcucForeignReferenceDef)]
    [PropertyTypeAttribute(EnumPropertyType.PropertyRef)]
    [DestinationTypeAttribute("IMPLEMENTATION-DATA-TYPE")]
    public string OsIocDataTypeRef
    {
      get { return _OsIocDataTypeRef.GetValue(); }
      set { _OsIocDataTypeRef.SetValue(value); }
    }

    private void _init()
    {
      _OsIocDataPropertyIndex = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long?>(this, "OsIocDataPropertyIndex");
      _OsIocInitValue = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsIocInitValue");
      _OsIocDataTypeKind = new global::torneTec.CmnEcuConfigBaseServices.Parameter<EnumOsIocDataTypeKind?>(this, "OsIocDataTypeKind");
      _OsIocDataTypeEmitter = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsIocDataTypeEmitter");
      _OsIocDataTypeArrayDimensions = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsIocDataTypeArrayDimensions");
      _OsIocDataTypeRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsIocDataTypeRef");
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
    new ContainerPropertyInformation("OsIocDataPropertyIndex", EnumPropertyType.Property,
    new string[]{
      "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataPropertyIndex"}),
    new ContainerPropertyInformation("OsIocInitValue", EnumPropertyType.Property,
    new string[]{
      "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocInitValue"}),
    new ContainerPropertyInformation("OsIocDataTypeKind", EnumPropertyType.Property,
    new string[]{
      "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeKind"}),
    new ContainerPropertyInformation("OsIocDataTypeEmitter", EnumPropertyType.Property,
    new string[]{
      "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeEmitter"}),
    new ContainerPropertyInformation("OsIocDataTypeArrayDimensions", EnumPropertyType.Property,
    new string[]{
      "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeArrayDimensions"}),
    new ContainerPropertyInformation("OsIocDataTypeRef", EnumPropertyType.PropertyRef,
    new string[]{
      "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeRef"}),
    };

    #region IModuleContainer Implementation


    void IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    bool IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }

    string IModuleContainer.DefinitionReference
    {
      get { return base.DefinitionReference; }
    }

    string IModuleContainer.Description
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
