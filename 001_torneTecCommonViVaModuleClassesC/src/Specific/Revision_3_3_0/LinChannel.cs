/*
 * Holds the six settings of one LIN channel container, each kept in its own Parameter object that
 * the public properties read and write through GetValue and SetValue. Both constructors run _init
 * after the base constructor, so every Parameter field exists before any property is used. The
 * attributes on the class and on each property carry the schema data: definition paths,
 * multiplicities, value bounds and reference targets. The static propertyInformation table lists
 * the same six properties with their kinds and definition paths for GetPropertyInformation. The
 * explicit IModuleContainer members forward to the ContainerBase implementation.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
  // Generated from definition /torneTec_Sim/Lin/LinGlobalConfig/LinChannel
  [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [global::System.ComponentModel.Category("LinChannel")]
  [global::System.ComponentModel.Description("This container contains the configuration (parameters) of the LIN Controller(s).")]
  [UUID("DSECUC:a146fd4b-6a77-4fb4-a79d-44924157bd33")]
  [ShortName("LinChannel")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel")]
  [global::System.ComponentModel.Browsable(false)]
  [ContainerType(EnumContainerType.ECUC_PARAM_CONF_CONTAINER_DEF)]
  public class LinChannel : ContainerBase, ILinChannel
  {
    #region Construction
    /// <summary>
    ///   LinChannel Constructor
    /// </summary>
    public LinChannel() :
      base()
    {
      // _init fills the Parameter fields; until it runs they are null, and any property accessor
      // would throw a NullReferenceException.
      _init();
    }

    /// <summary>
    ///   LinChannel Constructor
    /// </summary>
    /// <param name="parent">Parent for the created instance</param>
    /// <param name="name">Name of the created container</param>
    public LinChannel(IContainerHome parent, string name) :
      base(parent, name)
    {
      // Same initialization as the parameterless constructor: the parent and name go to
      // ContainerBase first, then _init binds each Parameter to this instance.
      _init();
    }
    #endregion
    #region Parameter Management
    // Definition: 	LinChannel/LinChannelBaudRate
    /// <summary>
    ///   Specifies the baud rate of the LIN channel.    /// </summary>
    [global::System.ComponentModel.Category("LinChannel")]
    [global::System.ComponentModel.Description("Specifies the baud rate of the LIN channel")]
    [global::System.ComponentModel.DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelBaudRate")]
    [MinValue("1000")]
    [MaxValue("20000")]
    [SymbolicNameValue(false)]
    [ParameterTypeAttribute(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
    [PropertyType(EnumPropertyType.NORMAL)]
    public long LinChannelBaudRate
    {
      get
      {
        // Returns whatever the Parameter holds; the getter does no conversion or range handling of
        // its own.
        return _LinChannelBaudRate.GetValue();
      }
      set
      {
        // The value goes straight to SetValue, and this setter does not compare it with the 1000
        // to 20000 window declared by the MinValue and MaxValue attributes. For example, 19200
        // lies inside that window and 500 lies below it, yet both take the same path here.
        _LinChannelBaudRate.SetValue(value);
      }
    }


    // Definition: 	LinChannel/LinChannelId
    /// <summary>
    ///   Identifies the LIN channel. Replaces LIN_CHANNEL_INDEX_NAME from the LIN SWS.    /// </summary>
    [global::System.ComponentModel.Category("LinChannel")]
    [global::System.ComponentModel.Description("Identifies the LIN channel. Replaces LIN_CHANNEL_INDEX_NAME from the LIN SWS.")]
    [global::System.ComponentModel.DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelId")]
    [MinValue("0")]
    [MaxValue("65535")]
    [SymbolicNameValue(true)]
    [ParameterTypeAttribute(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
    [PropertyType(EnumPropertyType.NORMAL)]
    public long LinChannelId
    {
      // Unlike the baud rate, this parameter carries SymbolicNameValue(true).
      get
      {
        return _LinChannelId.GetValue();
      }
      set
      {
        // The declared bounds 0 to 65535 fit an unsigned 16-bit value, but the property is a long,
        // so values such as 70000 or -1 can be represented. This setter passes them to SetValue
        // without comparing them to those bounds.
        _LinChannelId.SetValue(value);
      }
    }


    // Definition: LinChannel/LinChannelWakeupSupport
    /// <summary>
    ///   Specifies if the LIN hardware channel supports wake up functionality.    /// </summary>
    [global::System.ComponentModel.Category("LinChannel")]
    [global::System.ComponentModel.Description("Specifies if the LIN hardware channel supports wake up functionality")]
    [global::System.ComponentModel.DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelWakeupSupport")]
    [SymbolicNameValue(false)]
    [ParameterTypeAttribute(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
    [PropertyType(EnumPropertyType.NORMAL)]
    public bool LinChannelWakeupSupport
    {
      // This is a required boolean, with lower and upper multiplicity 1, stored in a
      // Parameter<bool>.
      get
      {
        return _LinChannelWakeupSupport.GetValue();
      }
      set
      {
        _LinChannelWakeupSupport.SetValue(value);
      }
    }


    // Definition: 	LinChannel/LinNodeType
    /// <summary>
    ///   Specifies the LIN node type of this channel.    /// </summary>
    [global::System.ComponentModel.Category("LinChannel")]
    [global::System.ComponentModel.Description("Specifies the LIN node type of this channel.")]
    [global::System.ComponentModel.DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinNodeType")]
    [SymbolicNameValue(false)]
    [ParameterTypeAttribute(EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
    [PropertyType(EnumPropertyType.NORMAL)]
    public EnumLinNodeType LinNodeType
    {
      get
      {
        // The enumeration parameter is exposed as EnumLinNodeType, so callers work with the enum's
        // members rather than a string.
        return _LinNodeType.GetValue();
      }
      set
      {
        _LinNodeType.SetValue(value);
      }
    }


    // Definition: /LinChannel/LinChannelEcuMWakeupSource
    /// <summary>
    ///   This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.    /// </summary>
    [global::System.ComponentModel.Category("LinChannel")]
    [global::System.ComponentModel.Description("This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.")]
    [global::System.ComponentModel.DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelEcuMWakeupSource")]
    [ParameterTypeAttribute(EnumParameterType.ECUC_REFERENCE_DEF)]
    [PropertyType(EnumPropertyType.PARAMTYPE_REFERENCE)]
    [DestinationRef("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string LinChannelEcuMWakeupSource
    {
      get
      {
        // Lower multiplicity 0 makes this the only optional setting in the container. The string
        // is a reference path whose target kind is named by the DestinationRef attribute; the
        // getter returns it as stored, without resolving it.
        return _LinChannelEcuMWakeupSource.GetValue();
      }
      set
      {
        _LinChannelEcuMWakeupSource.SetValue(value);
      }
    }


    // Definition: /LinChannel/LinClockRef
    /// <summary>
    ///   Reference to the LIN clock source configuration, which is set in the MCU driver configuration.    /// </summary>
    [global::System.ComponentModel.Category("LinChannel")]
    [global::System.ComponentModel.Description("Reference to the LIN clock source configuration, which is set in the MCU driver configuration.")]
    [global::System.ComponentModel.DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinClockRef")]
    [ParameterTypeAttribute(EnumParameterType.ECUC_SYMBOLIC_NAME_REFERENCE_DEF)]
    [PropertyType(EnumPropertyType.PARAMTYPE_REFERENCE)]
    [DestinationRef("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string LinClockRef
    {
      get
      {
        // This is a required symbolic-name reference held as a plain string and, like the wakeup
        // source, is marked PARAMTYPE_REFERENCE. It is neither resolved nor checked against its
        // DestinationRef target here.
        return _LinClockRef.GetValue();
      }
      set
      {
        _LinClockRef.SetValue(value);
      }
    }


    #endregion
    #region Container Management
    #endregion
    #region Initialization
    /// <summary>
    /// There is one Parameter per public property. The fields are assigned only in _init and never
    /// replaced, so each property works with the same Parameter for the life of the container.
    /// </summary>
    private Parameter<long> _LinChannelBaudRate;
    private Parameter<long> _LinChannelId;
    private Parameter<bool> _LinChannelWakeupSupport;
    private Parameter<EnumLinNodeType> _LinNodeType;
    private Parameter<string> _LinChannelEcuMWakeupSource;
    private Parameter<string> _LinClockRef;

    /// <summary>
    /// Each Parameter receives this container as owner and a name string equal to its public
    /// property name. The same names appear in propertyInformation, so renaming a property means
    /// updating both places.
    /// </summary>
    private void _init()
    {
      _LinChannelBaudRate = new Parameter<long>(this, "LinChannelBaudRate");
      _LinChannelId = new Parameter<long>(this, "LinChannelId");
      _LinChannelWakeupSupport = new Parameter<bool>(this, "LinChannelWakeupSupport");
      _LinNodeType = new Parameter<EnumLinNodeType>(this, "LinNodeType");
      _LinChannelEcuMWakeupSource = new Parameter<string>(this, "LinChannelEcuMWakeupSource");
      _LinClockRef = new Parameter<string>(this, "LinClockRef");
    }

    #endregion
    #region PropertyInformation
    /// <summary>
    ///   Enumrates PropertyInformation of properties of LinChannel
    /// </summary>
    /// <returns>Enumerator for property information for LinChannel</returns>
    public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      // Returns the shared static array, so every LinChannel instance reports the same six entries
      // in declaration order.
      return propertyInformation;
    }

    /// <summary>
    /// Built once when the type is initialized. The two PARAMTYPE_REFERENCE entries match the
    /// string reference properties, and the other four are NORMAL.
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("LinChannelBaudRate", EnumPropertyType.NORMAL, new string[] { "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelBaudRate" }),
      new ContainerPropertyInformation("LinChannelId", EnumPropertyType.NORMAL, new string[] { "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelId" }),
      new ContainerPropertyInformation("LinChannelWakeupSupport", EnumPropertyType.NORMAL, new string[] { "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelWakeupSupport" }),
      new ContainerPropertyInformation("LinNodeType", EnumPropertyType.NORMAL, new string[] { "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinNodeType" }),
      new ContainerPropertyInformation("LinChannelEcuMWakeupSource", EnumPropertyType.PARAMTYPE_REFERENCE, new string[] { "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelEcuMWakeupSource" }),
      new ContainerPropertyInformation("LinClockRef", EnumPropertyType.PARAMTYPE_REFERENCE, new string[] { "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinClockRef" }),
    };
    #endregion
    #region Explicit Interface Implementations
    /// <summary>
    /// Calls made through IModuleContainer for SetName, CheckSetName, DefinitionReference and
    /// Description reach the ContainerBase members unchanged.
    /// </summary>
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

    #endregion
  } // LinChannel
} // Revision_3_3_0
