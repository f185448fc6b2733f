namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    
    /// <summary>
    /// Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [Category("SabContainedModule")]
    [Description("Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here.")]
    [UUID("DSECUC:2C17243F-7C8B-4E70-9BE6-0B6EE4781BBC")]
    [ShortName("SabContainedModule")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule")]
    [ContainerType(EnumContainerType.MODULE_CONFIGURATION)]
    public class SabContainedModule : ContainerBase, ISabContainedModule, IModuleContainer
    {
        private Parameter<EnumSabContainedModuleName> _SabContainedModuleName;
        
        private Parameter<String> _SabContainedModuleRevision;
        
        
        public SabContainedModule()
            : base()
        {
            _init();
        }
        
        public SabContainedModule(IContainerHome parent, String name)
            : base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Name of the contained module.
        /// </summary>
        [Category("SabContainedModule")]
        [Description("Name of the contained module.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleName")]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public EnumSabContainedModuleName SabContainedModuleName
        {
            get
            {
                return _SabContainedModuleName.GetValue();
            }
            set
            {
                _SabContainedModuleName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Describes the revision number of the contained module.
        /// </summary>
        [Category("SabContainedModule")]
        [Description("Describes the revision number of the contained module.")]
        [DefaultValue("")]
        [Origin("")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleRevision")]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public String SabContainedModuleRevision
        {
            get
            {
                return _SabContainedModuleRevision.GetValue();
            }
            set
            {
                _SabContainedModuleRevision.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._SabContainedModuleName = new Parameter<EnumSabContainedModuleName>(this, "SabContainedModuleName");
            this._SabContainedModuleRevision = new Parameter<String>(this, "SabContainedModuleRevision");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation("SabContainedModuleName", EnumPropertyType.ATTRIBUTE, new string[] {
                                "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleName"}),
                    new ContainerPropertyInformation("SabContainedModuleRevision", EnumPropertyType.ATTRIBUTE, new string[] {
                                "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleRevision"}),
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
