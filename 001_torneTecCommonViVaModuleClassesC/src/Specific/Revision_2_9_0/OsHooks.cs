/*
 * Represents the OS hooks container of the configuration model as a set of switches that turn
 * calls to the error, pre-task, post-task, protection, shutdown and startup hooks on or off. Each
 * public property forwards to a Parameter object created in _init. Both constructors call _init
 * after the base constructor has run, so the wrappers exist before any property is touched. Five
 * switches start at false, while the protection switch is nullable and gets no starting value. A
 * static table describes every property for GetPropertyInformation, and the explicit
 * IModuleContainer members forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0{
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    /// <summary>
    /// Container to structure all hooks belonging to the OS
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsHooks")]
    [DescriptionAttribute("Container to structure all hooks belonging to the OS")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:07df7f2b-5b7a-4094-bfab-4fd891183ee1")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsHooks")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.MultipleInstance)]
    public class OsHooks : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsHooks
    {
        /// <summary>
        /// Each switch is held in a Parameter wrapper, not in a plain field, and is built with this
        /// container as owner and the property name as its key; reads and writes go only through
        /// GetValue and SetValue.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsErrorHook;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsPostTaskHook;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsPreTaskHook;
        /// <summary>
        /// This one is nullable because its attributes give the protection switch a lower
        /// multiplicity of 0, so the configuration may leave it out; the other five have a lower
        /// multiplicity of 1 and use plain bool.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Nullable<bool>> _OsProtectionHook;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsShutdownHook;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsStartupHook;
        /// <summary>
        /// Builds a container with no parent or name; _init still runs, so the Parameter wrappers
        /// are never null once construction finishes.
        /// </summary>
        public OsHooks()
        {
            this._init();
        }

        /// <summary>
        /// ContainerBase registers the parent and name first; _init then creates the wrappers, so
        /// they receive an owner whose base state is already set up.
        /// </summary>
        public OsHooks(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Error hook as defined by OSEK
        ///                 
        ///                 true: Hook is called
        ///                 false: Hook is not called
        /// </summary>
        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute("Error hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
        [DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucBooleanParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public bool OsErrorHook
        {
            // No conversion or check happens here; the bool comes straight from the wrapper's
            // GetValue.
            get
            {
                return this._OsErrorHook.GetValue();
            }
            set
            {
                // The value passes to SetValue unchanged, so any validation or change handling
                // belongs to the Parameter type, not to this property.
                this._OsErrorHook.SetValue(value);
            }
        }

        /// <summary>
        /// Post-task hook as defined by OSEK
        ///                 
        ///                 true: Hook is called
        ///                 false: Hook is not called
        /// </summary>
        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute("Post-task hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
        [DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucBooleanParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public bool OsPostTaskHook
        {
            get
            {
                // Uses the same forwarding pattern as OsErrorHook, reading the post-task switch
                // from its own wrapper.
                return this._OsPostTaskHook.GetValue();
            }
            set
            {
                // Stores the post-task switch; going by the attribute text, true means the hook is
                // called and false means it is not.
                this._OsPostTaskHook.SetValue(value);
            }
        }

        /// <summary>
        /// Pre-task hook as defined by OSEK
        ///                 
        ///                 true: Hook is called
        ///                 false: Hook is not called
        /// </summary>
        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute("Pre-task hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
        [DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucBooleanParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public bool OsPreTaskHook
        {
            get
            {
                // Reads the pre-task switch from its own wrapper, independent of the post-task
                // switch.
                return this._OsPreTaskHook.GetValue();
            }
            set
            {
                // Setting the pre-task switch leaves every other hook switch unchanged, because
                // each has its own wrapper.
                this._OsPreTaskHook.SetValue(value);
            }
        }

        /// <summary>
        /// Switch to enable/disable the call to the (user supplied) protection hook.
        ///                 
        ///                 true: Protection hook is called on protection error
        ///                 false: Protection hook is not called
        /// </summary>
        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute("Switch to enable/disable the call to the (user supplied) protection hook.\r\n\r\n                                        true: Protection hook is called on protection error\r\n                                        false: Protection hook is not called")]
        [DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucBooleanParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public global::System.Nullable<bool> OsProtectionHook
        {
            get
            {
                // The result is a bool? and can be null, so callers must handle that case, for
                // example with GetValueOrDefault, before treating the switch as on or off.
                return this._OsProtectionHook.GetValue();
            }
            set
            {
                // The type allows null here, unlike the five plain bool switches, so a caller can
                // write back a missing value as well as true or false.
                this._OsProtectionHook.SetValue(value);
            }
        }

        /// <summary>
        /// Shutdown hook as defined by OSEK
        ///                 
        ///                 true: Hook is called
        ///                 false: Hook is not called
        /// </summary>
        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute("Shutdown hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
        [DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucBooleanParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public bool OsShutdownHook
        {
            get
            {
                // Reads the shutdown switch through its wrapper, with no check of its own.
                return this._OsShutdownHook.GetValue();
            }
            set
            {
                // Stores the shutdown switch; the value goes straight to the wrapper's SetValue.
                this._OsShutdownHook.SetValue(value);
            }
        }

        /// <summary>
        /// Startup hook as defined by OSEK
        ///                 
        ///                 true: Hook is called
        ///                 false: Hook is not called
        /// </summary>
        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute("Startup hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
        [DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucBooleanParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public bool OsStartupHook
        {
            get
            {
                // Reads the startup switch through its wrapper, with no check of its own.
                return this._OsStartupHook.GetValue();
            }
            set
            {
                // Stores the startup switch; the value goes straight to the wrapper's SetValue.
                this._OsStartupHook.SetValue(value);
            }
        }

        /// <summary>
        /// Creates the six wrappers, each tied to this container and named exactly like its
        /// property, and gives five of them the value false to match their DefaultValueAttribute.
        /// It must run before any property accessor, and both constructors make sure it does.
        /// </summary>
        private void _init()
        {
            this._OsErrorHook = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsErrorHook");
            // This starting value matches the DefaultValueAttribute of false on OsErrorHook; the
            // same pattern follows for the other plain bool switches.
            this._OsErrorHook.SetValue(false);
            this._OsPostTaskHook = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsPostTaskHook");
            this._OsPostTaskHook.SetValue(false);
            this._OsPreTaskHook = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsPreTaskHook");
            this._OsPreTaskHook.SetValue(false);
            // There is no SetValue call here: the protection switch starts without an assigned
            // value even though its attribute lists a default of false, which its lower
            // multiplicity of 0 allows.
            this._OsProtectionHook = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Nullable<bool>>(this, "OsProtectionHook");
            this._OsShutdownHook = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsShutdownHook");
            this._OsShutdownHook.SetValue(false);
            this._OsStartupHook = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsStartupHook");
            this._OsStartupHook.SetValue(false);
        }

        /// <summary>
        /// Returns the shared static table, which is the same array object for every instance and
        /// every call; it lists names, property kinds and definition paths and never reads instance
        /// values.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Holds one entry per property, in the same order as the fields. Each entry pairs the
        /// property name used in _init with its property kind and its definition path. All six
        /// entries here are of kind Parameter and none is a Reference.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsErrorHook", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsPostTaskHook", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsPreTaskHook", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsProtectionHook", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsShutdownHook", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsStartupHook", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook"})};
        /// <summary>
        /// This explicit interface member can be reached only through an IModuleContainer
        /// reference; it passes the name straight to ContainerBase.SetName.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Returns ContainerBase's verdict on the proposed name unchanged; this class adds no
        /// naming rules of its own.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Exposes the base definition reference through the interface as read-only; this path has
        /// no setter.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Both reading and writing of the description go to ContainerBase, so the interface view
        /// and the base class always share one value.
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
    }
}
