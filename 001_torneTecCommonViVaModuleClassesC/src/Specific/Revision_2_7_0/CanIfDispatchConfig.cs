using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    #region Code that is listed
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfDispatchConfig")]
    [Browsable(false)]
    [Description("Callout functions with respect to the upper layers. This callout functions defined in this container are common to all configured underlying CAN Drivers / CAN Transceiver Drivers.\r\nNOTE: These callouts are not supported by all platforms.")]
    [UUID("DSECUC:aaec9cb9-013e-4035-8fbb-95ecfddb113f")]
    [ShortName("CanIfDispatchConfig")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [ContainerType(EnumContainerType.Module)]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig")]
    public class CanIfDispatchConfig
        : ContainerBase, ICanIfDispatchConfig
    {
        #region Class members
        #region Containers
        #endregion

        #region SubContainers
        #endregion

        #region ChoiceContainers
        #endregion

        #region Parameters

        /// <summary>This parameter defines the name of <User_ControllerBusOff>. This parameter depends on the parameter CANIF_USERCTRLBUSOFF_UL. If CANIF_USERCTRLBUSOFF_UL equals CAN_SM the name of <User_ControllerBusOff> is fixed. If CANIF_USERCTRLBUSOFF_UL equals CDD, the name of <User_ControllerBusOff> is selectable.</summary>
        [Category("CanIfDispatchConfig")]
        [Description("This parameter defines the name of <User_ControllerBusOff>. This parameter depends on the parameter CANIF_USERCTRLBUSOFF_UL. If CANIF_USERCTRLBUSOFF_UL equals CAN_SM the name of <User_ControllerBusOff> is fixed. If CANIF_USERCTRLBUSOFF_UL equals CDD, the name of <User_ControllerBusOff> is selectable.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.Unknown)]
        public string CanIfDispatchUserCtrlBusOffName
        {
            get
            {
                return _CanIfDispatchUserCtrlBusOffName.GetValue();
            }

            set
            {
                _CanIfDispatchUserCtrlBusOffName.SetValue(value);
            }
        }
        private Parameter<string>
            _CanIfDispatchUserCtrlBusOffName;

        /// <summary>This parameter defines the upper layer (UL) module to which the notifications of all ControllerBusOff events from the CAN Driver modules have to be routed via <User_ControllerBusOff>. There is no possibility to configure no upper layer (UL) module as the provider of <User_ControllerBusOff>.</summary>
        [Category("CanIfDispatchConfig")]
        [Description("This parameter defines the upper layer (UL) module to which the notifications of all ControllerBusOff events from the CAN Driver modules have to be routed via <User_ControllerBusOff>. There is no possibility to configure no upper layer (UL) module as the provider of <User_ControllerBusOff>.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffUL")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enum)]
        [PropertyType(EnumPropertyType.Unknown)]
        public EnumCanIfDispatchUserCtrlBusOffUL CanIfDispatchUserCtrlBusOffUL
        {
            get
            {
                return _CanIfDispatchUserCtrlBusOffUL.GetValue();
            }

            set
            {
                _CanIfDispatchUserCtrlBusOffUL.SetValue(value);
            }
        }
        private Parameter<EnumCanIfDispatchUserCtrlBusOffUL>
            _CanIfDispatchUserCtrlBusOffUL;

        /// <summary>This parameter defines the name of <User_ValidateWakeupEvent>.  This parameter depends on the parameter CANIF_USERVALIDATEWAKEUPEVENT_UL. CANIF_USERVALIDATEWAKEUPEVENT_UL equals ECUM the name of 
        ///                                 <User_ValidateWakeupEvent> is fixed. CANIF_USERVALIDATEWAKEUPEVENT_UL  equals CDD, the name of <User_ValidateWakeupEvent> is selectable. If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled, no 
        ///                                 <User_ValidateWakeupEvent> API can be configured.</summary>
        [Category("CanIfDispatchConfig")]
        [Description("This parameter defines the name of <User_ValidateWakeupEvent>.  This parameter depends on the parameter CANIF_USERVALIDATEWAKEUPEVENT_UL. CANIF_USERVALIDATEWAKEUPEVENT_UL equals ECUM the name of \r\n                                <User_ValidateWakeupEvent> is fixed. CANIF_USERVALIDATEWAKEUPEVENT_UL  equals CDD, the name of <User_ValidateWakeupEvent> is selectable. If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled, no \r\n                                <User_ValidateWakeupEvent> API can be configured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.Unknown)]
        public string CanIfDispatchUserValidateWakeupEventName
        {
            get
            {
                return _CanIfDispatchUserValidateWakeupEventName.GetValue();
            }

            set
            {
                _CanIfDispatchUserValidateWakeupEventName.SetValue(value);
            }
        }
        private Parameter<string>
            _CanIfDispatchUserValidateWakeupEventName;

        /// <summary>This parameter defines the upper layer (UL) module to which the notifications about positive former requested wake up sources have to be routed via <User_ValidateWakeupEvent>. If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled, this parameter cannot be configured.</summary>
        [Category("CanIfDispatchConfig")]
        [Description("This parameter defines the upper layer (UL) module to which the notifications about positive former requested wake up sources have to be routed via <User_ValidateWakeupEvent>. If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled, this parameter cannot be configured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventUL")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enum)]
        [PropertyType(EnumPropertyType.Unknown)]
        public EnumCanIfDispatchUserValidateWakeupEventUL CanIfDispatchUserValidateWakeupEventUL
        {
            get
            {
                return _CanIfDispatchUserValidateWakeupEventUL.GetValue();
            }

            set
            {
                _CanIfDispatchUserValidateWakeupEventUL.SetValue(value);
            }
        }
        private Parameter<EnumCanIfDispatchUserValidateWakeupEventUL>
            _CanIfDispatchUserValidateWakeupEventUL;

        #endregion
        #region References
        #endregion

        #region Choices
        #endregion

        #endregion
        #region Constructors
        public CanIfDispatchConfig()
        {
            _init();
        }

        public CanIfDispatchConfig(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion

        private void _init()
        {
            // parameters
            _CanIfDispatchUserCtrlBusOffName = new Parameter<string>(this, "CanIfDispatchUserCtrlBusOffName");
            _CanIfDispatchUserCtrlBusOffName.SetValue("");
            _CanIfDispatchUserCtrlBusOffUL = new Parameter<EnumCanIfDispatchUserCtrlBusOffUL>(this, "CanIfDispatchUserCtrlBusOffUL");
            _CanIfDispatchUserValidateWakeupEventName = new Parameter<string>(this, "CanIfDispatchUserValidateWakeupEventName");
            _CanIfDispatchUserValidateWakeupEventName.SetValue("");
            _CanIfDispatchUserValidateWakeupEventUL = new Parameter<EnumCanIfDispatchUserValidateWakeupEventUL>(this, "CanIfDispatchUserValidateWakeupEventUL");
        }

        #region Interface properties

        /// <summary>
        /// This method returns a list of {ContainerPropertyInformation} instances which correspond to the element's properties. It is primarily used by the ECU-Configuration. For this class it returns the following array.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("CanIfDispatchUserCtrlBusOffName",
                EnumPropertyType.Unknown, new [] {"/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffName" }),
            new ContainerPropertyInformation("CanIfDispatchUserCtrlBusOffUL",
                EnumPropertyType.Unknown, new [] {"/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffUL" }),
            new ContainerPropertyInformation("CanIfDispatchUserValidateWakeupEventName",
                EnumPropertyType.Unknown, new [] {"/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventName" }),
            new ContainerPropertyInformation("CanIfDispatchUserValidateWakeupEventUL",
                EnumPropertyType.Unknown, new [] {"/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventUL" }),
        };

        #endregion

        #region Explicit IModuleContainer member implementation

        void IModuleContainer.SetName(string name)
        {
            SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return Description; }
            set { Description = value; }
        }
        #endregion
    }
    #endregion
}
