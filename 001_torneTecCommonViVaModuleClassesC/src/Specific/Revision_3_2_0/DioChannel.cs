namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0 {
    using System;
    using System.ComponentModel;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleClasses;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("DioChannel")]
    [System.ComponentModel.DescriptionAttribute("Configuration of an individual DIO channel.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioChannel")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Single)]
    public class DioChannel : ContainerBase, IDioChannel {
        private Parameter<long> _DioChannelId;
        private Parameter<EnumDioDirection> _DioDirection;
        private Parameter<EnumDioInitValue> _DioInitValue;
        private Parameter<string> _DioRefDapSignal;
        public DioChannel() {
            _init();
        }
        public DioChannel(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        [System.ComponentModel.CategoryAttribute("DioChannel")]
        [System.ComponentModel.DescriptionAttribute("Channel Id of the DIO channel. This value will be assigned to the symbolic names.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long DioChannelId {
            get {
                return this._DioChannelId.GetValue();
            }
            set {
                this._DioChannelId.SetValue(value);
            }
        }
        [System.ComponentModel.CategoryAttribute("DioChannel")]
        [System.ComponentModel.DescriptionAttribute("Describes the direction of the Dio channel is used as an input or output, e.g. Inpu" +
            "t, or Output")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("torneTec")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumDioDirection DioDirection {
            get {
                return this._DioDirection.GetValue();
            }
            set {
                this._DioDirection.SetValue(value);
            }
        }
        [System.ComponentModel.CategoryAttribute("DioChannel")]
        [System.ComponentModel.DescriptionAttribute("Specification of the value to which the channel is initialised. Init value can be eit" +
            "her STD_HIGH, or STD_LOW ")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("torneTec")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumDioInitValue DioInitValue {
            get {
                return this._DioInitValue.GetValue();
            }
            set {
                this._DioInitValue.SetValue(value);
            }
        }
        [System.ComponentModel.CategoryAttribute("DioChannel")]
        [System.ComponentModel.DescriptionAttribute("Reference to the Dap signal for the creation of the in- and outports of the V-ECU  " +
            "")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("torneTec")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string DioRefDapSignal {
            get {
                return this._DioRefDapSignal.GetValue();
            }
            set {
                this._DioRefDapSignal.SetValue(value);
            }
        }
        private void _init() {
            this._DioChannelId = new Parameter<long>(((IContainerHome)(this)), "DioChannelId");
            this._DioDirection = new Parameter<EnumDioDirection>(((IContainerHome)(this)), "DioDirection");
            this._DioInitValue = new Parameter<EnumDioInitValue>(((IContainerHome)(this)), "DioInitValue");
            this._DioRefDapSignal = new Parameter<string>(((IContainerHome)(this)), "DioRefDapSignal");
        }
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DioChannelId", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId"}),
                new ContainerPropertyInformation("DioDirection", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection"}),
                new ContainerPropertyInformation("DioInitValue", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue"}),
                new ContainerPropertyInformation("DioRefDapSignal", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal"})};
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
    }
}
