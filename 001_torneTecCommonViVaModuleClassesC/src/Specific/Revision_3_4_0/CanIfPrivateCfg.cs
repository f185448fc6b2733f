#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("CanIfPrivateCfg")]
    [System.ComponentModel.DescriptionAttribute("This container contains the private configuration (parameters) of the CAN Interface.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:8ea629b5-6b30-40e5-aa3e-382d95ee9295")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfPrivateCfg")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateCfg")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.ModuleConfiguration)]
    public class CanIfPrivateCfg : torneTec.CmnEcuConfigBaseServices.ContainerBase, ICanIfPrivateCfg
    {
        // Parameter instances
        private Parameter<Nullable<bool>> _CanIfFixedBuffer;
        private Parameter<bool> _CanIfPrivateDataLengthCheck;
        private Parameter<EnumCanIfPrivateSoftwareFilterType> _CanIfPrivateSoftwareFilterType;
        private Parameter<bool> _CanIfSupportTTCAN;
        public CanIfPrivateCfg() {
            _init();
        }

        public CanIfPrivateCfg(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
            base(parent, name) 
        {
            _init();
        }
        
        /// <summary>
        /// Category CanIfPrivateCfg
        /// This parameter defines if the buffer element length shall be fixed to 8 Bytes for buffers to which only PDUs &lt; 8 Bytes are assigned.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfPrivateCfg")]
        [System.ComponentModel.DescriptionAttribute("This parameter defines if the buffer element length shall be fixed to 8 Bytes for b" +
            "uffers to which only PDUs < 8 Bytes are assigned.")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfFixedBuffer")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Definition)]
        public Nullable<bool> CanIfFixedBuffer {
            get {
                return this._CanIfFixedBuffer.GetValue();
            }
            set {
                this._CanIfFixedBuffer.SetValue(value);
            }
        }
        
        /// <summary>
        /// Category CanIfPrivateCfg
        /// Selects whether Data Length Check is supported.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfPrivateCfg")]
        [System.ComponentModel.DescriptionAttribute("Selects whether Data Length Check is supported.")]
        [System.ComponentModel.DefaultValueAttribute("true")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfPrivateDataLengthCheck")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Definition)]
        public bool CanIfPrivateDataLengthCheck {
            get {
                return this._CanIfPrivateDataLengthCheck.GetValue();
            }
            set {
                this._CanIfPrivateDataLengthCheck.SetValue(value);
            }
        }
        
        /// <summary>
        /// Category CanIfPrivateCfg
        /// Selects the desired software filter mechanism for reception only.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfPrivateCfg")]
        [System.ComponentModel.DescriptionAttribute("Selects the desired software filter mechanism for reception only.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfPrivateSoftwareFilterType")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Definition)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumCanIfPrivateSoftwareFilterType CanIfPrivateSoftwareFilterType {
            get {
                return this._CanIfPrivateSoftwareFilterType.GetValue();
            }
            set {
                this._CanIfPrivateSoftwareFilterType.SetValue(value);
            }
        }
        
        /// <summary>
        /// Category CanIfPrivateCfg
        /// Defines whether TTCAN is supported.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfPrivateCfg")]
        [System.ComponentModel.DescriptionAttribute("Defines whether TTCAN is supported.")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfSupportTTCAN")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Definition)]
        public bool CanIfSupportTTCAN {
            get {
                return this._CanIfSupportTTCAN.GetValue();
            }
            set {
                this._CanIfSupportTTCAN.SetValue(value);
            }
        }
        
        private void _init() {
            this._CanIfFixedBuffer = new Parameter<Nullable<bool>>(this, "CanIfFixedBuffer");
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
                new ContainerPropertyInformation("CanIfFixedBuffer", EnumPropertyType.Definition, new[] { "/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfFixedBuffer"}),
                new ContainerPropertyInformation("CanIfPrivateDataLengthCheck", EnumPropertyType.Definition, new[] { "/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfPrivateDataLengthCheck"}),
                new ContainerPropertyInformation("CanIfPrivateSoftwareFilterType", EnumPropertyType.Definition, new[] { "/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfPrivateSoftwareFilterType"}),
                new ContainerPropertyInformation("CanIfSupportTTCAN", EnumPropertyType.Definition, new[] { "/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfSupportTTCAN"})};

        #region Explicit Interface Implementations
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference; 
            }
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description; 
            }
            set {
                base.Description = value; 
            }
        }
		#endregion

    }
}

#pragma warning restore 1591
