namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System;
    
    
    /// <summary>
    /// Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("SabDependencyOnModule")]
    [System.ComponentModel.DescriptionAttribute("Describes a module which must be provided by the simulation platform. For example, th" +
        "e V-ECU implementation might need the DsCAN API.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0CF48ACF-5777-433B-AA23-5C1E4DA9E064")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabDependencyOnModule")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Default)]
    public class SabDependencyOnModule : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ISabDependencyOnModule {
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumSabDependencyOnModuleName> _SabDependencyOnModuleName;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SabDependencyOnModuleRevision;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SabDependencyOnModule() {
            _init();
        }
        
        /// <summary>
        /// Constructor to create a container in the module's configuration data an
        /// d to insert it into the container hierarchy.
        /// </summary>
        /// <param name="parent">Containing Container or Module.</param>
        /// <param name="name">The outermost container shall use a name that matches the
        /// container definition.</param>
        public SabDependencyOnModule(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        /// <summary>
        /// The name of the module the V-ECU implementation relies on.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("SabDependencyOnModule")]
        [System.ComponentModel.DescriptionAttribute("The name of the module the V-ECU implementation relies on.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleName")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.implementsExternal)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumSabDependencyOnModuleName SabDependencyOnModuleName {
            get {
                return _SabDependencyOnModuleName.GetValue();
            }
            set {
                _SabDependencyOnModuleName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Describes the revision number of the dependent module.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("SabDependencyOnModule")]
        [System.ComponentModel.DescriptionAttribute("Describes the revision number of the dependent module.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleRe" +
            "vision")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.implementsExternal)]
        public string SabDependencyOnModuleRevision {
            get {
                return _SabDependencyOnModuleRevision.GetValue();
            }
            set {
                _SabDependencyOnModuleRevision.SetValue(value);
            }
        }
        
        private void _init() {
            _SabDependencyOnModuleName = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumSabDependencyOnModuleName>(this, "SabDependencyOnModuleName");
            _SabDependencyOnModuleRevision = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SabDependencyOnModuleRevision");
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                        "SabDependencyOnModuleName",
                        torneTec.CmnEcuConfigBaseServices.EnumPropertyType.implementsExternal,
                        new string[] {
                                "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleName"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                        "SabDependencyOnModuleRevision",
                        torneTec.CmnEcuConfigBaseServices.EnumPropertyType.implementsExternal,
                        new string[] {
                                "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleRe" +
                                    "vision"})};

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
