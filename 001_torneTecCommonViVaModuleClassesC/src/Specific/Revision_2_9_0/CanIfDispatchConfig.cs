using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("CanIfDispatchConfig")]
    [DescriptionAttribute("Callout functions with respect to the upper layers. This callout functions defined in this container are common to all configured underlying CAN Drivers / CAN Transceiver Drivers.\r\nNOTE: These callouts are not supported by all platforms.")]
    [UUID("DSECUC:aaec9cb9-013e-4035-8fbb-95ecfddb113f")]
    [ShortName("CanIfDispatchConfig")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Main)]
    public class CanIfDispatchConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ICanIfDispatchConfig, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        private Parameter<string> _CanIfDispatchUserCtrlBusOffName;
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumCanIfDispatchUserCtrlBusOffUL> _CanIfDispatchUserCtrlBusOffUL;
        private Parameter<string> _CanIfDispatchUserValidateWakeupEventName;
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumCanIfDispatchUserValidateWakeupEventUL> _CanIfDispatchUserValidateWakeupEventUL;

        public CanIfDispatchConfig()
        {
            _init();
        }
                
        public CanIfDispatchConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name) : 
                base(parent, name) {
            _init();
        }

        [System.ComponentModel.CategoryAttribute("CanIfDispatchConfig")]
        [System.ComponentModel.DescriptionAttribute("This parameter defines the name of <User_ControllerBusOff>. This parameter depends on the parameter CANIF_USERCTRLBUSOFF_UL. If CANIF_USERCTRLBUSOFF_UL equals CAN_SM the name of <User_ControllerBusOff> is fixed. If CANIF_USERCTRLBUSOFF_UL equals CDD, the name of <User_ControllerBusOff> is selectable.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.StringParamDef)]
        [PropertyType(EnumPropertyType.Plain)]
        public System.String CanIfDispatchUserCtrlBusOffName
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
        
        [System.ComponentModel.CategoryAttribute("CanIfDispatchConfig")]
        [System.ComponentModel.DescriptionAttribute("This parameter defines the upper layer (UL) module to which the notifications of all ControllerBusOff events from the CAN Driver modules have to be routed via <User_ControllerBusOff>. There is no possibility to configure no upper layer (UL) module as the provider of <User_ControllerBusOff>.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffUL")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.EnumerationParamDef)]
        [PropertyType(EnumPropertyType.Plain)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumCanIfDispatchUserCtrlBusOffUL CanIfDispatchUserCtrlBusOffUL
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
        
        [System.ComponentModel.CategoryAttribute("CanIfDispatchConfig")]
        [System.ComponentModel.DescriptionAttribute("This parameter defines the name of <User_ValidateWakeupEvent>.  This parameter depends on the parameter CANIF_USERVALIDATEWAKEUPEVENT_UL. CANIF_USERVALIDATEWAKEUPEVENT_UL equals ECUM the name of \r\n                                <User_ValidateWakeupEvent> is fixed. CANIF_USERVALIDATEWAKEUPEVENT_UL  equals CDD, the name of <User_ValidateWakeupEvent> is selectable. If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled, no \r\n                                <User_ValidateWakeupEvent> API can be configured.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.StringParamDef)]
        [PropertyType(EnumPropertyType.Plain)]
        public System.String CanIfDispatchUserValidateWakeupEventName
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
        
        [System.ComponentModel.CategoryAttribute("CanIfDispatchConfig")]
        [System.ComponentModel.DescriptionAttribute("This parameter defines the upper layer (UL) module to which the notifications about positive former requested wake up sources have to be routed via <User_ValidateWakeupEvent>. If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled, this parameter cannot be configured.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventUL")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.EnumerationParamDef)]
        [PropertyType(EnumPropertyType.Plain)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumCanIfDispatchUserValidateWakeupEventUL CanIfDispatchUserValidateWakeupEventUL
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

        private void _init()
        {
            this._CanIfDispatchUserCtrlBusOffName = new Parameter<string>(this, "CanIfDispatchUserCtrlBusOffName");
            this._CanIfDispatchUserCtrlBusOffName.SetValue("");
            this._CanIfDispatchUserCtrlBusOffUL = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumCanIfDispatchUserCtrlBusOffUL>(this, "CanIfDispatchUserCtrlBusOffUL");
            this._CanIfDispatchUserValidateWakeupEventName = new Parameter<string>(this, "CanIfDispatchUserValidateWakeupEventName");
            this._CanIfDispatchUserValidateWakeupEventName.SetValue("");
            this._CanIfDispatchUserValidateWakeupEventUL = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumCanIfDispatchUserValidateWakeupEventUL>(this, "CanIfDispatchUserValidateWakeupEventUL");
        }
        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[4]        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfDispatchUserCtrlBusOffName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Plain, new string[]
            {
                "/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffName"
            }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfDispatchUserCtrlBusOffUL", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Plain, new string[]
            {
                "/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffUL"
            }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfDispatchUserValidateWakeupEventName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Plain, new string[]
            {
                "/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventName"
            }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfDispatchUserValidateWakeupEventUL", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Plain, new string[]
            {
                "/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventUL"
            })};
            
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
            
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
}
