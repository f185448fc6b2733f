#pragma warning disable 108, 109

namespace torneTec.Common.ViVaModuleClasses.Classes.Current {
    using System;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("DioPort")]
    [System.ComponentModel.DescriptionAttribute("Configuration of individual DIO ports, consisting of channels and possible channel groups.")]
    [UUIDAttribute("DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
    [ShortNameAttribute("DioPort")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Static)]
    public class DioPort : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IDioPort {
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[3] {
                new ContainerPropertyInformation("DioPortId", EnumPropertyType.Parameter, new string[1] {"/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId"}),
                new ContainerPropertyInformation("DioChannel", EnumPropertyType.Containers, new string[1] {"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel"}),
                new ContainerPropertyInformation("DioChannelGroup", EnumPropertyType.Containers, new string[1] {"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup"})};
        
        private Parameter<System.Int64> _DioPortId;
        
        private Containers<DioChannel, IDioChannel> _DioChannel;
        
        private Containers<DioChannelGroup, IDioChannelGroup> _DioChannelGroup;
        
        public DioPort() {
            this._init();
        }
        
        public DioPort(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        [System.ComponentModel.CategoryAttribute("DioPort")]
        [System.ComponentModel.DescriptionAttribute("Numeric identifier of the DIO port. Not all MCU ports may be used for DIO, thus there may be " +
            "gaps in the list of all IDs. This value will be")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public System.Int64 DioPortId {
            get {
                return this._DioPortId.GetValue();
            }
            set {
                this._DioPortId.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("DioChannel")]
        [System.ComponentModel.DescriptionAttribute("Configuration of an individual DIO channel.")]
        [UUIDAttribute("DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
        [ShortNameAttribute("DioChannel")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel")]
        [PropertyTypeAttribute(EnumPropertyType.Containers)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IDioChannel> DioChannel {
            get {
                return this._DioChannel;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("DioChannelGroup")]
        [System.ComponentModel.DescriptionAttribute("Definition and configuration of DIO channel groups. A channel group represents several ad" +
            "joining DIO channels represented by a logical group.")]
        [UUIDAttribute("DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462")]
        [ShortNameAttribute("DioChannelGroup")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup")]
        [PropertyTypeAttribute(EnumPropertyType.Containers)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IDioChannelGroup> DioChannelGroup {
            get {
                return this._DioChannelGroup;
            }
        }
        
        private void _init() {
            this._DioPortId = new Parameter<System.Int64>(this, "DioPortId");
            this._DioChannel = new Containers<DioChannel, IDioChannel>(this, false);
            this._DioChannelGroup = new Containers<DioChannelGroup, IDioChannelGroup>(this, false);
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
