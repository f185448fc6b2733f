namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0 {
  
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("SabDependencyOnModule")]
    [System.ComponentModel.DescriptionAttribute("[Deprecated] Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0CF48ACF-5777-433B-AA23-5C1E4DA9E064")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabDependencyOnModule")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Default)]
    public class SabDependencyOnModule : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISabDependencyOnModule {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumSabDependencyOnModuleName> _SabDependencyOnModuleName;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SabDependencyOnModuleRevision;
        
        public SabDependencyOnModule() {
            _init();
        }
        
        public SabDependencyOnModule(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        [System.ComponentModel.CategoryAttribute("SabDependencyOnModule")]
        [System.ComponentModel.DescriptionAttribute("[Deprecated] The name of the module the V-ECU implementation relies on. This data is kept f" +
            "or backward compatibility and migration reasons. It will be removed in future rel" +
            "eases and is no longer evaluated by importing products.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModul" +
            "eName")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumSabDependencyOnModuleName SabDependencyOnModuleName {
            get {
                return this._SabDependencyOnModuleName.GetValue();
            }
            set {
                this._SabDependencyOnModuleName.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("SabDependencyOnModule")]
        [System.ComponentModel.DescriptionAttribute("[Deprecated] Describes the revision number of the dependent module. This data is kept" +
            " for backward compatibility and migration reasons. It will be removed in future " +
            "releases and is no longer evaluated by importing products.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModul" +
            "eRevision")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default)]
        public string SabDependencyOnModuleRevision {
            get {
                return this._SabDependencyOnModuleRevision.GetValue();
            }
            set {
                this._SabDependencyOnModuleRevision.SetValue(value);
            }
        }
        
        private void _init() {
            this._SabDependencyOnModuleName = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumSabDependencyOnModuleName>(this, "SabDependencyOnModuleName");
            this._SabDependencyOnModuleRevision = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SabDependencyOnModuleRevision");
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return _propertyInformation;
        }
        
        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] _propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SabDependencyOnModuleName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default, new string[] {
                            "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModul" +
                                "eName"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SabDependencyOnModuleRevision", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default, new string[] {
                            "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModul" +
                                "eRevision"})};
        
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

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("SabContainedModule")]
    [System.ComponentModel.DescriptionAttribute("[Deprecated] Describes a module which is contained in the V-ECU implementation code. These mo" +
        "dules must not be provided by the simulation platform. For example, it does not a" +
        "dd an own XCP service, if the Xcp module is listed here. Only the modules which a" +
        "re relevant for the interface to the simulation platform need to be described her" +
        "e. This data is kept for backward compatibility and migration reasons. It will be " +
        "removed in future releases and is no longer evaluated by importing products.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2C17243F-7C8B-4E70-9BE6-0B6EE4781BBC")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabContainedModule")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Default)]
    public class SabContainedModule : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISabContainedModule {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumSabContainedModuleName> _SabContainedModuleName;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SabContainedModuleRevision;
        
        public SabContainedModule() {
            _init();
        }
        
        public SabContainedModule(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        [System.ComponentModel.CategoryAttribute("SabContainedModule")]
        [System.ComponentModel.DescriptionAttribute("[Deprecated] Name of the contained module. This data is kept for backward compatibility" +
            " and migration reasons. It will be removed in future releases and is no longer e" +
            "valuated by importing products.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleNa" +
            "me")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumSabContainedModuleName SabContainedModuleName {
            get {
                return this._SabContainedModuleName.GetValue();
            }
            set {
                this._SabContainedModuleName.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("SabContainedModule")]
        [System.ComponentModel.DescriptionAttribute("[Deprecated] Describes the revision number of the contained module.  This data is kep" +
            "t for backward compatibility and migration reasons. It will be removed in future" +
            " releases and is no longer evaluated by importing products.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModule" +
            "Revision")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default)]
        public string SabContainedModuleRevision {
            get {
                return this._SabContainedModuleRevision.GetValue();
            }
            set {
                this._SabContainedModuleRevision.SetValue(value);
            }
        }
        
        private void _init() {
            this._SabContainedModuleName = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumSabContainedModuleName>(this, "SabContainedModuleName");
            this._SabContainedModuleRevision = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SabContainedModuleRevision");
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return _propertyInformation;
        }
        
        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] _propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SabContainedModuleName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default, new string[] {
                            "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModule" +
                                "Name"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SabContainedModuleRevision", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default, new string[] {
                            "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModule" +
                                "Revision"})};
        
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

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("Shu")]
    [System.ComponentModel.DescriptionAttribute("Configuration of the Sample and Hold Unit module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Shu")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Shu")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Shu : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IShu, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IShu_ShuConfigSet, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IShu_ShuGeneral {
        
        private torneTec.CmnEcuConfigBaseServices.Container<ShuConfigSet> _ShuConfigSet;
        
        private torneTec.CmnEcuConfigBaseServices.Container<ShuGeneral> _ShuGeneral;
        
        public Shu(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
                base(moduleManager) {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_Sim/Shu";
            this.parameterDefinitionVersion = "3.2.0";
            this._ShuConfigSet = new torneTec.CmnEcuConfigBaseServices.Container<ShuConfigSet>(this);
            this._ShuGeneral = new torneTec.CmnEcuConfigBaseServices.Container<ShuGeneral>(this);
        }
        
        public override System.Type ImplementedInterface {
            get {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IShu);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("ShuConfigSet")]
        [System.ComponentModel.DescriptionAttribute("This container includes the configuration parameters and sub containers of the jalreNor" +
            "ACE Shu module.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0ac9ff7b-bf5f-425c-91c1-3c28be705150")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ShuConfigSet")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Shu/ShuConfigSet")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IShuConfigSet ShuConfigSet {
            get {
                return this._ShuConfigSet.Item;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("ShuGeneral")]
        [System.ComponentModel.DescriptionAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ShuGeneral")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Shu/ShuGeneral")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IShuGeneral ShuGeneral {
            get {
                return this._ShuGeneral.Item;
            }
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return _propertyInformation;
        }
        
        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] _propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ShuConfigSet", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Shu/ShuConfigSet"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ShuGeneral", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Shu/ShuGeneral"})};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("ShuConfigSet")]
    [System.ComponentModel.DescriptionAttribute("This container includes the configuration parameters and sub containers of the torneTec Shu" +
        " module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0ac9ff7b-bf5f-425c-91c1-3c28be705150")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ShuConfigSet")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Shu/ShuConfigSet")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Default)]
    public class ShuConfigSet : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IShuConfigSet {
        
        private torneTec.CmnEcuConfigBaseServices.Containers<ShuChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IShuChannel> _ShuChannel;
        
        public ShuConfigSet() {
            _init();
        }
        
        public ShuConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        [System.ComponentModel.CategoryAttribute("ShuChannel")]
        [System.ComponentModel.DescriptionAttribute("Configuration of an individual Shu channel.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2c704f3d-97cc-48d6-8d1d-dcaec08ab9bf")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ShuChannel")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IShuChannel> ShuChannel {
            get {
                return this._ShuChannel;
            }
        }
        
        private void _init() {
            this._ShuChannel = new torneTec.CmnEcuConfigBaseServices.Containers<ShuChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IShuChannel>(this, false);
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return _propertyInformation;
        }
        
        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] _propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ShuChannel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Shu/ShuConfigSet/ShuChannel"})};
        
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

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}
