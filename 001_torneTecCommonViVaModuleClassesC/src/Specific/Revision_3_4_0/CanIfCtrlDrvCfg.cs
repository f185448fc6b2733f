namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0 {
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("CanIfCtrlDrvCfg")]
    [DescriptionAttribute("Configuration parameters for all the underlying CAN Driver modules are aggregated un" +
        "der this container. For each CAN Driver module a seperate instance of this cont" +
        "ainer has to be provided.")]
    [UUIDAttribute("DSECUC:9f06f9b0-28f4-47a1-8b9c-3569b0b4e5ab")]
    [ShortNameAttribute("CanIfCtrlDrvCfg")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Multiplicity)]
    public class CanIfCtrlDrvCfg : ContainerBase, ICanIfCtrlDrvCfg, IModuleContainer {
        
        private Parameter<string> _CanIfCtrlDrvInitHohConfigRef;
        
        private Parameter<string> _CanIfCtrlDrvNameRef;
        
        private Containers<CanIfCtrlCfg, ICanIfCtrlCfg> _CanIfCtrlCfg;
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanIfCtrlDrvInitHohConfigRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlDrvInitHohConfigRef"}),
                new ContainerPropertyInformation("CanIfCtrlDrvNameRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlDrvNameRef"}),
                new ContainerPropertyInformation("CanIfCtrlCfg", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg"})};
        
        public CanIfCtrlDrvCfg() {
            _init();
        }
        
        public CanIfCtrlDrvCfg(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        [CategoryAttribute("CanIfCtrlDrvCfg")]
        [DescriptionAttribute("Reference to the Init Hoh Configuration")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlDrvInitHohConfigRef")]
        [ParameterTypeAttribute(EnumParameterType.SymbolicNameReference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfInitCfg/CanIfInitHohCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfCtrlDrvInitHohConfigRef {
            get {
                return _CanIfCtrlDrvInitHohConfigRef.GetValue();
            }
            set {
                _CanIfCtrlDrvInitHohConfigRef.SetValue(value);
            }
        }
        
        [CategoryAttribute("CanIfCtrlDrvCfg")]
        [DescriptionAttribute("CAN Interface Driver Reference.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlDrvNameRef")]
        [ParameterTypeAttribute(EnumParameterType.SymbolicNameReference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfCtrlDrvNameRef {
            get {
                return _CanIfCtrlDrvNameRef.GetValue();
            }
            set {
                _CanIfCtrlDrvNameRef.SetValue(value);
            }
        }
        
        [CategoryAttribute("CanIfCtrlCfg")]
        [DescriptionAttribute("This container contains the configuration (parameters) of an adressed CAN control" +
            "ler by an underlying CAN Driver module. This container is configurable per CAN" +
            " controller.")]
        [UUIDAttribute("DSECUC:26aa2f8b-36b1-4832-9837-a7a62f6c4a03")]
        [ShortNameAttribute("CanIfCtrlCfg")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IContainers<ICanIfCtrlCfg> CanIfCtrlCfg {
            get {
                return _CanIfCtrlCfg;
            }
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
        
        private void _init() {
            this._CanIfCtrlDrvInitHohConfigRef = new Parameter<string>(this, "CanIfCtrlDrvInitHohConfigRef");
            this._CanIfCtrlDrvNameRef = new Parameter<string>(this, "CanIfCtrlDrvNameRef");
            this._CanIfCtrlCfg = new Containers<CanIfCtrlCfg, ICanIfCtrlCfg>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
    }
}
