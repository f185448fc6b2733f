using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// [Deprecated] Describes the contents of the container. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerType(EnumContainerType.Default)]
    [UUID("DSECUC:99F740F8-A70B-4B15-BE50-862C4B355A53")]
    [Category(@"SabContainerContents")]
    [Description(@"[Deprecated] Describes the contents of the container. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
    [ShortName(@"SabContainerContents")]
    [LowerMultiplicity(@"0")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Sab/SabContainerContents")]
    [Browsable(false)]
    public class SabContainerContents : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISabContainerContents
    {
        private Containers<SabDependencyOnModule, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISabDependencyOnModule> _SabDependencyOnModule;
        private Containers<SabContainedModule, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISabContainedModule> _SabContainedModule;
        
        /// <summary>
        /// Constructor for SabContainerContents.
        /// </summary>
        public SabContainerContents() :
            base()
        {
            this._init();
        }
        /// <summary>
        /// Constructor for SabContainerContents.
        /// </summary>
        /// <param name="parent">Name of the parent container</param>
        /// <param name="name">Name of this container</param>
        public SabContainerContents(IContainerHome parent, string name) :
            base(parent, name)
        {
            this._init();
        }
        /// <summary>
        /// [Deprecated] Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.
        /// </summary>
        [Category(@"SabDependencyOnModule")]
        [Description(@"[Deprecated] Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
        [UpperMultiplicity(@"")]
        [LowerMultiplicity(@"0")]
        [UUID("DSECUC:0CF48ACF-5777-433B-AA23-5C1E4DA9E064")]
        [ShortName(@"SabDependencyOnModule")]
        [DefinitionRef(@"/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISabDependencyOnModule> SabDependencyOnModule
        {
            get { return this._SabDependencyOnModule; }
        }
        /// <summary>
        /// [Deprecated] Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.
        /// </summary>
        [Category(@"SabContainedModule")]
        [Description(@"[Deprecated] Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
        [UpperMultiplicity(@"")]
        [LowerMultiplicity(@"0")]
        [UUID("DSECUC:2C17243F-7C8B-4E70-9BE6-0B6EE4781BBC")]
        [ShortName(@"SabContainedModule")]
        [DefinitionRef(@"/torneTec_Sim/Sab/SabContainerContents/SabContainedModule")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISabContainedModule> SabContainedModule
        {
            get { return this._SabContainedModule; }
        }
        /// <summary>
        /// Initialization of the SabContainerContents containers.
        /// </summary>
        private void _init()
        {
            this._SabDependencyOnModule = new Containers<SabDependencyOnModule, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISabDependencyOnModule>(this, false);
            this._SabContainedModule = new Containers<SabContainedModule, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISabContainedModule>(this, false);
        }
        /// <summary>
        /// Get the property information for the contained properties.
        /// </summary>
        /// <returns>
        /// List of property information.
        /// </returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("SabDependencyOnModule", EnumPropertyType.Container, new[] { "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule" }),
            new ContainerPropertyInformation("SabContainedModule", EnumPropertyType.Container, new[] { "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule" })};
        #region Implementation of IModuleContainer, because the CmnEcuConfigBaseServices-based classes are not allowed to publicly implement it
        /// <summary>
        /// This method is identical to SetName. It has to be implemented explicitly to fulfill the requirements of 
        /// IModuleContainer, but to hide the SetName-method from the iterface.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// This method is identical to CheckSetName. It has to be implemented explicitly to fulfill the requirements of 
        /// IModuleContainer, but to hide the CheckSetName-method from the iterface.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// This property is identical to DefinitionReference. It has to be implemented explicitly to fulfill the requirements of 
        /// IModuleContainer, but to hide the DefinitionReference-property from the iterface.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return this.DefinitionReference; }
        }
        /// <summary>
        /// This property is identical to Description. It has to be implemented explicitly to fulfill the requirements of 
        /// IModuleContainer, but to hide the Description-property from the iterface.
        /// </summary>
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
