using System.Collections.Generic;

using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>[Deprecated] Describes the contents of the container. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SabContainerContents"), Description("[Deprecated] Describes the contents of the container. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
    [UUID("DSECUC:99F740F8-A70B-4B15-BE50-862C4B355A53")]
    [ShortName("SabContainerContents"), LowerMultiplicity("0"), UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents"), Browsable(false), ContainerType(EnumContainerType.Arxml)]
    public class SabContainerContents : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ISabContainerContents
    {
        #region Private Fields
        private Containers<SabDependencyOnModule, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ISabDependencyOnModule> _SabDependencyOnModule;
        private Containers<SabContainedModule, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ISabContainedModule> _SabContainedModule;
        #endregion
        #region Constructors
          public SabContainerContents() { _init(); }
          public SabContainerContents(IContainerHome parent, string name) : base(parent,name) { _init();}
        #endregion

        #region Container
        /// <summary>[Deprecated] Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.</summary>
        [Category("SabDependencyOnModule"), Description("[Deprecated] Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
        [UUID("DSECUC:0CF48ACF-5777-433B-AA23-5C1E4DA9E064")]
        [ShortName("SabDependencyOnModule"), LowerMultiplicity("0"), UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule"), PropertyType(EnumPropertyType.Ref), Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ISabDependencyOnModule> SabDependencyOnModule { get { return _SabDependencyOnModule; } }
        
        /// <summary>[Deprecated] Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.</summary>
        [Category("SabContainedModule"), Description("[Deprecated] Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
        [UUID("DSECUC:2C17243F-7C8B-4E70-9BE6-0B6EE4781BBC")]
        [ShortName("SabContainedModule"), LowerMultiplicity("0"), UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule"), PropertyType(EnumPropertyType.Ref), Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ISabContainedModule> SabContainedModule { get { return _SabContainedModule; } }
        #endregion
        #region Initialization
        private void _init()
        {
            #region Container
            _SabDependencyOnModule = new Containers<SabDependencyOnModule, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ISabDependencyOnModule>(this, false);
            _SabContainedModule = new Containers<SabContainedModule, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ISabContainedModule>(this, false);
            #endregion
        }
        #endregion
        #region Private Properties Information
         public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation;}
         private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
          {
            new ContainerPropertyInformation("SabDependencyOnModule",EnumPropertyType.Ref, new string[] { "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule"} ),
            new ContainerPropertyInformation("SabContainedModule",EnumPropertyType.Ref, new string[] { "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule"} )
          };
        #endregion

         #region IModuleContainer Explicit Interface Implementation
         void IModuleContainer.SetName(string name) { base.SetName(name); }
         bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
         string IModuleContainer.DefinitionReference{ get { return base.DefinitionReference; } }
         string IModuleContainer.Description { get { return base.Description;} set { base.Description = value; } }
         #endregion
    }
}
