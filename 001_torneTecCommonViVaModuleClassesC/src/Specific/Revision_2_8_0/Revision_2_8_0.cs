namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    /// <summary>
    /// Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API.
    /// </summary>
    [UUID("DSECUC:0CF48ACF-5777-433B-AA23-5C1E4DA9E064")]
    [ShortName("SabDependencyOnModule")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Other)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SabDependencyOnModule")]
    [Description("Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API.")]
    public class SabDependencyOnModule : ContainerBase, ISabDependencyOnModule
    {
        private Parameter<EnumSabDependencyOnModuleName> _SabDependencyOnModuleName;
        private Parameter<System.String> _SabDependencyOnModuleRevision;
        public SabDependencyOnModule()
        {
            this._init();
        }
        public SabDependencyOnModule(IContainerHome parent, System.String name) : 
                base(parent, name)
        {
            this._init();
        }
        /// <summary>
        /// The name of the module the V-ECU implementation relies on.
        /// </summary>
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleName")]
        [ParameterType(EnumParameterType.ENUMERATION_PARAM)]
        [PropertyType(EnumPropertyType.UserDefinedParameterProperty)]
        [Category("SabDependencyOnModule")]
        [Description("The name of the module the V-ECU implementation relies on.")]
        [DefaultValue("")]
        public EnumSabDependencyOnModuleName SabDependencyOnModuleName
        {
            get
            {
                return this._SabDependencyOnModuleName.GetValue();
            }
            set
            {
                this._SabDependencyOnModuleName.SetValue(value);
            }
        }
        /// <summary>
        /// Describes the revision number of the dependent module.
        /// </summary>
        [Origin("")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleRevision")]
        [ParameterType(EnumParameterType.STRING_PARAM)]
        [PropertyType(EnumPropertyType.UserDefinedParameterProperty)]
        [Category("SabDependencyOnModule")]
        [Description("Describes the revision number of the dependent module.")]
        [DefaultValue("")]
        public System.String SabDependencyOnModuleRevision
        {
            get
            {
                return this._SabDependencyOnModuleRevision.GetValue();
            }
            set
            {
                this._SabDependencyOnModuleRevision.SetValue(value);
            }
        }
        private void _init()
        {
            this._SabDependencyOnModuleName = new Parameter<EnumSabDependencyOnModuleName>(this, "SabDependencyOnModuleName");
            this._SabDependencyOnModuleRevision = new Parameter<System.String>(this, "SabDependencyOnModuleRevision");
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
                            new ContainerPropertyInformation("SabDependencyOnModuleName", EnumPropertyType.UserDefinedParameterProperty, new string[]{"/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleName"}), 
                            new ContainerPropertyInformation("SabDependencyOnModuleRevision", EnumPropertyType.UserDefinedParameterProperty, new string[]{"/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleRevision"})};
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #region IModuleContainer methods

        void IModuleContainer.SetName(System.String name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(System.String name)
        {
            return base.CheckSetName(name);
        }

        System.String IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        System.String IModuleContainer.Description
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

    /// <summary>
    /// Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here.
    /// </summary>
    [UUID("DSECUC:2C17243F-7C8B-4E70-9BE6-0B6EE4781BBC")]
    [ShortName("SabContainedModule")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Other)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SabContainedModule")]
    [Description("Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here.")]
    public class SabContainedModule : ContainerBase, ISabContainedModule
    {
        private Parameter<EnumSabContainedModuleName> _SabContainedModuleName;
        private Parameter<System.String> _SabContainedModuleRevision;
        public SabContainedModule()
        {
            this._init();
        }
        public SabContainedModule(IContainerHome parent, System.String name) : 
                base(parent, name)
        {
            this._init();
        }
        /// <summary>
        /// Name of the contained module.
        /// </summary>
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleName")]
        [ParameterType(EnumParameterType.ENUMERATION_PARAM)]
        [PropertyType(EnumPropertyType.UserDefinedParameterProperty)]
        [Category("SabContainedModule")]
        [Description("Name of the contained module.")]
        [DefaultValue("")]
        public EnumSabContainedModuleName SabContainedModuleName
        {
            get
            {
                return this._SabContainedModuleName.GetValue();
            }
            set
            {
                this._SabContainedModuleName.SetValue(value);
            }
        }
        /// <summary>
        /// Describes the revision number of the contained module.
        /// </summary>
        [Origin("")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleRevision")]
        [ParameterType(EnumParameterType.STRING_PARAM)]
        [PropertyType(EnumPropertyType.UserDefinedParameterProperty)]
        [Category("SabContainedModule")]
        [Description("Describes the revision number of the contained module.")]
        [DefaultValue("")]
        public System.String SabContainedModuleRevision
        {
            get
            {
                return this._SabContainedModuleRevision.GetValue();
            }
            set
            {
                this._SabContainedModuleRevision.SetValue(value);
            }
        }
        private void _init()
        {
            this._SabContainedModuleName = new Parameter<EnumSabContainedModuleName>(this, "SabContainedModuleName");
            this._SabContainedModuleRevision = new Parameter<System.String>(this, "SabContainedModuleRevision");
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
                            new ContainerPropertyInformation("SabContainedModuleName", EnumPropertyType.UserDefinedParameterProperty, new string[]{"/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleName"}), 
                            new ContainerPropertyInformation("SabContainedModuleRevision", EnumPropertyType.UserDefinedParameterProperty, new string[]{"/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleRevision"})};
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #region IModuleContainer methods

        void IModuleContainer.SetName(System.String name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(System.String name)
        {
            return base.CheckSetName(name);
        }

        System.String IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        System.String IModuleContainer.Description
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

    /// <summary>
    /// Module description of the torneTec Target Machine Configuration dealing with the specification of the runtime of adaptive platform target machines.
    /// </summary>
    [UUID("DSECUC:4ad95b76-8b5b-446e-83f8-5e1f18ea6492")]
    [ShortName("Tmc")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_VEOS/Tmc")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Tmc")]
    [Description("Module description of the torneTec Target Machine Configuration dealing with the specification of the runtime of adaptive platform target machines.")]
    public class Tmc : Module, ITmc, ITmc_TmcGeneral, ITmc_TmcNetworking
    {
        private Container<TmcGeneral> _TmcGeneral;
        private Containers<TmcNetworking, 
                ITmcNetworking> _TmcNetworking;
        public Tmc(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_VEOS/Tmc";
            this.parameterDefinitionVersion = "2.8.0";
            this._TmcGeneral = new Container<TmcGeneral>(this);
            this._TmcNetworking = new Containers<TmcNetworking, 
                ITmcNetworking>(this, false);
        }
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(ITmc);
            }
        }

        /// <summary>
        /// Specifies the general hardware settings.
        /// </summary>
        [UUID("DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16")]
        [ShortName("TmcGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral")]
        [PropertyType(EnumPropertyType.Content)]
        [Browsable(false)]
        [Category("TmcGeneral")]
        [Description("Specifies the general hardware settings.")]
        public ITmcGeneral TmcGeneral
        {
            get
            {
                return this._TmcGeneral.Item;
            }
        }

        /// <summary>
        /// Specifies the network configuration of the target machine.
        /// </summary>
        [UUID("DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974")]
        [ShortName("TmcNetworking")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking")]
        [PropertyType(EnumPropertyType.Content)]
        [Browsable(false)]
        [Category("TmcNetworking")]
        [Description("Specifies the network configuration of the target machine.")]
        public IContainers<ITmcNetworking> TmcNetworking
        {
            get
            {
                return this._TmcNetworking;
            }
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
                            new ContainerPropertyInformation("TmcGeneral", EnumPropertyType.Content, new string[]{"/torneTec_VEOS/Tmc/TmcGeneral"}), 
                            new ContainerPropertyInformation("TmcNetworking", EnumPropertyType.Content, new string[]{"/torneTec_VEOS/Tmc/TmcNetworking"})};
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }

    /// <summary>
    /// Specifies the general hardware settings.
    /// </summary>
    [UUID("DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16")]
    [ShortName("TmcGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Other)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("TmcGeneral")]
    [Description("Specifies the general hardware settings.")]
    public class TmcGeneral : ContainerBase, ITmcGeneral
    {
        private Parameter<System.Int64> _TmcCoreCount;
        private Parameter<System.Int64> _TmcMemorySize;
        private Parameter<System.Double> _TmcTickDuration;
        public TmcGeneral()
        {
            this._init();
        }
        public TmcGeneral(IContainerHome parent, System.String name) : 
                base(parent, name)
        {
            this._init();
        }
        /// <summary>
        /// Specifies the number of CPU cores available.
        /// </summary>
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount")]
        [MinValue("1")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER_PARAM)]
        [PropertyType(EnumPropertyType.UserDefinedParameterProperty)]
        [Category("TmcGeneral")]
        [Description("Specifies the number of CPU cores available.")]
        [DefaultValue("1")]
        public System.Int64 TmcCoreCount
        {
            get
            {
                return this._TmcCoreCount.GetValue();
            }
            set
            {
                this._TmcCoreCount.SetValue(value);
            }
        }
        /// <summary>
        /// Specifies the size of the memory available. Unit: MB
        /// </summary>
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize")]
        [MinValue("64")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER_PARAM)]
        [PropertyType(EnumPropertyType.UserDefinedParameterProperty)]
        [Category("TmcGeneral")]
        [Description("Specifies the size of the memory available. Unit: MB")]
        [DefaultValue("1024")]
        public System.Int64 TmcMemorySize
        {
            get
            {
                return this._TmcMemorySize.GetValue();
            }
            set
            {
                this._TmcMemorySize.SetValue(value);
            }
        }
        /// <summary>
        /// Specifies the tick duration for the target machine, i.e. a periodic step size for the model.
        /// </summary>
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration")]
        [MinValue("0.000001")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FLOAT_PARAM)]
        [PropertyType(EnumPropertyType.UserDefinedParameterProperty)]
        [Category("TmcGeneral")]
        [Description("Specifies the tick duration for the target machine, i.e. a periodic step size for the model.")]
        [DefaultValue("0.01")]
        public System.Double TmcTickDuration
        {
            get
            {
                return this._TmcTickDuration.GetValue();
            }
            set
            {
                this._TmcTickDuration.SetValue(value);
            }
        }
        private void _init()
        {
            this._TmcCoreCount = new Parameter<System.Int64>(this, "TmcCoreCount");
            this._TmcCoreCount.SetValue((System.Int64)1);
            this._TmcMemorySize = new Parameter<System.Int64>(this, "TmcMemorySize");
            this._TmcMemorySize.SetValue((System.Int64)1024);
            this._TmcTickDuration = new Parameter<System.Double>(this, "TmcTickDuration");
            this._TmcTickDuration.SetValue((System.Double)0.01);
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
                            new ContainerPropertyInformation("TmcCoreCount", EnumPropertyType.UserDefinedParameterProperty, new string[]{"/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount"}), 
                            new ContainerPropertyInformation("TmcMemorySize", EnumPropertyType.UserDefinedParameterProperty, new string[]{"/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize"}), 
                            new ContainerPropertyInformation("TmcTickDuration", EnumPropertyType.UserDefinedParameterProperty, new string[]{"/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration"})};
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #region IModuleContainer methods

        void IModuleContainer.SetName(System.String name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(System.String name)
        {
            return base.CheckSetName(name);
        }

        System.String IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        System.String IModuleContainer.Description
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
