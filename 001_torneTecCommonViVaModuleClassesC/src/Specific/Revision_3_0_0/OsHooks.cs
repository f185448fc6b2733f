/*
 * Holds the on/off settings for six OS hooks (error, post-task, pre-task, protection, shutdown and
 * startup) as one configuration container that appears exactly once under its parent. Each public
 * property is a thin pass-through to a private Parameter object. _init creates and names every one
 * of those objects and sets five of them to false, and both constructors run _init, so the fields
 * exist before any property is used. A static table returned by GetPropertyInformation describes
 * the same six properties by name, kind and definition path. Name and description handling is
 * forwarded to ContainerBase through explicit IModuleContainer members.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    #pragma warning disable 1591

    /// <summary>
    /// The attributes carry the container's schema data: its definition path, its short name,
    /// exactly one instance (lower and upper multiplicity 1) and the switch container type.
    /// Browsable(false) keeps the container itself out of property grids that honour that
    /// attribute.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("OsHooks")]
    [global::System.ComponentModel.Description("Container to structure all hooks belonging to the OS")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:07df7f2b-5b7a-4094-bfab-4fd891183ee1")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsHooks")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.SwitchContainer)]
    public class OsHooks : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsHooks, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer, global::torneTec.CmnEcuConfigBaseServices.IContainerHome, global::torneTec.CmnEcuConfigBaseServices.IContainerSource, global::torneTec.CmnEcuConfigBaseServices.IModulePart, global::torneTec.CmnEcuConfigBaseServices.IApplyCancel, global::torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {
        /// <summary>
        /// Used where no parent is given. The base default constructor runs first, then _init
        /// creates the parameter objects, so no property accessor ever reads a null field.
        /// </summary>
        public OsHooks()
        {
            _init();
        }
    
        /// <summary>
        /// C# runs the base constructor before this body, so ContainerBase already holds parent and
        /// name when _init hands this object to each new Parameter.
        /// </summary>
        public OsHooks(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
            base(parent, name)
        {
            _init();
        }
    
        /// <summary>
        /// Mandatory boolean with multiplicity 1..1. The accessors keep no state of their own and
        /// defer to _OsErrorHook, which _init seeds with false to match the DefaultValue attribute.
        /// </summary>
        [global::System.ComponentModel.Category("OsHooks")]
        [global::System.ComponentModel.Description("Error hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
        [global::System.ComponentModel.DefaultValue("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCN)]
        public bool OsErrorHook
        {
            get { return _OsErrorHook.GetValue(); }
            set { _OsErrorHook.SetValue(value); }
        }
     
        /// <summary>
        /// Same pattern as OsErrorHook, backed by _OsPostTaskHook and seeded with false in _init.
        /// The description text is user-interface metadata and is not read by this class.
        /// </summary>
        [global::System.ComponentModel.Category("OsHooks")]
        [global::System.ComponentModel.Description("Post-task hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
        [global::System.ComponentModel.DefaultValue("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCN)]
        public bool OsPostTaskHook
        {
            get { return _OsPostTaskHook.GetValue(); }
            set { _OsPostTaskHook.SetValue(value); }
        }
     
        /// <summary>
        /// Mandatory like the error hook; its value lives only in _OsPreTaskHook.
        /// </summary>
        [global::System.ComponentModel.Category("OsHooks")]
        [global::System.ComponentModel.Description("Pre-task hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
        [global::System.ComponentModel.DefaultValue("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCN)]
        public bool OsPreTaskHook
        {
            get { return _OsPreTaskHook.GetValue(); }
            set { _OsPreTaskHook.SetValue(value); }
        }
     
        /// <summary>
        /// Unlike the other five hooks, this one is optional (lower multiplicity 0), and its bool?
        /// type lets it hold no value. _init gives it no starting value, so its DefaultValue of
        /// false is only metadata here and is never set by this class.
        /// </summary>
        [global::System.ComponentModel.Category("OsHooks")]
        [global::System.ComponentModel.Description("Switch to enable/disable the call to the (user supplied) protection hook.\r\n\r\n                                        true: Protection hook is called on protection error\r\n                                        false: Protection hook is not called")]
        [global::System.ComponentModel.DefaultValue("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCN)]
        public bool? OsProtectionHook
        {
            get { return _OsProtectionHook.GetValue(); }
            set { _OsProtectionHook.SetValue(value); }
        }
     
        /// <summary>
        /// Mandatory hook, seeded with false in _init like the others of type bool.
        /// </summary>
        [global::System.ComponentModel.Category("OsHooks")]
        [global::System.ComponentModel.Description("Shutdown hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
        [global::System.ComponentModel.DefaultValue("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCN)]
        public bool OsShutdownHook
        {
            get { return _OsShutdownHook.GetValue(); }
            set { _OsShutdownHook.SetValue(value); }
        }
     
        /// <summary>
        /// The last of the five mandatory hooks; the accessors go straight to _OsStartupHook.
        /// </summary>
        [global::System.ComponentModel.Category("OsHooks")]
        [global::System.ComponentModel.Description("Startup hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
        [global::System.ComponentModel.DefaultValue("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCN)]
        public bool OsStartupHook
        {
            get { return _OsStartupHook.GetValue(); }
            set { _OsStartupHook.SetValue(value); }
        }
     
        /// <summary>
        /// Creates one Parameter per property, passing this container as owner and the property's
        /// own name as key. These key strings, the property names and the propertyInformation
        /// entries are kept identical, and nothing here ties them together, so change all three at
        /// once.
        /// </summary>
        private void _init()
        {
            _OsErrorHook = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsErrorHook");
            // Seeds each mandatory hook with false, matching its DefaultValue attribute.
            _OsErrorHook.SetValue(false);
            _OsPostTaskHook = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsPostTaskHook");
            _OsPostTaskHook.SetValue(false);
            _OsPreTaskHook = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsPreTaskHook");
            _OsPreTaskHook.SetValue(false);
            // No SetValue follows, so the optional protection hook keeps whatever initial state a
            // new Parameter<bool?> has.
            _OsProtectionHook = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool?>(this, "OsProtectionHook");
            _OsShutdownHook = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsShutdownHook");
            _OsShutdownHook.SetValue(false);
            _OsStartupHook = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsStartupHook");
            _OsStartupHook.SetValue(false);
        }
    
        /// <summary>
        /// Returns the shared static array itself rather than a copy, so every OsHooks instance
        /// reports the same six entries in declaration order.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    
        /// <summary>
        /// Built once for the type by the static initializer. Each entry pairs a property name with
        /// its kind (FCN for all six) and with its definition path, which repeats the
        /// DefinitionRefAttribute on the matching property. Adding or renaming a hook means
        /// updating this table, the property and _init together.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = 
        {
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsErrorHook", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCN, new string[] { "/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook" }),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsPostTaskHook", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCN, new string[] { "/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook" }),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsPreTaskHook", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCN, new string[] { "/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook" }),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsProtectionHook", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCN, new string[] { "/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook" }),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsShutdownHook", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCN, new string[] { "/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook" }),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsStartupHook", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCN, new string[] { "/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook" })
        };
    
        /// <summary>
        /// The backing objects for the properties above are assigned only in _init, and the
        /// properties never replace them.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsErrorHook;
    
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsPostTaskHook;
    
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsPreTaskHook;
    
        /// <summary>
        /// Typed bool? so it can carry the optional protection hook's absent state.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool?> _OsProtectionHook;
    
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsShutdownHook;
    
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsStartupHook;
        /// <summary>
        /// Explicit IModuleContainer members are reachable only through an IModuleContainer
        /// reference. Each one forwards to the ContainerBase member of the same name and adds no
        /// checks of its own.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
        /// <summary>
        /// Returns ContainerBase's result unchanged; this class adds no naming rule of its own.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		/// <summary>
		/// Exposes only a getter through the interface.
		/// </summary>
		string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
			get { return base.DefinitionReference; }
		}
		/// <summary>
		/// Both accessors go straight to base.Description, so a value set through the interface is
		/// the one ContainerBase holds.
		/// </summary>
		string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
			get { return base.Description; }
			set { base.Description = value; }
		}
	}
}
