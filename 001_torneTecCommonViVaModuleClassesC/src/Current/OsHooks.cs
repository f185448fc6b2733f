/*
 * Holds the six on/off switches of the OS hooks container: five required boolean flags and one
 * optional flag for the protection hook. Each switch lives in its own Parameter object, which
 * _init creates and binds to this container by name. Both constructors call _init, so the public
 * properties always find a field to use. The properties only forward reads and writes to those
 * objects. GetPropertyInformation reports the same six names with their definition paths, and the
 * explicit IModuleContainer members send naming and description calls to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    /// <summary>
    /// Sub category AUTOSAR OS : Container to structure all hooks belonging to the OS (StdHooks)
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Category("OsHooks"), Description("Container to structure all hooks belonging to the OS"), UUIDAttribute("DSECUC:07df7f2b-5b7a-4094-bfab-4fd891183ee1"), ShortName("OsHooks"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks"), Browsable(false), ContainerType(EnumContainerType.Multiple)]
    public class OsHooks : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsHooks
    {
        
        /// <summary>
        /// Backing store for OsErrorHook. Like every Parameter field here it is assigned in _init
        /// and holds the value itself, so the property keeps no state of its own.
        /// </summary>
        private Parameter<bool> _OsErrorHook;
        
        private Parameter<bool> _OsPostTaskHook;
        
        private Parameter<bool> _OsPreTaskHook;
        
        /// <summary>
        /// Typed Nullable&lt;bool&gt; instead of bool because this parameter has a lower
        /// multiplicity of 0, so it can hold no value at all.
        /// </summary>
        private Parameter<Nullable<bool>> _OsProtectionHook;
        
        private Parameter<bool> _OsShutdownHook;
        
        private Parameter<bool> _OsStartupHook;
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        public OsHooks()
        {
            // Without a parent or name the base part keeps its defaults, but _init still runs so
            // every accessor has a Parameter object to forward to.
            this._init();
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public OsHooks(IContainerHome parent, string name) : 
                base(parent, name)
        {
            // C# runs the base constructor before this body, so the container has already received
            // its parent and name when _init binds the Parameter objects to it.
            this._init();
        }
        
        /// <summary>
        /// Gets or sets the value of the OsErrorHook parameter
        /// </summary>
        [Category("OsHooks"), Description("Error hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called"), DefaultValue("false"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook"), SymbolicNameValue(false), ParameterType(EnumParameterType.BooleanParam), PropertyType(EnumPropertyType.Normal)]
        public bool OsErrorHook
        {
            get
            {
                // Reads go straight to the Parameter object with no check, caching or conversion
                // in this class. Every property below follows the same pattern.
                return this._OsErrorHook.GetValue();
            }
            set
            {
                // Writes pass straight through as well, so any validation happens inside
                // Parameter.SetValue, not here.
                this._OsErrorHook.SetValue(value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the OsPostTaskHook parameter
        /// </summary>
        [Category("OsHooks"), Description("Post-task hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called"), DefaultValue("false"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook"), SymbolicNameValue(false), ParameterType(EnumParameterType.BooleanParam), PropertyType(EnumPropertyType.Normal)]
        public bool OsPostTaskHook
        {
            get
            {
                return this._OsPostTaskHook.GetValue();
            }
            set
            {
                this._OsPostTaskHook.SetValue(value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the OsPreTaskHook parameter
        /// </summary>
        [Category("OsHooks"), Description("Pre-task hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called"), DefaultValue("false"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook"), SymbolicNameValue(false), ParameterType(EnumParameterType.BooleanParam), PropertyType(EnumPropertyType.Normal)]
        public bool OsPreTaskHook
        {
            get
            {
                return this._OsPreTaskHook.GetValue();
            }
            set
            {
                this._OsPreTaskHook.SetValue(value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the OsProtectionHook parameter
        /// </summary>
        [Category("OsHooks"), Description("Switch to enable/disable the call to the (user supplied) protection hook.\r\n\r\n                                        true: Protection hook is called on protection error\r\n                                        false: Protection hook is not called"), DefaultValue("false"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook"), SymbolicNameValue(false), ParameterType(EnumParameterType.BooleanParam), PropertyType(EnumPropertyType.Normal)]
        public Nullable<bool> OsProtectionHook
        {
            get
            {
                // Unlike the other five getters this one returns Nullable<bool>, and _init does
                // not seed its field, so callers must handle a result with no value.
                return this._OsProtectionHook.GetValue();
            }
            set
            {
                // The property type accepts null as well as true and false, and whatever is given
                // is passed on unchanged to Parameter.SetValue.
                this._OsProtectionHook.SetValue(value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the OsShutdownHook parameter
        /// </summary>
        [Category("OsHooks"), Description("Shutdown hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called"), DefaultValue("false"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook"), SymbolicNameValue(false), ParameterType(EnumParameterType.BooleanParam), PropertyType(EnumPropertyType.Normal)]
        public bool OsShutdownHook
        {
            get
            {
                return this._OsShutdownHook.GetValue();
            }
            set
            {
                this._OsShutdownHook.SetValue(value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the OsStartupHook parameter
        /// </summary>
        [Category("OsHooks"), Description("Startup hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called"), DefaultValue("false"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook"), SymbolicNameValue(false), ParameterType(EnumParameterType.BooleanParam), PropertyType(EnumPropertyType.Normal)]
        public bool OsStartupHook
        {
            get
            {
                return this._OsStartupHook.GetValue();
            }
            set
            {
                this._OsStartupHook.SetValue(value);
            }
        }
        
        /// <summary>
        /// Must run before any property is used, which both constructors ensure. Each Parameter
        /// gets this container and its property name, and the same string appears in
        /// propertyInformation, so a rename must change both.
        /// </summary>
        private void _init()
        {
            this._OsErrorHook = new Parameter<bool>(this, "OsErrorHook");
            // Set to false explicitly to match the DefaultValue("false") attribute on the
            // property. The other required flags are seeded the same way.
            this._OsErrorHook.SetValue(false);
            this._OsPostTaskHook = new Parameter<bool>(this, "OsPostTaskHook");
            this._OsPostTaskHook.SetValue(false);
            this._OsPreTaskHook = new Parameter<bool>(this, "OsPreTaskHook");
            this._OsPreTaskHook.SetValue(false);
            // No SetValue follows, so this optional parameter starts without an assigned value
            // instead of defaulting to false.
            this._OsProtectionHook = new Parameter<Nullable<bool>>(this, "OsProtectionHook");
            this._OsShutdownHook = new Parameter<bool>(this, "OsShutdownHook");
            this._OsShutdownHook.SetValue(false);
            this._OsStartupHook = new Parameter<bool>(this, "OsStartupHook");
            this._OsStartupHook.SetValue(false);
        }
        
        /// <summary>
        /// Gets information about the properties of the instance
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array rather than a copy, so every OsHooks instance hands
            // out the same objects, and callers must not alter them.
            return OsHooks.propertyInformation;
        }
        
        /// <summary>
        /// Holds one entry per public property, in declaration order, each with its name, kind and
        /// definition path. The paths repeat the DefinitionRef attributes, so a change to one must
        /// be mirrored in the other.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsErrorHook", EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook"}),
                new ContainerPropertyInformation("OsPostTaskHook", EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook"}),
                new ContainerPropertyInformation("OsPreTaskHook", EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook"}),
                new ContainerPropertyInformation("OsProtectionHook", EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook"}),
                new ContainerPropertyInformation("OsShutdownHook", EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook"}),
                new ContainerPropertyInformation("OsStartupHook", EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook"})};
        
        /// <summary>
        /// Calls made through IModuleContainer reach the ContainerBase implementation unchanged, so
        /// the rules for naming come from the base class.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// The interface exposes only a getter, so code that holds the interface cannot change the
        /// definition reference.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Get and set both go to ContainerBase.Description, so a description written through the
        /// interface is the same one read back through the class.
        /// </summary>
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
    }
}
