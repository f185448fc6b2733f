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
    [System.ComponentModel.CategoryAttribute("DioChannelGroup")]
    [System.ComponentModel.DescriptionAttribute("Definition and configuration of DIO channel groups. A channel group represents sev" +
        "eral adjoining DIO channels represented by a logical group.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioChannelGroup")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Single)]
    public class DioChannelGroup : ContainerBase, IDioChannelGroup {
        private Parameter<string> _DioChannelGroupIdentification;
        private Parameter<long> _DioPortMask;
        private Parameter<long> _DioPortOffset;
        public DioChannelGroup() {
            _init();
        }
        public DioChannelGroup(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        [System.ComponentModel.CategoryAttribute("DioChannelGroup")]
        [System.ComponentModel.DescriptionAttribute("The DIO channel group is identified in DIO API by a pointer to a data structure (of" +
            " type Dio_ChannelGroupType). That data structure contains the channel group inf" +
            "ormation.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentif" +
            "ication")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public string DioChannelGroupIdentification {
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
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long DioPortMask {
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
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("31")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long DioPortOffset {
            get {
                return this._DioPortOffset.GetValue();
            }
            set {
                this._DioPortOffset.SetValue(value);
            }
        }
        private void _init() {
            this._DioChannelGroupIdentification = new Parameter<string>(((IContainerHome)(this)), "DioChannelGroupIdentification");
            this._DioPortMask = new Parameter<long>(((IContainerHome)(this)), "DioPortMask");
            this._DioPortOffset = new Parameter<long>(((IContainerHome)(this)), "DioPortOffset");
        }
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DioChannelGroupIdentification", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentification"}),
                new ContainerPropertyInformation("DioPortMask", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask"}),
                new ContainerPropertyInformation("DioPortOffset", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset"})};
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
