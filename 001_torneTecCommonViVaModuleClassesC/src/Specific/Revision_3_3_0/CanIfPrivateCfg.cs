namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
    using System;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("CanIfPrivateCfg")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.ParamConf)]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateCfg")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfPrivateCfg")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:8ea629b5-6b30-40e5-aa3e-382d95ee9295")]
    [System.ComponentModel.DescriptionAttribute("This container contains the private configuration (parameters) of the CAN Interface.")]
    public class CanIfPrivateCfg : ContainerBase, ICanIfPrivateCfg {
        private Parameter<System.Nullable<bool>> _CanIfFixedBuffer;
        private Parameter<bool> _CanIfPrivateDataLengthCheck;
        private Parameter<EnumCanIfPrivateSoftwareFilterType> _CanIfPrivateSoftwareFilterType;
        private Parameter<bool> _CanIfSupportTTCAN;
        public CanIfPrivateCfg() {
            this._init();
        }
        public CanIfPrivateCfg(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        [System.ComponentModel.CategoryAttribute("CanIfPrivateCfg")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Switch)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfFixedBuffer")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [System.ComponentModel.DescriptionAttribute("This parameter defines if the buffer element length shall be fixed to 8 Bytes for bu" +
            "ffers to which only PDUs < 8 Bytes are assigned.")]
        public System.Nullable<bool> CanIfFixedBuffer {
            get {
                return this._CanIfFixedBuffer.GetValue();
            }
            set {
                this._CanIfFixedBuffer.SetValue(value);
            }
        }
        [System.ComponentModel.CategoryAttribute("CanIfPrivateCfg")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Switch)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfPrivateDataLengthCheck")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [System.ComponentModel.DescriptionAttribute("Selects whether Data Length Check is supported.")]
        [System.ComponentModel.DefaultValueAttribute("true")]
        public bool CanIfPrivateDataLengthCheck {
            get {
                return this._CanIfPrivateDataLengthCheck.GetValue();
            }
            set {
                this._CanIfPrivateDataLengthCheck.SetValue(value);
            }
        }
        [System.ComponentModel.CategoryAttribute("CanIfPrivateCfg")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Switch)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfPrivateSoftwareFilterType")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [System.ComponentModel.DescriptionAttribute("Selects the desired software filter mechanism for reception only.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        public EnumCanIfPrivateSoftwareFilterType CanIfPrivateSoftwareFilterType {
            get {
                return this._CanIfPrivateSoftwareFilterType.GetValue();
            }
            set {
                this._CanIfPrivateSoftwareFilterType.SetValue(value);
            }
        }
        [System.ComponentModel.CategoryAttribute("CanIfPrivateCfg")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Switch)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfSupportTTCAN")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [System.ComponentModel.DescriptionAttribute("Defines whether TTCAN is supported.")]
        public bool CanIfSupportTTCAN {
            get {
                return this._CanIfSupportTTCAN.GetValue();
            }
            set {
                this._CanIfSupportTTCAN.SetValue(value);
            }
        }
        private void _init() {
            this._CanIfFixedBuffer = new Parameter<System.Nullable<bool>>(this, "CanIfFixedBuffer");
            this._CanIfPrivateDataLengthCheck = new Parameter<bool>(this, "CanIfPrivateDataLengthCheck");
            this._CanIfPrivateDataLengthCheck.SetValue(true);
            this._CanIfPrivateSoftwareFilterType = new Parameter<EnumCanIfPrivateSoftwareFilterType>(this, "CanIfPrivateSoftwareFilterType");
            this._CanIfSupportTTCAN = new Parameter<bool>(this, "CanIfSupportTTCAN");
            this._CanIfSupportTTCAN.SetValue(false);
        }
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanIfFixedBuffer", EnumPropertyType.Switch, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfFixedBuffer"}),
                new ContainerPropertyInformation("CanIfPrivateDataLengthCheck", EnumPropertyType.Switch, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfPrivateDataLengthCheck"}),
                new ContainerPropertyInformation("CanIfPrivateSoftwareFilterType", EnumPropertyType.Switch, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfPrivateSoftwareFilterType"}),
                new ContainerPropertyInformation("CanIfSupportTTCAN", EnumPropertyType.Switch, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfSupportTTCAN"})};
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
