namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("CanIf")]
    [System.ComponentModel.DescriptionAttribute("This container includes all necessary configuration sub-containers acco" +
        "rding the CAN Interface configuration structure.")]
    [UUIDAttribute("DSECUC:ee8396b7-493a-499a-936e-120d45052b7b")]
    [ShortNameAttribute("CanIf")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf")]
    [SupportedConfigVariantAttribute("VARIANT-LINK-TIME")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class CanIf : Module, ICanIf {
        
        private Containers<CanIfCtrlDrvCfg, ICanIfCtrlDrvCfg> _CanIfCtrlDrvCfg;
        
        private Container<CanIfDispatchCfg> _CanIfDispatchCfg;
        
        private Container<CanIfInitCfg> _CanIfInitCfg;
        
        private Container<CanIfPrivateCfg> _CanIfPrivateCfg;
        
        private Container<CanIfPublicCfg> _CanIfPublicCfg;
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanIfCtrlDrvCfg", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/CanIf/CanIfCtrlDrvCfg"}),
                new ContainerPropertyInformation("CanIfDispatchCfg", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/CanIf/CanIfDispatchCfg"}),
                new ContainerPropertyInformation("CanIfInitCfg", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg"}),
                new ContainerPropertyInformation("CanIfPrivateCfg", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPrivateCfg"}),
                new ContainerPropertyInformation("CanIfPublicCfg", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg"})};
        
        public CanIf(ModuleManager moduleManager) : 
                base(moduleManager) {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "/AUTOSAR/EcucDefs/CanIf";
            this.DefinitionReference = "/torneTec_Sim/CanIf";
            parameterDefinitionVersion = "3.4.0";
            this._CanIfCtrlDrvCfg = new Containers<CanIfCtrlDrvCfg, ICanIfCtrlDrvCfg>(this, false);
            this._CanIfDispatchCfg = new Container<CanIfDispatchCfg>(this);
            this._CanIfInitCfg = new Container<CanIfInitCfg>(this);
            this._CanIfPrivateCfg = new Container<CanIfPrivateCfg>(this);
            this._CanIfPublicCfg = new Container<CanIfPublicCfg>(this);
        }
        
        public override Type ImplementedInterface {
            get {
                return typeof(ICanIf);
            }
        }
        
        [CategoryAttribute("CanIfCtrlDrvCfg")]
        [DescriptionAttribute("Configuration parameters for all the underlying CAN Driver modules are aggregated un" +
            "der this container. For each CAN Driver module a seperate instance of this cont" +
            "ainer has to be provided.")]
        [UUIDAttribute("DSECUC:9f06f9b0-28f4-47a1-8b9c-3569b0b4e5ab")]
        [ShortNameAttribute("CanIfCtrlDrvCfg")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<ICanIfCtrlDrvCfg> CanIfCtrlDrvCfg {
            get {
                return this._CanIfCtrlDrvCfg;
            }
        }
        
        [CategoryAttribute("CanIfDispatchCfg")]
        [DescriptionAttribute("Callback functions provided by upper layer modules of the CanIf. The callback funct" +
            "ions defined in this container are common to all configured CAN Driver / CAN T" +
            "ransceiver Driver modules.")]
        [UUIDAttribute("DSECUC:52d24d08-009a-436a-9447-7dd6bfc13ef3")]
        [ShortNameAttribute("CanIfDispatchCfg")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchCfg")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public ICanIfDispatchCfg CanIfDispatchCfg {
            get {
                return this._CanIfDispatchCfg.Item;
            }
        }
        
        [CategoryAttribute("CanIfInitCfg")]
        [DescriptionAttribute("This container contains the init parameters of the CAN Interface.")]
        [UUIDAttribute("DSECUC:915a018f-6868-45ce-a96c-fa1c5fcc5469")]
        [ShortNameAttribute("CanIfInitCfg")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public ICanIfInitCfg CanIfInitCfg {
            get {
                return this._CanIfInitCfg.Item;
            }
        }
        
        [CategoryAttribute("CanIfPrivateCfg")]
        [DescriptionAttribute("This container contains the private configuration (parameters) of the CAN Interfac" +
            "e.")]
        [UUIDAttribute("DSECUC:8ea629b5-6b30-40e5-aa3e-382d95ee9295")]
        [ShortNameAttribute("CanIfPrivateCfg")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateCfg")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public ICanIfPrivateCfg CanIfPrivateCfg {
            get {
                return this._CanIfPrivateCfg.Item;
            }
        }
        
        [CategoryAttribute("CanIfPublicCfg")]
        [DescriptionAttribute("This container contains the public configuration (parameters) of the CAN Interface" +
            ".")]
        [UUIDAttribute("DSECUC:0207ccc4-e24d-4662-9d1f-6da8bbe10306")]
        [ShortNameAttribute("CanIfPublicCfg")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public ICanIfPublicCfg CanIfPublicCfg {
            get {
                return this._CanIfPublicCfg.Item;
            }
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
    }
}
