/*
 * Holds one CanIf dispatch configuration container with four values: two callout names and two
 * upper-layer selections, each kept in its own Parameter object owned by this container. The
 * public properties hand every read and write straight to those Parameter objects. Both
 * constructors run _init, which has to happen before any property is used, because the backing
 * fields start out null. A static table lists the same four names with their definition paths for
 * GetPropertyInformation, and the explicit interface members pass naming and description through
 * to ContainerBase.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  /// <summary>
  /// The attributes declare this container as optional and single, with a multiplicity of 0 to 1,
  /// under the definition path /torneTec_Sim/CanIf/CanIfDispatchConfig.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("CanIfDispatchConfig"),
   Description("Callout functions with respect to the upper layers. This callout functions defined in this container are common to all configured underlying CAN Drivers / CAN Transceiver Drivers.\r\nNOTE: These callouts are not supported by all platforms."),
   UUID("DSECUC:aaec9cb9-013e-4035-8fbb-95ecfddb113f"), ShortName("CanIfDispatchConfig"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig"), Browsable(false), ContainerType(EnumContainerType.CanIfDispatchConfig)]
  public class CanIfDispatchConfig : ContainerBase, ICanIfDispatchConfig
  {
    /// <summary>
    /// Backs the bus-off callout name; _init sets it to the empty string, matching its DefaultValue
    /// attribute.
    /// </summary>
    private Parameter<string> _CanIfDispatchUserCtrlBusOffName;
    /// <summary>
    /// _init creates this selection parameter without calling SetValue, unlike the two name
    /// parameters, so its starting value is whatever Parameter gives on construction.
    /// </summary>
    private Parameter<EnumCanIfDispatchUserCtrlBusOffUL> _CanIfDispatchUserCtrlBusOffUL;
    /// <summary>
    /// Backs the wakeup-validation callout name; _init also sets this one to the empty string.
    /// </summary>
    private Parameter<string> _CanIfDispatchUserValidateWakeupEventName;
    private Parameter<EnumCanIfDispatchUserValidateWakeupEventUL> _CanIfDispatchUserValidateWakeupEventUL;

    /// <summary>
    /// Builds a container without passing a parent or name to the base; _init still creates all
    /// four parameters.
    /// </summary>
    public CanIfDispatchConfig()
    {
      _init();
    }

    /// <summary>
    /// The base constructor receives parent and name before _init runs, so ContainerBase is already
    /// set up when each Parameter is created with this as its owner.
    /// </summary>
    public CanIfDispatchConfig(IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }


    /// <summary>
    /// Reads and writes go straight to the backing Parameter, so this property does no check
    /// against the chosen CanIfDispatchUserCtrlBusOffUL value.
    /// </summary>
    [Category("CanIfDispatchConfig"),
     Description("This parameter defines the name of <User_ControllerBusOff>. This parameter depends on the parameter CANIF_USERCTRLBUSOFF_UL. If CANIF_USERCTRLBUSOFF_UL equals CAN_SM the name of <User_ControllerBusOff> is fixed. If CANIF_USERCTRLBUSOFF_UL equals CDD, the name of <User_ControllerBusOff> is selectable."),
     DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffName"), SymbolicNameValue(false), ParameterType(EnumParameterType.NameProperty), PropertyType(EnumPropertyType.variant)]
    public string CanIfDispatchUserCtrlBusOffName
    {
      get
      {
        return (_CanIfDispatchUserCtrlBusOffName.GetValue());
      }

      set
      {
        _CanIfDispatchUserCtrlBusOffName.SetValue(value);
      }
    }


    /// <summary>
    /// Stores the enum selection as given, with no further check in this class.
    /// </summary>
    [Category("CanIfDispatchConfig"),
     Description("This parameter defines the upper layer (UL) module to which the notifications of all ControllerBusOff events from the CAN Driver modules have to be routed via <User_ControllerBusOff>. There is no possibility to configure no upper layer (UL) module as the provider of <User_ControllerBusOff>."),
     DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffUL"), SymbolicNameValue(false), ParameterType(EnumParameterType.EnumerationParamDef), PropertyType(EnumPropertyType.variant)]
    public EnumCanIfDispatchUserCtrlBusOffUL CanIfDispatchUserCtrlBusOffUL
    {
      get
      {
        return (_CanIfDispatchUserCtrlBusOffUL.GetValue());
      }

      set
      {
        _CanIfDispatchUserCtrlBusOffUL.SetValue(value);
      }
    }


    /// <summary>
    /// As with the bus-off name, this property only forwards to its Parameter and does not look at
    /// the upper-layer selection.
    /// </summary>
    [Category("CanIfDispatchConfig"),
     Description("This parameter defines the name of <User_ValidateWakeupEvent>.  This parameter depends on the parameter CANIF_USERVALIDATEWAKEUPEVENT_UL. CANIF_USERVALIDATEWAKEUPEVENT_UL equals ECUM the name of \r\n                                <User_ValidateWakeupEvent> is fixed. CANIF_USERVALIDATEWAKEUPEVENT_UL  equals CDD, the name of <User_ValidateWakeupEvent> is selectable. If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled, no \r\n                                <User_ValidateWakeupEvent> API can be configured."),
     DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventName"), SymbolicNameValue(false), ParameterType(EnumParameterType.NameProperty), PropertyType(EnumPropertyType.variant)]
    public string CanIfDispatchUserValidateWakeupEventName
    {
      get
      {
        return (_CanIfDispatchUserValidateWakeupEventName.GetValue());
      }

      set
      {
        _CanIfDispatchUserValidateWakeupEventName.SetValue(value);
      }
    }


    /// <summary>
    /// Forwards to the enum Parameter created in _init, which gets no explicit starting value.
    /// </summary>
    [Category("CanIfDispatchConfig"),
     Description("This parameter defines the upper layer (UL) module to which the notifications about positive former requested wake up sources have to be routed via <User_ValidateWakeupEvent>. If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled, this parameter cannot be configured."),
     DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventUL"), SymbolicNameValue(false), ParameterType(EnumParameterType.EnumerationParamDef), PropertyType(EnumPropertyType.variant)]
    public EnumCanIfDispatchUserValidateWakeupEventUL CanIfDispatchUserValidateWakeupEventUL
    {
      get
      {
        return (_CanIfDispatchUserValidateWakeupEventUL.GetValue());
      }

      set
      {
        _CanIfDispatchUserValidateWakeupEventUL.SetValue(value);
      }
    }

    /// <summary>
    /// Creates each Parameter with this container as owner and a name string equal to its property
    /// name. The same strings appear in propertyInformation. Only the two string parameters get an
    /// explicit starting value, the empty string.
    /// </summary>
    private void _init()
    {
      _CanIfDispatchUserCtrlBusOffName = new Parameter<string>(this, "CanIfDispatchUserCtrlBusOffName");
      _CanIfDispatchUserCtrlBusOffName.SetValue("");
      _CanIfDispatchUserCtrlBusOffUL = new Parameter<EnumCanIfDispatchUserCtrlBusOffUL>(this, "CanIfDispatchUserCtrlBusOffUL");
      _CanIfDispatchUserValidateWakeupEventName = new Parameter<string>(this, "CanIfDispatchUserValidateWakeupEventName");
      _CanIfDispatchUserValidateWakeupEventName.SetValue("");
      _CanIfDispatchUserValidateWakeupEventUL = new Parameter<EnumCanIfDispatchUserValidateWakeupEventUL>(this, "CanIfDispatchUserValidateWakeupEventUL");
    }
    /// <summary>
    /// Returns the one static array, so every CanIfDispatchConfig instance reports the same four
    /// entries.
    /// </summary>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    /// <summary>
    /// Each entry pairs a property name with the variant property type and a one-element array
    /// holding the same definition path as that property's DefinitionRef attribute.
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation =
    {
                new ContainerPropertyInformation("CanIfDispatchUserCtrlBusOffName", EnumPropertyType.variant, new string[] { "/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffName" }),
                new ContainerPropertyInformation("CanIfDispatchUserCtrlBusOffUL", EnumPropertyType.variant, new string[] { "/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffUL" }),
                new ContainerPropertyInformation("CanIfDispatchUserValidateWakeupEventName", EnumPropertyType.variant, new string[] { "/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventName" }),
                new ContainerPropertyInformation("CanIfDispatchUserValidateWakeupEventUL", EnumPropertyType.variant, new string[] { "/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventUL" }),
            };

    #region Explicit interface implementations
    /// <summary>
    /// This method is only reachable through an IModuleContainer reference, and it forwards the
    /// name to ContainerBase.SetName.
    /// </summary>
    void IModuleContainer.SetName(string name)
    {
      base.SetName( name );
    }

    /// <summary>
    /// Returns ContainerBase's verdict on whether the name may be set, without adding any rule
    /// here.
    /// </summary>
    bool IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName( name );
    }

    /// <summary>
    /// Exposes the base class's definition reference through the interface as a read-only value.
    /// </summary>
    string IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }

    /// <summary>
    /// Both the getter and the setter go to base.Description, which is a separate value from the
    /// Description attribute on the class.
    /// </summary>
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
