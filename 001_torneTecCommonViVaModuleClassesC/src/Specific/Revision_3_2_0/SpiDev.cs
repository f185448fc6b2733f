/*
 * Defines one configuration module and its two container types as typed wrappers over the
 * CmnEcuConfigBaseServices framework. SpiDev's constructor sets the module's schema namespaces,
 * definition reference and parameter version. It then creates a single-item Container for
 * SpiDevGeneral and a Containers collection for SpiDevConfig, both owned by the module instance.
 * SpiDevGeneral and SpiDevConfig each hold one Parameter field, which _init creates from either
 * constructor, and each exposes it as a plain property whose getter and setter delegate to that
 * Parameter. Each class also returns a static table of property names and definition paths through
 * GetPropertyInformation. The attributes carry multiplicities and paths under the /torneTec_Sim
 * root.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// Lower multiplicity 0 makes the module optional, and it lists both the post-build and the
    /// pre-compile variants. The class implements ISpiDev plus the two per-container interfaces, so
    /// the SpiDevGeneral and SpiDevConfig properties below serve all three.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("SpiDev")]
    [global::System.ComponentModel.DescriptionAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiDev")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/SpiDev")]
    [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class SpiDev : global::torneTec.CmnEcuConfigBaseServices.Module, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISpiDev, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISpiDev_SpiDevGeneral, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISpiDev_SpiDevConfig
    {
        
        /// <summary>
        /// Wraps the one SpiDevGeneral child; the SpiDevGeneral property reads its Item, so callers
        /// see only the ISpiDevGeneral interface and never this wrapper.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.SpiDevGeneral> _SpiDevGeneral;
        
        /// <summary>
        /// Typed by both the concrete SpiDevConfig class and ISpiDevConfig; the public property
        /// exposes it only as IContainers of the interface type.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.SpiDevConfig, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISpiDevConfig> _SpiDevConfig;
        
        /// <summary>
        /// The ModuleManager goes to the Module base constructor, which runs before this body, so
        /// the assignments below act on an already constructed base.
        /// </summary>
        public SpiDev(global::torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
                base(moduleManager)
        {
            // Sets the AUTOSAR 4.0 schema namespace and the standard XML Schema instance namespace
            // on the base Module.
            base.NamespaceURI = "http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = "";
            // Matches the class DefinitionRef attribute and the path prefix of every
            // propertyInformation entry below; all of them use /torneTec_Sim/SpiDev.
            base.DefinitionReference = "/torneTec_Sim/SpiDev";
            // Version string 3.2.0, the same revision as the Revision_3_2_0 namespace these
            // classes live in.
            this.parameterDefinitionVersion = "3.2.0";
            // Both child wrappers are created here and given this module as owner; the two
            // properties below read these fields without a null check, so they depend on this
            // step.
            _SpiDevGeneral = new global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.SpiDevGeneral>(this);
            // Takes the same owner argument as the single wrapper, plus a false flag that is
            // passed to Containers unchanged.
            _SpiDevConfig = new global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.SpiDevConfig, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISpiDevConfig>(this, false);
        }
        
        /// <summary>
        /// Reports only the module-level interface ISpiDev, not the two container-level interfaces
        /// the class also implements.
        /// </summary>
        public override global::System.Type ImplementedInterface
        {
            get
            {
                return typeof(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISpiDev);
            }
        }
        
        /// <summary>
        /// Required child with multiplicity [1,1]; Browsable(false) keeps it out of property grids,
        /// so it is reached through code.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("SpiDevGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiDevGeneral")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevGeneral")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISpiDevGeneral SpiDevGeneral  //[1,1]
        {
            get
            {
                // Returns whatever the Container wrapper holds as Item, typed as ISpiDevGeneral;
                // this getter adds no check of its own.
                return _SpiDevGeneral.Item;
            }
        }
        
        /// <summary>
        /// Optional repeated child list with lower multiplicity 0, so an empty collection fits the
        /// declared rules.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("SpiDevConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Optional device configuration.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiDevConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISpiDevConfig> SpiDevConfig  //[0,*]
        {
            get
            {
                // Returns the same collection instance on every call, not a copy, so all callers
                // share this module's child list.
                return _SpiDevConfig;
            }
        }
        
        /// <summary>
        /// Static, so every SpiDev instance shares one table; its two Container entries use the
        /// same names and paths as the DefinitionRef attributes on the properties above.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDevGeneral", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new[] {
                            "/torneTec_Sim/SpiDev/SpiDevGeneral"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDevConfig", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new[] {
                            "/torneTec_Sim/SpiDev/SpiDevConfig"})};
        
        /// <summary>
        /// Returns a description of all properties supported by the class.
        /// </summary>
        /// <returns>A collection providing the description of all properties supported by the class.</returns>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array directly; the result holds no per-instance data and
            // is the same for every module instance.
            return propertyInformation;
        }
    }
}
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// Container for the general settings, declared exactly once per module and marked Single,
    /// holding only the symbolic module-name parameter; it implements IModuleContainer explicitly
    /// by forwarding to ContainerBase members.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("SpiDevGeneral")]
    [global::System.ComponentModel.DescriptionAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiDevGeneral")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevGeneral")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Single)]
    public class SpiDevGeneral : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISpiDevGeneral, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        /// <summary>
        /// Has no parent or name; like the other constructor it runs _init, so the parameter field
        /// exists either way.
        /// </summary>
        public SpiDevGeneral()
        {
            _init();
        }

        /// <summary>
        /// Constructs an instance and assigns the specified container name.
        /// </summary>
        /// <param name="parent">The parent container.</param>
        /// <param name="name">Name of the container.</param>
        public SpiDevGeneral(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            // base(parent, name) runs first, then _init creates the parameter with this instance
            // as owner.
            _init();
        }
        
        /// <summary>
        /// Null until _init runs, and the property accessors dereference it without a check, so
        /// every constructor has to call _init.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _SpiDevModuleName;
        
        /// <summary>
        /// Required string parameter [1,1], marked Symbolic with SymbolicNameValue(true); its
        /// DefinitionRef path is the container path followed by the parameter name.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("SpiDevGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter is the symbolic name to identify the Spi Device.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_SIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevGeneral/SpiDevModuleName")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Symbolic)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public string SpiDevModuleName  //[1,1] 
        {
            get
            {
                // Reads through the Parameter wrapper; this getter adds no default or conversion
                // of its own.
                return _SpiDevModuleName.GetValue();
            }
            set
            {
                // Passes the value through unchanged; this class does no validation of the name
                // text, null included.
                _SpiDevModuleName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Explicit interface member, reachable only through an IModuleContainer reference, that
        /// forwards to the SetName inherited from ContainerBase.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            SetName(name);
        }
        
        /// <summary>
        /// Returns the inherited CheckSetName result unchanged, so the rules for accepting a name
        /// come from the base class.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }
        
        /// <summary>
        /// Read-only through the interface, exposing the base DefinitionReference.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Both accessors go straight to base.Description, so reads and writes through the
        /// interface and through the class reach the same property.
        /// </summary>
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
        
        /// <summary>
        /// Shared by both constructors so the parameter is created in one place.
        /// </summary>
        private void _init()
        {
            // The name string equals the public property name and the propertyInformation entry,
            // and this container is passed as the parameter's owner.
            _SpiDevModuleName = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SpiDevModuleName");
        }
        
        /// <summary>
        /// One entry of kind Value for the single parameter, shared by all SpiDevGeneral instances.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDevModuleName", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new[] {
                            "/torneTec_Sim/SpiDev/SpiDevGeneral/SpiDevModuleName"})};
        
        /// <summary>
        /// Returns a description of all properties supported by the class.
        /// </summary>
        /// <returns>A collection providing the description of all properties supported by the class.</returns>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array, with no per-instance data.
            return propertyInformation;
        }
    }
    /// <summary>
    /// Container for an optional device configuration, with lower multiplicity 0, holding one
    /// integer ID parameter; it is built the same way as SpiDevGeneral.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("SpiDevConfig")]
    [global::System.ComponentModel.DescriptionAttribute("Optional device configuration.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiDevConfig")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevConfig")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Single)]
    public class SpiDevConfig : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISpiDevConfig, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        /// <summary>
        /// Runs _init like the two-argument constructor, so _SpiDevConfigId is set whichever
        /// constructor creates the instance.
        /// </summary>
        public SpiDevConfig()
        {
            _init();
        }

        /// <summary>
        /// Constructs an instance and assigns the specified container name.
        /// </summary>
        /// <param name="parent">The parent container.</param>
        /// <param name="name">Name of the container.</param>
        public SpiDevConfig(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Parameter&lt;long&gt; backing the ID; _init creates it and the accessors use it without
        /// a null check.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiDevConfigId;
        
        /// <summary>
        /// Declares the range 0 to 65535 only through attributes; the setter below passes values
        /// straight to Parameter, so this class itself does not reject, for example, 70000 or -1.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("SpiDevConfig")]
        [global::System.ComponentModel.DescriptionAttribute("SPI device configuration ID.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_SIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevConfig/SpiDevConfigId")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public long SpiDevConfigId  //[1,1] 
        {
            get
            {
                return _SpiDevConfigId.GetValue();
            }
            set
            {
                // Hands the long to SetValue without narrowing or range checking.
                _SpiDevConfigId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Same explicit IModuleContainer forwarding to ContainerBase as in SpiDevGeneral.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            SetName(name);
        }
        
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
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
        
        private void _init()
        {
            // The name string equals the property SpiDevConfigId and its propertyInformation
            // entry, and this container is the owner.
            _SpiDevConfigId = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiDevConfigId");
        }
        
        /// <summary>
        /// Single Value entry whose path is the SpiDevConfig container path plus SpiDevConfigId.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDevConfigId", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new[] {
                            "/torneTec_Sim/SpiDev/SpiDevConfig/SpiDevConfigId"})};
        
        /// <summary>
        /// Returns a description of all properties supported by the class.
        /// </summary>
        /// <returns>A collection providing the description of all properties supported by the class.</returns>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the same static array on every call.
            return propertyInformation;
        }
    }
}
