using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// [Deprecated] Describes the contents of the container. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("SabContainerContents")]
    [global::System.ComponentModel.Description("[Deprecated] Describes the contents of the container. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
    [UUIDAttribute("DSECUC:99F740F8-A70B-4B15-BE50-862C4B355A53")]
    [ShortNameAttribute("SabContainerContents")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents")]
    [global::System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Element)]
    public class SabContainerContents : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISabContainerContents
    {
        /// <summary>
        /// Both child collections start empty, which is allowed here because their schema lower
        /// multiplicity is 0.
        /// </summary>
        private Containers<SabDependencyOnModule, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISabDependencyOnModule> _SabDependencyOnModule;
        private Containers<SabContainedModule, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISabContainedModule> _SabContainedModule;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SabContainerContents" /> class.
        /// </summary>
        public SabContainerContents()
            : base()
        {
            // Each constructor must call _init so that both collection getters return non-null
            // instances.
            _init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SabContainerContents" /> class.
        /// </summary>
        /// <param name="parent">The parent container.</param>
        /// <param name="name">The container name.</param>
        public SabContainerContents(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// [Deprecated] Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.
        /// </summary>
        [global::System.ComponentModel.Category("SabDependencyOnModule")]
        [global::System.ComponentModel.Description("[Deprecated] Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
        [UUIDAttribute("DSECUC:0CF48ACF-5777-433B-AA23-5C1E4DA9E064")]
        [ShortNameAttribute("SabDependencyOnModule")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule")]
        [PropertyTypeAttribute(EnumPropertyType.MultiContainer)]
        [global::System.ComponentModel.Browsable(false)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISabDependencyOnModule> SabDependencyOnModule
        {
            get
            {
                // Returns the owned collection. This container does not check for duplicate
                // entries.
                return this._SabDependencyOnModule;
            }
        }
        
        /// <summary>
        /// [Deprecated] Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.
        /// </summary>
        [global::System.ComponentModel.Category("SabContainedModule")]
        [global::System.ComponentModel.Description("[Deprecated] Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
        [UUIDAttribute("DSECUC:2C17243F-7C8B-4E70-9BE6-0B6EE4781BBC")]
        [ShortNameAttribute("SabContainedModule")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule")]
        [PropertyTypeAttribute(EnumPropertyType.MultiContainer)]
        [global::System.ComponentModel.Browsable(false)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISabContainedModule> SabContainedModule
        {
            get
            {
                // This is the same collection instance on every call. Callers change it in place.
                return this._SabContainedModule;
            }
        }
        
        /// <summary>
        /// Initializes the class
        /// </summary>
        private void _init()
        {
            // Each collection receives this as its owner, so children added to either list are
            // tied to this container.
            this._SabDependencyOnModule = new Containers<SabDependencyOnModule, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISabDependencyOnModule>(this, false);
            this._SabContainedModule = new Containers<SabContainedModule, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISabContainedModule>(this, false);
        }





        /// <inheritdoc/>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return _propertyInformation;
        }

        /// <summary>
        /// Entry names and paths must match the two collection properties exactly, or any lookup by
        /// name will break.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] _propertyInformation =
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
            {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SabDependencyOnModule", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultiContainer, new string[]{ "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule" }),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SabContainedModule", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultiContainer, new string[]{ "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule" })
            };

        /// <summary>
        /// Forwarding to the base class keeps naming rules identical whether a caller goes through
        /// the interface or the class.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
