using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  /// <summary>
  /// Configuration class implementation for module LinIf and schema version 3.2.0, container: LinIfRxPdu.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("LinIfRxPdu")]
  [Description("represents a received PDU/frame")]
  [UUIDAttribute("DSECUC:169d3774-8177-492a-b3ba-837d400f5eb8")]
  [ShortNameAttribute("LinIfRxPdu")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.Normal)]
  public class LinIfRxPdu: ContainerBase, ILinIfRxPdu
  {
    #region private member variables
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation(
        "LinIfRxPduId", EnumPropertyType.Origin, new string[] {
          "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduId"
        }
      ),
      new ContainerPropertyInformation(
        "LinIfRxTargetPduName", EnumPropertyType.Origin, new string[] {
          "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxTargetPduName"
        }
      ),
      new ContainerPropertyInformation(
        "LinIfRxIndicationUL", EnumPropertyType.Origin, new string[] {
          "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxIndicationUL"
        }
      ),
      new ContainerPropertyInformation(
        "LinIfUserRxIndicationUL", EnumPropertyType.Origin, new string[] {
          "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfUserRxIndicationUL"
        }
      ),
      new ContainerPropertyInformation(
        "LinIfRxPduRef", EnumPropertyType.Destination, new string[] {
          "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduRef"
        }
      ),
    };

    private Parameter<long> _LinIfRxPduId;
    private Parameter<string> _LinIfRxTargetPduName;
    private Parameter<string> _LinIfRxIndicationUL;
    private Parameter<EnumLinIfUserRxIndicationUL> _LinIfUserRxIndicationUL;
    private Parameter<string> _LinIfRxPduRef;
    #endregion
		
    #region constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="LinIfRxPdu"/> class.
    /// </summary>
    public LinIfRxPdu()
    {
      _init();
    }
		
    /// <summary>
    /// Initializes a new instance of the <see cref="LinIfRxPdu"/> class.
    /// </summary>
		/// <param name="parent">Initializes the container parent home.</param>
		/// <param name="name">Initializes the container itself with the name (ShortName property).</param>
    public LinIfRxPdu(IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }
    #endregion
		
    /// <summary>
		/// Identifier of the frame for the LIN Interface
    /// </summary>
		[Category("LinIfRxPdu")]
		[Description("Identifier of the frame for the LIN Interface")]
		[DefaultValue("0")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduId")]
    [MinValueAttribute("-9223372036854775808")]
    [MaxValueAttribute("9223372036854775807")]
    [SymbolicNameValueAttribute(true)]
    [ParameterTypeAttribute(EnumParameterType.Integer)]
    [PropertyTypeAttribute(EnumPropertyType.Origin)]
    public long LinIfRxPduId
    {
      get
      {
        return _LinIfRxPduId.GetValue();
      }
      set
      {
        _LinIfRxPduId.SetValue(value);
      }
    }
		
    /// <summary>
		/// Name of the Pdu in the upper layer.
    /// </summary>
		[Category("LinIfRxPdu")]
		[Description("Name of the Pdu in the upper layer.")]
		[DefaultValue("")]
    [OriginAttribute("DSPACESIM_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxTargetPduName")]
    [SymbolicNameValueAttribute(true)]
    [ParameterTypeAttribute(EnumParameterType.StringParam)]
    [PropertyTypeAttribute(EnumPropertyType.Origin)]
    public string LinIfRxTargetPduName
    {
      get
      {
        return _LinIfRxTargetPduName.GetValue();
      }
      set
      {
        _LinIfRxTargetPduName.SetValue(value);
      }
    }
		
    /// <summary>
		/// This parameter defines the name of the &lt;User_RxIndication&gt;. This parameter depends on the parameter LinIfUserRxIndicationUL.
    /// </summary>
		[Category("LinIfRxPdu")]
		[Description("This parameter defines the name of the <User_RxIndication>. This parameter depends on the parameter LinIfUserRxIndicationUL.")]
		[DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxIndicationUL")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.FunctionName)]
    [PropertyTypeAttribute(EnumPropertyType.Origin)]
    public string LinIfRxIndicationUL
    {
      get
      {
        return _LinIfRxIndicationUL.GetValue();
      }
      set
      {
        _LinIfRxIndicationUL.SetValue(value);
      }
    }
		
    /// <summary>
		/// This parameter defines the upper layer (UL) module to which the indication of the successfully received LinIfRxPdu has to be routed via &lt;User_RxIndication&gt;.
    /// </summary>
		[Category("LinIfRxPdu")]
		[Description("This parameter defines the upper layer (UL) module to which the indication of the successfully received LinIfRxPdu has to be routed via <User_RxIndication>.")]
		[DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfUserRxIndicationUL")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.Enumeration)]
    [PropertyTypeAttribute(EnumPropertyType.Origin)]
    public EnumLinIfUserRxIndicationUL LinIfUserRxIndicationUL
    {
      get
      {
        return _LinIfUserRxIndicationUL.GetValue();
      }
      set
      {
        _LinIfUserRxIndicationUL.SetValue(value);
      }
    }
		
    /// <summary>
		/// Reference to the PDU that is received in this frame.
    /// </summary>
		[Category("LinIfRxPdu")]
		[Description("Reference to the PDU that is received in this frame.")]
		[DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduRef")]
    [ParameterTypeAttribute(EnumParameterType.Reference)]
    [PropertyTypeAttribute(EnumPropertyType.Destination)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string LinIfRxPduRef
    {
      get
      {
        return _LinIfRxPduRef.GetValue();
      }
      set
      {
        _LinIfRxPduRef.SetValue(value);
      }
    }
		
    private void _init()
    {
      _LinIfRxPduId = new Parameter<long>(this, "LinIfRxPduId");
      _LinIfRxPduId.SetValue((long)0);

      _LinIfRxTargetPduName = new Parameter<string>(this, "LinIfRxTargetPduName");
      
      _LinIfRxIndicationUL = new Parameter<string>(this, "LinIfRxIndicationUL");
      
      _LinIfUserRxIndicationUL = new Parameter<EnumLinIfUserRxIndicationUL>(this, "LinIfUserRxIndicationUL");
      
      _LinIfRxPduRef = new Parameter<string>(this, "LinIfRxPduRef");
      
    }
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    #region Explicit Interface Implementations for IModuleContainer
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
