using System;
using System.Collections.Generic;

using System.ComponentModel;


using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
  /// <summary>
  /// Representation of receiver properties for one communication. For each OsIocCommunication one (1:1) or many receivers (N:M) have to be defined.  This container should be instantiated within an OsIocCommunication.<br />
  /// <a href="DSECUC:aee08209-dd1d-48ba-a8fb-a2831a4c2bdc">UUID: DSECUC:aee08209-dd1d-48ba-a8fb-a2831a4c2bdc</a>
  /// </summary>
  [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [CategoryAttribute("OsIocReceiverProperties")]
  [DescriptionAttribute("Representation of receiver properties for one communication. For each OsIocCommunication one (1:1) or many receivers (N:M) have to be defined.  This container should be instantiated within an OsIocCommunication.")]
  [UUIDAttribute("DSECUC:aee08209-dd1d-48ba-a8fb-a2831a4c2bdc")]
  [ShortNameAttribute("OsIocReceiverProperties")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("")]
  [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties")]
  [BrowsableAttribute(false)]
  [ContainerTypeAttribute(EnumContainerType.Definition)]
  public class OsIocReceiverProperties : ContainerBase, IOsIocReceiverProperties
  {
    /// <summary>
    /// Parameter definition reference: /torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocFunctionImplementationKind
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<EnumOsIocFunctionImplementationKind?> _OsIocFunctionImplementationKind;

    /// <summary>
    /// Parameter definition reference: /torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceiverPullCB
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsIocReceiverPullCB;

    /// <summary>
    /// Parameter definition reference: /torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceivingOsApplicationRef
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsIocReceivingOsApplicationRef;

    /// <summary>
    /// Default constructor
    /// </summary>
    public OsIocReceiverProperties()
    {
      _init();
    }

    public OsIocReceiverProperties(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }

    /// <summary>
    /// This parameter is used to select whether this communication is implemented as a macro or as a function.<br />
    /// Origin: <span title="AUTOSAR_ECUC">AEC</span> | Multiplicity 0..1 | Type: ECUC-ENUMERATION-PARAM-DEF | 
    /// <a href="DSECUC:89ce6230-f406-4caa-8232-12bd267b5b2d">UUID: DSECUC:89ce6230-f406-4caa-8232-12bd267b5b2d</a>
    /// Definition reference: /torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocFunctionImplementationKind
    /// </summary>
    [CategoryAttribute("OsIocReceiverProperties")]
    [DescriptionAttribute("This parameter is used to select whether this communication is implemented as a macro or as a function.")]
    [DefaultValueAttribute("DO_NOT_CARE")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocFunctionImplementationKind")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.EcucEnumerationParamDef)]
    [PropertyTypeAttribute(EnumPropertyType.Property)]
    public EnumOsIocFunctionImplementationKind? OsIocFunctionImplementationKind
    {
      get { return _OsIocFunctionImplementationKind.GetValue(); }
      set { _OsIocFunctionImplementationKind.SetValue(value); }
    }

    /// <summary>
    /// This attribute defines the name of a callback function that the IOC shall call on the receiving core for each data reception.<br />
    /// Origin: <span title="AUTOSAR_ECUC">AEC</span> | Multiplicity 0..1 | Type: ECUC-FUNCTION-NAME-DEF / ECUC-STRING-PARAM-DEF | 
    /// <a href="DSECUC:b22e6618-fda9-458c-8d1a-ce999346ce25">UUID: DSECUC:b22e6618-fda9-458c-8d1a-ce999346ce25</a>
    /// Definition reference: /torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceiverPullCB
    /// </summary>
    [CategoryAttribute("OsIocReceiverProperties")]
    [DescriptionAttribute("This attribute defines the name of a callback function that the IOC shall call on the receiving core for each data reception.")]
    [DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceiverPullCB")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.EcucFunctionNameDef)]
    [PropertyTypeAttribute(EnumPropertyType.Property)]
    public string OsIocReceiverPullCB
    {
      get { return _OsIocReceiverPullCB.GetValue(); }
      set { _OsIocReceiverPullCB.SetValue(value); }
    }

    /// <summary>
    /// This attribute is a reference to the receiving OsApplication instance defined in the configuration file of the OS.<br />
    /// Origin: <span title="AUTOSAR_ECUC">AEC</span> | Multiplicity 1 | Type: ECUC-REFERENCE-DEF / ECUC-PARAM-CONF-CONTAINER-DEF | 
    /// <a href="DSECUC:48c6dc71-0ea1-4420-a3c1-1bb51a64ab4d">UUID: DSECUC:48c6dc71-0ea1-4420-a3c1-1bb51a64ab4d</a>
    /// Definition reference: /torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceivingOsApplicationRef
    /// </summary>
    [CategoryAttribute("OsIocReceiverProperties")]
    [DescriptionAttribute("This attribute is a reference to the receiving OsApplication instance defined in the configuration file of the OS.")]
    [DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceivingOsApplicationRef")]
    [ParameterTypeAttribute(EnumParameterType.EcucReferenceDef)]
    [PropertyTypeAttribute(EnumPropertyType.PropertyRef)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string OsIocReceivingOsApplicationRef
    {
      get { return _OsIocReceivingOsApplicationRef.GetValue(); }
      set { _OsIocReceivingOsApplicationRef.SetValue(value); }
    }

    private void _init()
    {
      _OsIocFunctionImplementationKind = new global::torneTec.CmnEcuConfigBaseServices.Parameter<EnumOsIocFunctionImplementationKind?>(this, "OsIocFunctionImplementationKind");
      _OsIocReceiverPullCB = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsIocReceiverPullCB");
      _OsIocReceivingOsApplicationRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsIocReceivingOsApplicationRef");
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
    new ContainerPropertyInformation("OsIocFunctionImplementationKind", EnumPropertyType.Property,
    new string[]{
      "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocFunctionImplementationKind"}),
    new ContainerPropertyInformation("OsIocReceiverPullCB", EnumPropertyType.Property,
    new string[]{
      "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceiverPullCB"}),
    new ContainerPropertyInformation("OsIocReceivingOsApplicationRef", EnumPropertyType.PropertyRef,
    new string[]{
      "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceivingOsApplicationRef"}),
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
