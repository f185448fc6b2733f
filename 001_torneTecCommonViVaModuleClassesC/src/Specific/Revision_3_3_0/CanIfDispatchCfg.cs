using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
using torneTec.CmnEcuConfigBaseServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [ContainerType(EnumContainerType.Definition)]
    [Browsable(false)]
    [UUID("DSECUC:52d24d08-009a-436a-9447-7dd6bfc13ef3")]
    [Category("CanIfDispatchCfg")]
    [Description("Callback functions provided by upper layer modules of the CanIf. The callback functions defined in this container are common to all configured CAN Driver / CAN Transceiver Driver modules.")]
    [ShortName("CanIfDispatchCfg")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchCfg")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    public class CanIfDispatchCfg : ContainerBase, ICanIfDispatchCfg
    {
        /// <summary>
        /// This parameter defines the name of <User_ClearTrcvWufFlagIndication>.
        /// </summary>
        [Category("CanIfDispatchCfg")]
        [Description("This parameter defines the name of <User_ClearTrcvWufFlagIndication>.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCheckTrcvWakeFlagIndicationName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.ParameterDefinitionRef)]
        public string CanIfDispatchUserCheckTrcvWakeFlagIndicationName
        {
            get
            {
                return this._CanIfDispatchUserCheckTrcvWakeFlagIndicationName.GetValue();
            }

            set
            {
                this._CanIfDispatchUserCheckTrcvWakeFlagIndicationName.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the upper layer module to which the CheckTrcvWakeFlagIndication from the Driver modules have to be routed.
        /// </summary>
        [Category("CanIfDispatchCfg")]
        [Description("This parameter defines the upper layer module to which the CheckTrcvWakeFlagIndication from the Driver modules have to be routed.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCheckTrcvWakeFlagIndicationUL")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUM)]
        [PropertyType(EnumPropertyType.ParameterDefinitionRef)]
        public EnumCanIfDispatchUserCheckTrcvWakeFlagIndicationUL? CanIfDispatchUserCheckTrcvWakeFlagIndicationUL
        {
            get
            {
                return this._CanIfDispatchUserCheckTrcvWakeFlagIndicationUL.GetValue();
            }

            set
            {
                this._CanIfDispatchUserCheckTrcvWakeFlagIndicationUL.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the name of <User_ClearTrcvWufFlagIndication>.
        /// </summary>
        [Category("CanIfDispatchCfg")]
        [Description("This parameter defines the name of <User_ClearTrcvWufFlagIndication>.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserClearTrcvWufFlagIndicationName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.ParameterDefinitionRef)]
        public string CanIfDispatchUserClearTrcvWufFlagIndicationName
        {
            get
            {
                return this._CanIfDispatchUserClearTrcvWufFlagIndicationName.GetValue();
            }

            set
            {
                this._CanIfDispatchUserClearTrcvWufFlagIndicationName.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the upper layer module to which the ClearTrcvWufFlagIndication from the Driver modules have to be routed.
        /// </summary>
        [Category("CanIfDispatchCfg")]
        [Description("This parameter defines the upper layer module to which the ClearTrcvWufFlagIndication from the Driver modules have to be routed.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserClearTrcvWufFlagIndicationUL")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUM)]
        [PropertyType(EnumPropertyType.ParameterDefinitionRef)]
        public EnumCanIfDispatchUserClearTrcvWufFlagIndicationUL? CanIfDispatchUserClearTrcvWufFlagIndicationUL
        {
            get
            {
                return this._CanIfDispatchUserClearTrcvWufFlagIndicationUL.GetValue();
            }

            set
            {
                this._CanIfDispatchUserClearTrcvWufFlagIndicationUL.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the name of <User_ConfirmPnAvailability>. If CANIF_DISPATCH_USERCONFIRMPNAVAILABILITY_UL equals CAN_SM the name of <User_ConfirmPnAvailability> is fixed. If it equals CDD, the name is selectable. If CANIF_PUBLIC_PN_SUPPORT equals False, this parameter shall not be configurable.
        /// </summary>
        [Category("CanIfDispatchCfg")]
        [Description("This parameter defines the name of <User_ConfirmPnAvailability>. If CANIF_DISPATCH_USERCONFIRMPNAVAILABILITY_UL equals CAN_SM the name of <User_ConfirmPnAvailability> is fixed. If it equals CDD, the name is selectable. If CANIF_PUBLIC_PN_SUPPORT equals False, this parameter shall not be configurable.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserConfirmPnAvailabilityName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.ParameterDefinitionRef)]
        public string CanIfDispatchUserConfirmPnAvailabilityName
        {
            get
            {
                return this._CanIfDispatchUserConfirmPnAvailabilityName.GetValue();
            }

            set
            {
                this._CanIfDispatchUserConfirmPnAvailabilityName.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the upper layer module to which the ConfirmPnAvailability notification from the Driver modules have to be routed. If CANIF_PUBLIC_PN_SUPPORT equals False, this parameter shall not be configurable.
        /// </summary>
        [Category("CanIfDispatchCfg")]
        [Description("This parameter defines the upper layer module to which the ConfirmPnAvailability notification from the Driver modules have to be routed. If CANIF_PUBLIC_PN_SUPPORT equals False, this parameter shall not be configurable.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserConfirmPnAvailabilityUL")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUM)]
        [PropertyType(EnumPropertyType.ParameterDefinitionRef)]
        public EnumCanIfDispatchUserConfirmPnAvailabilityUL? CanIfDispatchUserConfirmPnAvailabilityUL
        {
            get
            {
                return this._CanIfDispatchUserConfirmPnAvailabilityUL.GetValue();
            }

            set
            {
                this._CanIfDispatchUserConfirmPnAvailabilityUL.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the name of <User_ControllerBusOff>.
        /// </summary>
        [Category("CanIfDispatchCfg")]
        [Description("This parameter defines the name of <User_ControllerBusOff>.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCtrlBusOffName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.ParameterDefinitionRef)]
        public string CanIfDispatchUserCtrlBusOffName
        {
            get
            {
                return this._CanIfDispatchUserCtrlBusOffName.GetValue();
            }

            set
            {
                this._CanIfDispatchUserCtrlBusOffName.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the upper layer (UL) module to which the notifications of all ControllerBusOff events from the CAN Driver modules have to be routed via <User_ControllerBusOff>.
        /// </summary>
        [Category("CanIfDispatchCfg")]
        [Description("This parameter defines the upper layer (UL) module to which the notifications of all ControllerBusOff events from the CAN Driver modules have to be routed via <User_ControllerBusOff>.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCtrlBusOffUL")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUM)]
        [PropertyType(EnumPropertyType.ParameterDefinitionRef)]
        public EnumCanIfDispatchUserCtrlBusOffUL CanIfDispatchUserCtrlBusOffUL
        {
            get
            {
                return this._CanIfDispatchUserCtrlBusOffUL.GetValue();
            }

            set
            {
                this._CanIfDispatchUserCtrlBusOffUL.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the name of <User_ControllerModeIndication>.
        /// </summary>
        [Category("CanIfDispatchCfg")]
        [Description("This parameter defines the name of <User_ControllerModeIndication>.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCtrlModeIndicationName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.ParameterDefinitionRef)]
        public string CanIfDispatchUserCtrlModeIndicationName
        {
            get
            {
                return this._CanIfDispatchUserCtrlModeIndicationName.GetValue();
            }

            set
            {
                this._CanIfDispatchUserCtrlModeIndicationName.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the upper layer (UL) module to which the notifications of all ControllerTransition events from the CAN Driver modules have to be routed
        /// </summary>
        [Category("CanIfDispatchCfg")]
        [Description("This parameter defines the upper layer (UL) module to which the notifications of all ControllerTransition events from the CAN Driver modules have to be routed")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCtrlModeIndicationUL")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUM)]
        [PropertyType(EnumPropertyType.ParameterDefinitionRef)]
        public EnumCanIfDispatchUserCtrlModeIndicationUL CanIfDispatchUserCtrlModeIndicationUL
        {
            get
            {
                return this._CanIfDispatchUserCtrlModeIndicationUL.GetValue();
            }

            set
            {
                this._CanIfDispatchUserCtrlModeIndicationUL.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the name of <User_TrcvModeIndication>.
        /// </summary>
        [Category("CanIfDispatchCfg")]
        [Description("This parameter defines the name of <User_TrcvModeIndication>.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserTrcvModeIndicationName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.ParameterDefinitionRef)]
        public string CanIfDispatchUserTrcvModeIndicationName
        {
            get
            {
                return this._CanIfDispatchUserTrcvModeIndicationName.GetValue();
            }

            set
            {
                this._CanIfDispatchUserTrcvModeIndicationName.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the upper layer (UL) module to which the notifications of all TransceiverTransition events from the CAN Transceiver Driver modules have to be routed via <User_TrcvModeIndication>. If no UL module is configured, no upper layer callback function will be called.
        /// </summary>
        [Category("CanIfDispatchCfg")]
        [Description("This parameter defines the upper layer (UL) module to which the notifications of all TransceiverTransition events from the CAN Transceiver Driver modules have to be routed via <User_TrcvModeIndication>. If no UL module is configured, no upper layer callback function will be called.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserTrcvModeIndicationUL")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUM)]
        [PropertyType(EnumPropertyType.ParameterDefinitionRef)]
        public EnumCanIfDispatchUserTrcvModeIndicationUL? CanIfDispatchUserTrcvModeIndicationUL
        {
            get
            {
                return this._CanIfDispatchUserTrcvModeIndicationUL.GetValue();
            }

            set
            {
                this._CanIfDispatchUserTrcvModeIndicationUL.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the name of <User_ValidateWakeupEvent>. This
        /// </summary>
        [Category("CanIfDispatchCfg")]
        [Description("This parameter defines the name of <User_ValidateWakeupEvent>. This")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserValidateWakeupEventName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.ParameterDefinitionRef)]
        public string CanIfDispatchUserValidateWakeupEventName
        {
            get
            {
                return this._CanIfDispatchUserValidateWakeupEventName.GetValue();
            }

            set
            {
                this._CanIfDispatchUserValidateWakeupEventName.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the upper layer (UL) module to which the notifications about positive former requested wake up sources have to be routed via <User_ValidateWakeupEvent>. If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled, this parameter cannot be configured.
        /// </summary>
        [Category("CanIfDispatchCfg")]
        [Description("This parameter defines the upper layer (UL) module to which the notifications about positive former requested wake up sources have to be routed via <User_ValidateWakeupEvent>. If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled, this parameter cannot be configured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserValidateWakeupEventUL")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUM)]
        [PropertyType(EnumPropertyType.ParameterDefinitionRef)]
        public EnumCanIfDispatchUserValidateWakeupEventUL? CanIfDispatchUserValidateWakeupEventUL
        {
            get
            {
                return this._CanIfDispatchUserValidateWakeupEventUL.GetValue();
            }

            set
            {
                this._CanIfDispatchUserValidateWakeupEventUL.SetValue(value);
            }
        }

        /// Default Constructor
        public CanIfDispatchCfg()
        {
            this._init();
        }

        /// public constructor
        public CanIfDispatchCfg(IContainerHome parent, String name) : base(parent, name)
        {
            this._init();
        }

        private void _init()
        {
            this._CanIfDispatchUserCheckTrcvWakeFlagIndicationName = new Parameter<string>(this, "CanIfDispatchUserCheckTrcvWakeFlagIndicationName");
            this._CanIfDispatchUserCheckTrcvWakeFlagIndicationUL = new Parameter<EnumCanIfDispatchUserCheckTrcvWakeFlagIndicationUL?>(this, "CanIfDispatchUserCheckTrcvWakeFlagIndicationUL");
            this._CanIfDispatchUserClearTrcvWufFlagIndicationName = new Parameter<string>(this, "CanIfDispatchUserClearTrcvWufFlagIndicationName");
            this._CanIfDispatchUserClearTrcvWufFlagIndicationUL = new Parameter<EnumCanIfDispatchUserClearTrcvWufFlagIndicationUL?>(this, "CanIfDispatchUserClearTrcvWufFlagIndicationUL");
            this._CanIfDispatchUserConfirmPnAvailabilityName = new Parameter<string>(this, "CanIfDispatchUserConfirmPnAvailabilityName");
            this._CanIfDispatchUserConfirmPnAvailabilityUL = new Parameter<EnumCanIfDispatchUserConfirmPnAvailabilityUL?>(this, "CanIfDispatchUserConfirmPnAvailabilityUL");
            this._CanIfDispatchUserCtrlBusOffName = new Parameter<string>(this, "CanIfDispatchUserCtrlBusOffName");
            this._CanIfDispatchUserCtrlBusOffUL = new Parameter<EnumCanIfDispatchUserCtrlBusOffUL>(this, "CanIfDispatchUserCtrlBusOffUL");
            this._CanIfDispatchUserCtrlModeIndicationName = new Parameter<string>(this, "CanIfDispatchUserCtrlModeIndicationName");
            this._CanIfDispatchUserCtrlModeIndicationUL = new Parameter<EnumCanIfDispatchUserCtrlModeIndicationUL>(this, "CanIfDispatchUserCtrlModeIndicationUL");
            this._CanIfDispatchUserTrcvModeIndicationName = new Parameter<string>(this, "CanIfDispatchUserTrcvModeIndicationName");
            this._CanIfDispatchUserTrcvModeIndicationUL = new Parameter<EnumCanIfDispatchUserTrcvModeIndicationUL?>(this, "CanIfDispatchUserTrcvModeIndicationUL");
            this._CanIfDispatchUserValidateWakeupEventName = new Parameter<string>(this, "CanIfDispatchUserValidateWakeupEventName");
            this._CanIfDispatchUserValidateWakeupEventUL = new Parameter<EnumCanIfDispatchUserValidateWakeupEventUL?>(this, "CanIfDispatchUserValidateWakeupEventUL");
        }

        /// GetPropertyInformation - returns a IEnumerable array with the containers's property-name, property-type and its reference xPath(s).
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("CanIfDispatchUserCheckTrcvWakeFlagIndicationName", EnumPropertyType.ParameterDefinitionRef, new String[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCheckTrcvWakeFlagIndicationName"}),
            new ContainerPropertyInformation("CanIfDispatchUserCheckTrcvWakeFlagIndicationUL", EnumPropertyType.ParameterDefinitionRef, new String[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCheckTrcvWakeFlagIndicationUL"}),
            new ContainerPropertyInformation("CanIfDispatchUserClearTrcvWufFlagIndicationName", EnumPropertyType.ParameterDefinitionRef, new String[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserClearTrcvWufFlagIndicationName"}),
            new ContainerPropertyInformation("CanIfDispatchUserClearTrcvWufFlagIndicationUL", EnumPropertyType.ParameterDefinitionRef, new String[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserClearTrcvWufFlagIndicationUL"}),
            new ContainerPropertyInformation("CanIfDispatchUserConfirmPnAvailabilityName", EnumPropertyType.ParameterDefinitionRef, new String[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserConfirmPnAvailabilityName"}),
            new ContainerPropertyInformation("CanIfDispatchUserConfirmPnAvailabilityUL", EnumPropertyType.ParameterDefinitionRef, new String[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserConfirmPnAvailabilityUL"}),
            new ContainerPropertyInformation("CanIfDispatchUserCtrlBusOffName", EnumPropertyType.ParameterDefinitionRef, new String[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCtrlBusOffName"}),
            new ContainerPropertyInformation("CanIfDispatchUserCtrlBusOffUL", EnumPropertyType.ParameterDefinitionRef, new String[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCtrlBusOffUL"}),
            new ContainerPropertyInformation("CanIfDispatchUserCtrlModeIndicationName", EnumPropertyType.ParameterDefinitionRef, new String[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCtrlModeIndicationName"}),
            new ContainerPropertyInformation("CanIfDispatchUserCtrlModeIndicationUL", EnumPropertyType.ParameterDefinitionRef, new String[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCtrlModeIndicationUL"}),
            new ContainerPropertyInformation("CanIfDispatchUserTrcvModeIndicationName", EnumPropertyType.ParameterDefinitionRef, new String[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserTrcvModeIndicationName"}),
            new ContainerPropertyInformation("CanIfDispatchUserTrcvModeIndicationUL", EnumPropertyType.ParameterDefinitionRef, new String[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserTrcvModeIndicationUL"}),
            new ContainerPropertyInformation("CanIfDispatchUserValidateWakeupEventName", EnumPropertyType.ParameterDefinitionRef, new String[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserValidateWakeupEventName"}),
            new ContainerPropertyInformation("CanIfDispatchUserValidateWakeupEventUL", EnumPropertyType.ParameterDefinitionRef, new String[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserValidateWakeupEventUL"}),
        };

        void IModuleContainer.SetName(System.String name){
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(System.String name){
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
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
        #region Auto generated private member variables
        private Parameter<string> _CanIfDispatchUserCheckTrcvWakeFlagIndicationName;

        private Parameter<EnumCanIfDispatchUserCheckTrcvWakeFlagIndicationUL?> _CanIfDispatchUserCheckTrcvWakeFlagIndicationUL;

        private Parameter<string> _CanIfDispatchUserClearTrcvWufFlagIndicationName;

        private Parameter<EnumCanIfDispatchUserClearTrcvWufFlagIndicationUL?> _CanIfDispatchUserClearTrcvWufFlagIndicationUL;

        private Parameter<string> _CanIfDispatchUserConfirmPnAvailabilityName;

        private Parameter<EnumCanIfDispatchUserConfirmPnAvailabilityUL?> _CanIfDispatchUserConfirmPnAvailabilityUL;

        private Parameter<string> _CanIfDispatchUserCtrlBusOffName;

        private Parameter<EnumCanIfDispatchUserCtrlBusOffUL> _CanIfDispatchUserCtrlBusOffUL;

        private Parameter<string> _CanIfDispatchUserCtrlModeIndicationName;

        private Parameter<EnumCanIfDispatchUserCtrlModeIndicationUL> _CanIfDispatchUserCtrlModeIndicationUL;

        private Parameter<string> _CanIfDispatchUserTrcvModeIndicationName;

        private Parameter<EnumCanIfDispatchUserTrcvModeIndicationUL?> _CanIfDispatchUserTrcvModeIndicationUL;

        private Parameter<string> _CanIfDispatchUserValidateWakeupEventName;

        private Parameter<EnumCanIfDispatchUserValidateWakeupEventUL?> _CanIfDispatchUserValidateWakeupEventUL;

        #endregion
    }
}
