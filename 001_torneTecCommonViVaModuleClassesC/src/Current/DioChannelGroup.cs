#pragma warning disable 108, 109

namespace torneTec.Common.ViVaModuleClasses.Classes.Current {
    using System;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("DioChannelGroup")]
    [System.ComponentModel.DescriptionAttribute("Definition and configuration of DIO channel groups. A channel group represents several adjoining DIO channels represented by a logical group.")]
    [UUIDAttribute("DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462")]
    [ShortNameAttribute("DioChannelGroup")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Static)]
    public class DioChannelGroup : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IDioChannelGroup {
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[3] {
                new ContainerPropertyInformation("DioChannelGroupIdentification", EnumPropertyType.Parameter, new string[1] {"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentification"}),
                new ContainerPropertyInformation("DioPortMask", EnumPropertyType.Parameter, new string[1] {"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask"}),
                new ContainerPropertyInformation("DioPortOffset", EnumPropertyType.Parameter, new string[1] {"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset"})};
        
        private Parameter<System.String> _DioChannelGroupIdentification;
        
        private Parameter<System.Int64> _DioPortMask;
        
        private Parameter<System.Int64> _DioPortOffset;
        
        public DioChannelGroup() {
            this._init();
        }
        
        public DioChannelGroup(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        [System.ComponentModel.CategoryAttribute("DioChannelGroup")]
        [System.ComponentModel.DescriptionAttribute("The DIO channel group is identified in DIO API by a pointer to a data structure (of type Dio" +
            "_ChannelGroupType). That data structure contains the channel group information.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentification")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public System.String DioChannelGroupIdentification {
            get {
                return this._DioChannelGroupIdentification.GetValue();
            }
            set {
                this._DioChannelGroupIdentification.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("DioChannelGroup")]
        [System.ComponentModel.DescriptionAttribute("This shall be the mask which defines the positions of the channel")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public System.Int64 DioPortMask {
            get {
                return this._DioPortMask.GetValue();
            }
            set {
                this._DioPortMask.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("DioChannelGroup")]
        [System.ComponentModel.DescriptionAttribute("The position of the Channel Group on the port, counted")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("31")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public System.Int64 DioPortOffset {
            get {
                return this._DioPortOffset.GetValue();
            }
            set {
                this._DioPortOffset.SetValue(value);
            }
        }
        
        private void _init() {
            this._DioChannelGroupIdentification = new Parameter<System.String>(this, "DioChannelGroupIdentification");
            this._DioPortMask = new Parameter<System.Int64>(this, "DioPortMask");
            this._DioPortOffset = new Parameter<System.Int64>(this, "DioPortOffset");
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
