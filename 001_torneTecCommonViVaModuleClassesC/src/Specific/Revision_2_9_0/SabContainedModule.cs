namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System;
    
    
    /// <summary>
    /// Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("SabContainedModule")]
    [System.ComponentModel.DescriptionAttribute("Describes a module which is contained in the V-ECU implementation code. These module" +
        "s must not be provided by the simulation platform. For example, it does not add " +
        "an own XCP service, if the Xcp module is listed here. Only the modules which are" +
        " relevant for the interface to the simulation platform need to be described here" +
        ".")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2C17243F-7C8B-4E70-9BE6-0B6EE4781BBC")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabContainedModule")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Default)]
    public class SabContainedModule : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ISabContainedModule {
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumSabContainedModuleName> _SabContainedModuleName;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SabContainedModuleRevision;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SabContainedModule() {
            _init();
        }
        
        /// <summary>
        /// Constructor to create a container in the module's configuration data an
        /// d to insert it into the container hierarchy.
        /// </summary>
        /// <param name="parent">Containing Container or Module.</param>
        /// <param name="name">The outermost container shall use a name that matches the
        /// container definition.</param>
        public SabContainedModule(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        /// <summary>
        /// Name of the contained module.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("SabContainedModule")]
        [System.ComponentModel.DescriptionAttribute("Name of the contained module.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleNam" +
            "e")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.implementsExternal)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumSabContainedModuleName SabContainedModuleName {
            get {
                return _SabContainedModuleName.GetValue();
            }
            set {
                _SabContainedModuleName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Describes the revision number of the contained module.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("SabContainedModule")]
        [System.ComponentModel.DescriptionAttribute("Describes the revision number of the contained module.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleRev" +
            "ision")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.implementsExternal)]
        public string SabContainedModuleRevision {
            get {
                return _SabContainedModuleRevision.GetValue();
            }
            set {
                _SabContainedModuleRevision.SetValue(value);
            }
        }
        
        private void _init() {
            _SabContainedModuleName = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumSabContainedModuleName>(this, "SabContainedModuleName");
            _SabContainedModuleRevision = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SabContainedModuleRevision");
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                        "SabContainedModuleName",
                        torneTec.CmnEcuConfigBaseServices.EnumPropertyType.implementsExternal,
                        new string[] {
                                "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleName"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                        "SabContainedModuleRevision",
                        torneTec.CmnEcuConfigBaseServices.EnumPropertyType.implementsExternal,
                        new string[] {
                                "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleRev" +
                                    "ision"})};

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
