namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

    [UUID("DSECUC:99F740F8-A70B-4B15-BE50-862C4B355A53")]
    [ShortName("SabContainerContents")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents")]
    [ContainerType(EnumContainerType.Implementation)]
    [Browsable(false)]
    [Category("SabContainerContents")]
    [Description("[Deprecated] Describes the contents of the container. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class SabContainerContents : ContainerBase, ISabContainerContents
    {
        private Containers<
            SabDependencyOnModule, ISabDependencyOnModule
        > _SabDependencyOnModule;

        private Containers<
            SabContainedModule, ISabContainedModule
        > _SabContainedModule;

        public SabContainerContents()
            : base()
        {
            _init();
        }

        public SabContainerContents(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        [Category("SabDependencyOnModule")]
        [Description("[Deprecated] Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
        [UUID("DSECUC:0CF48ACF-5777-433B-AA23-5C1E4DA9E064")]
        [ShortName("SabDependencyOnModule")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<ISabDependencyOnModule> SabDependencyOnModule
        {
            get { return _SabDependencyOnModule; }
        }

        [Category("SabContainedModule")]
        [Description("[Deprecated] Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
        [UUID("DSECUC:2C17243F-7C8B-4E70-9BE6-0B6EE4781BBC")]
        [ShortName("SabContainedModule")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<ISabContainedModule> SabContainedModule
        {
            get { return _SabContainedModule; }
        }

        private void _init()
        {
            _SabDependencyOnModule = new Containers<SabDependencyOnModule, ISabDependencyOnModule>(this, false);
            _SabContainedModule = new Containers<SabContainedModule, ISabContainedModule>(this, false);
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static private ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("SabDependencyOnModule", EnumPropertyType.Container, new string[] {
                "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule",
            }),
            new ContainerPropertyInformation("SabContainedModule", EnumPropertyType.Container, new string[] {
                "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule",
            }),
        };

        #region IModuleContainer

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description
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

        #endregion
    }
}
