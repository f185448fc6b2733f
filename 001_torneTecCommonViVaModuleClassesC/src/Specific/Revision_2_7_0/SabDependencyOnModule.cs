namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    
    /// <summary>
    /// Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [Category("SabDependencyOnModule")]
    [Description("Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API.")]
    [UUID("DSECUC:0CF48ACF-5777-433B-AA23-5C1E4DA9E064")]
    [ShortName("SabDependencyOnModule")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule")]
    [ContainerType(EnumContainerType.MODULE_CONFIGURATION)]
    public class SabDependencyOnModule : ContainerBase, ISabDependencyOnModule, IModuleContainer
    {
        private Parameter<EnumSabDependencyOnModuleName> _SabDependencyOnModuleName;
        
        private Parameter<String> _SabDependencyOnModuleRevision;
        
        
        public SabDependencyOnModule()
            : base()
        {
            _init();
        }
        
        public SabDependencyOnModule(IContainerHome parent, String name)
            : base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// The name of the module the V-ECU implementation relies on.
        /// </summary>
        [Category("SabDependencyOnModule")]
        [Description("The name of the module the V-ECU implementation relies on.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleName")]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public EnumSabDependencyOnModuleName SabDependencyOnModuleName
        {
            get
            {
                return _SabDependencyOnModuleName.GetValue();
            }
            set
            {
                _SabDependencyOnModuleName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Describes the revision number of the dependent module.
        /// </summary>
        [Category("SabDependencyOnModule")]
        [Description("Describes the revision number of the dependent module.")]
        [DefaultValue("")]
        [Origin("")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleRevision")]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public String SabDependencyOnModuleRevision
        {
            get
            {
                return _SabDependencyOnModuleRevision.GetValue();
            }
            set
            {
                _SabDependencyOnModuleRevision.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._SabDependencyOnModuleName = new Parameter<EnumSabDependencyOnModuleName>(this, "SabDependencyOnModuleName");
            this._SabDependencyOnModuleRevision = new Parameter<String>(this, "SabDependencyOnModuleRevision");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation("SabDependencyOnModuleName", EnumPropertyType.ATTRIBUTE, new string[] {
                                "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleName"}),
                    new ContainerPropertyInformation("SabDependencyOnModuleRevision", EnumPropertyType.ATTRIBUTE, new string[] {
                                "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleRevision"}),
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
