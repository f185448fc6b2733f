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
    [System.ComponentModel.CategoryAttribute("DioPort")]
    [System.ComponentModel.DescriptionAttribute("Configuration of individual DIO ports, consisting of channels and possible channel groups.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioPort")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Single)]
    public class DioPort : ContainerBase, IDioPort {
        private Parameter<long> _DioPortId;
        private Containers<DioChannel, IDioChannel> _DioChannel;
        private Containers<DioChannelGroup, IDioChannelGroup> _DioChannelGroup;
        public DioPort() {
            _init();
        }
        public DioPort(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        [System.ComponentModel.CategoryAttribute("DioPort")]
        [System.ComponentModel.DescriptionAttribute("Numeric identifier of the DIO port. Not all MCU ports may be used for DIO, thus there" +
            " may be gaps in the list of all IDs. This value will be")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long DioPortId {
            get {
                return this._DioPortId.GetValue();
            }
            set {
                this._DioPortId.SetValue(value);
            }
        }
        [System.ComponentModel.CategoryAttribute("DioChannel")]
        [System.ComponentModel.DescriptionAttribute("Configuration of an individual DIO channel.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioChannel")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<IDioChannel> DioChannel {
            get {
                return this._DioChannel;
            }
        }
        [System.ComponentModel.CategoryAttribute("DioChannelGroup")]
        [System.ComponentModel.DescriptionAttribute("Definition and configuration of DIO channel groups. A channel group represents sev" +
            "eral adjoining DIO channels represented by a logical group.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioChannelGroup")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<IDioChannelGroup> DioChannelGroup {
            get {
                return this._DioChannelGroup;
            }
        }
        private void _init() {
            this._DioPortId = new Parameter<long>(((IContainerHome)(this)), "DioPortId");
            this._DioChannel = new Containers<DioChannel, IDioChannel>(((IContainerHome)(this)), false);
            this._DioChannelGroup = new Containers<DioChannelGroup, IDioChannelGroup>(((IContainerHome)(this)), false);
        }
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DioPortId", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId"}),
                new ContainerPropertyInformation("DioChannel", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel"}),
                new ContainerPropertyInformation("DioChannelGroup", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup"})};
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
