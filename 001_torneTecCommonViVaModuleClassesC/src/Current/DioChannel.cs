#pragma warning disable 108, 109

namespace torneTec.Common.ViVaModuleClasses.Classes.Current {
    using System;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("DioChannel")]
    [System.ComponentModel.DescriptionAttribute("Configuration of an individual DIO channel.")]
    [UUIDAttribute("DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
    [ShortNameAttribute("DioChannel")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Static)]
    public class DioChannel : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IDioChannel {
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[4] {
                new ContainerPropertyInformation("DioChannelId", EnumPropertyType.Parameter, new string[1] {"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId"}),
                new ContainerPropertyInformation("DioDirection", EnumPropertyType.Parameter, new string[1] {"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection"}),
                new ContainerPropertyInformation("DioInitValue", EnumPropertyType.Parameter, new string[1] {"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue"}),
                new ContainerPropertyInformation("DioRefDapSignal", EnumPropertyType.ContainerRef, new string[1] {"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal"})};
        
        private Parameter<System.Int64> _DioChannelId;
        
        private Parameter<EnumDioDirection> _DioDirection;
        
        private Parameter<EnumDioInitValue> _DioInitValue;
        
        private Parameter<System.String> _DioRefDapSignal;
        
        public DioChannel() {
            this._init();
        }
        
        public DioChannel(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        [System.ComponentModel.CategoryAttribute("DioChannel")]
        [System.ComponentModel.DescriptionAttribute("Channel Id of the DIO channel. This value will be assigned to the symbolic names.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public System.Int64 DioChannelId {
            get {
                return this._DioChannelId.GetValue();
            }
            set {
                this._DioChannelId.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("DioChannel")]
        [System.ComponentModel.DescriptionAttribute("Describes the direction of the Dio channel is used as an input or output, e.g. Input, or O" +
            "utput")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("torneTec")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumDioDirection DioDirection {
            get {
                return this._DioDirection.GetValue();
            }
            set {
                this._DioDirection.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("DioChannel")]
        [System.ComponentModel.DescriptionAttribute("Specification of the value to which the channel is initialised. Init value can be either " +
            "STD_HIGH, or STD_LOW ")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("torneTec")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumDioInitValue DioInitValue {
            get {
                return this._DioInitValue.GetValue();
            }
            set {
                this._DioInitValue.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("DioChannel")]
        [System.ComponentModel.DescriptionAttribute("Reference to the Dap signal for the creation of the in- and outports of the V-ECU  ")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("torneTec")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.ContainerRef)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String DioRefDapSignal {
            get {
                return this._DioRefDapSignal.GetValue();
            }
            set {
                this._DioRefDapSignal.SetValue(value);
            }
        }
        
        private void _init() {
            this._DioChannelId = new Parameter<System.Int64>(this, "DioChannelId");
            this._DioDirection = new Parameter<EnumDioDirection>(this, "DioDirection");
            this._DioInitValue = new Parameter<EnumDioInitValue>(this, "DioInitValue");
            this._DioRefDapSignal = new Parameter<System.String>(this, "DioRefDapSignal");
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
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
#pragma warning restore 108, 109
