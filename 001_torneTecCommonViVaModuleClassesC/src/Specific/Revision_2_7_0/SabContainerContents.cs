namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    
    /// <summary>
    /// Describes the contents of the container.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [Category("SabContainerContents")]
    [Description("Describes the contents of the container.")]
    [UUID("DSECUC:99F740F8-A70B-4B15-BE50-862C4B355A53")]
    [ShortName("SabContainerContents")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents")]
    [ContainerType(EnumContainerType.MODULE_CONFIGURATION)]
    public class SabContainerContents : ContainerBase, ISabContainerContents, IModuleContainer
    {
        private Containers<SabDependencyOnModule, ISabDependencyOnModule> _SabDependencyOnModule;
        
        private Containers<SabContainedModule, ISabContainedModule> _SabContainedModule;
        
        
        public SabContainerContents()
            : base()
        {
            _init();
        }
        
        public SabContainerContents(IContainerHome parent, String name)
            : base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API.
        /// </summary>
        [Browsable(false)]
        [Category("SabDependencyOnModule")]
        [Description("Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API.")]
        [UUID("DSECUC:0CF48ACF-5777-433B-AA23-5C1E4DA9E064")]
        [ShortName("SabDependencyOnModule")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule")]
        [PropertyType(EnumPropertyType.CONTAINER_MULTIPLE)]
        public IContainers<ISabDependencyOnModule> SabDependencyOnModule
        {
            get
            {
                return _SabDependencyOnModule;
            }
        }
        
        /// <summary>
        /// Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here.
        /// </summary>
        [Browsable(false)]
        [Category("SabContainedModule")]
        [Description("Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here.")]
        [UUID("DSECUC:2C17243F-7C8B-4E70-9BE6-0B6EE4781BBC")]
        [ShortName("SabContainedModule")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule")]
        [PropertyType(EnumPropertyType.CONTAINER_MULTIPLE)]
        public IContainers<ISabContainedModule> SabContainedModule
        {
            get
            {
                return _SabContainedModule;
            }
        }
        
        private void _init()
        {
            this._SabDependencyOnModule = new Containers<SabDependencyOnModule, ISabDependencyOnModule>(this, false);
            this._SabContainedModule = new Containers<SabContainedModule, ISabContainedModule>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation("SabDependencyOnModule", EnumPropertyType.CONTAINER_MULTIPLE, new string[] {
                                "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule"}),
                    new ContainerPropertyInformation("SabContainedModule", EnumPropertyType.CONTAINER_MULTIPLE, new string[] {
                                "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule"}),
                };
        
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }
        
        String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        String IModuleContainer.Description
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
