/*
 * Four configuration container classes for an OS module: a callback alarm action, a
 * counter-increment action, a set-event action, and alarm autostart settings. Each class keeps its
 * values in Parameter or Parameters objects that a private _init creates from both constructors,
 * and its properties only forward get and set to those objects. GetPropertyInformation hands out a
 * static per-class array that lists each property's name, its kind (Attribute or Reference) and
 * its definition path. The explicitly implemented IModuleContainer members route name,
 * definition-reference and description calls straight to ContainerBase. Property names, Parameter
 * names and array entries are the same strings and must stay in step.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using System;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    #region Os
    #region OsAlarm
    #region OsAlarmAction

    #region OsAlarmCallback
    /// <summary>
    ///This container specifies the parameters to call a callback OS alarm action.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("OsAlarmCallback")]
    [global::System.ComponentModel.DescriptionAttribute("This container specifies the parameters to call a callback OS alarm action.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:03c750fa-6c49-4c94-8f0f-6b134391020f")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmCallback")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.DSE)]
    public class OsAlarmCallback : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsAlarmCallback
    {
        /// <summary>
        /// Backing store for OsAlarmCallbackName. It is null until _init runs, and both
        /// constructors call _init, so it is set by the time construction returns.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsAlarmCallbackName;
        
        #region Constructors
        /// <summary>
        ///  Default constructor
        /// </summary>
        public OsAlarmCallback()
        {
            // The base parameterless constructor runs first and then _init builds the Parameter.
            // Without this call, any use of OsAlarmCallbackName on a container built without
            // parent or name would hit a null field.
            _init();
        }
        
        /// <summary>
        /// Constructor with initialization
        /// </summary>
        /// <param name="parent">Parent container home</param>
        /// <param name="name">Name of container</param>
        public OsAlarmCallback(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            // base(parent, name) completes before _init, so the Parameter is created with a `this`
            // whose ContainerBase part has already been set up with the given parent and name.
            _init();
        }
        #endregion
        #region Properties
        #region OsAlarmCallback properties
        /// <summary>
        ///Name of the function that is called when this alarm callback is triggered.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsAlarmCallback")]
        [global::System.ComponentModel.DescriptionAttribute("Name of the function that is called when this alarm callback is triggered.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback/OsAlarmCallbackName")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public string OsAlarmCallbackName
        {
            get
            {
                // Returns whatever the Parameter currently holds. _init gives this one no starting
                // value, and the DefaultValueAttribute("") on the property is only metadata that
                // does not seed it.
                return this._OsAlarmCallbackName.GetValue();
            }
            set
            {
                // The value goes to the Parameter unchanged, and this class does no checking of
                // its own, so an empty or null name reaches SetValue exactly as given.
                this._OsAlarmCallbackName.SetValue(value);
            }
        }
        #endregion
        #endregion
        
        /// <summary>Helper method to proper initialize an properties</summary>
        private void _init()
        {
            // The name string passed here is the same text as the property name and the
            // propertyInformation entry. A rename has to change all three together, or lookups by
            // name will no longer line up.
            this._OsAlarmCallbackName = new Parameter<string>(this, "OsAlarmCallbackName");
        }
        
        /// <summary>Get a list of all properties and their referenced destinations</summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the static array itself rather than a copy, so every OsAlarmCallback
            // instance hands out the same object, typed as IEnumerable.
            return propertyInformation;
        }
        
        /// <summary>
        /// The `new` modifier hides a base member of the same name, so code reading the base field
        /// sees the base value, not this one. Only the GetPropertyInformation override exposes this
        /// array. It is built once per class when the type is first initialized and has one entry
        /// of kind Attribute.
        /// </summary>
        private static new ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarmCallbackName", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback/OsAlarmCallbackName"})};
        
        #region IModuleContainer Members
        
        /// <summary>
        /// Explicit interface implementation: a caller holding an IModuleContainer reaches
        /// ContainerBase's SetName directly through `base`, bypassing any virtual dispatch that
        /// could pick up a more derived override.
        /// </summary>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        /// <summary>
        /// Passes the base answer back unchanged, so this class adds no naming rules of its own to
        /// the check.
        /// </summary>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Exposed through the interface as get-only, even if ContainerBase itself offers more, so
        /// interface callers cannot change the definition reference.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Both accessors forward to ContainerBase, so a description set through the interface is
        /// the same value read through the base class.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
    #endregion
    
    #region OsAlarmIncrementCounter
    /// <summary>
    ///This container specifies the parameters to increment a counter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("OsAlarmIncrementCounter")]
    [global::System.ComponentModel.DescriptionAttribute("This container specifies the parameters to increment a counter.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:feb4f5ba-be87-4c44-ae8a-91156d40ca77")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmIncrementCounter")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.DSE)]
    public class OsAlarmIncrementCounter : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsAlarmIncrementCounter
    {
        /// <summary>
        /// Holds the reference to the counter as a plain string, typed by the property's
        /// DestinationRefAttribute as pointing at an OsCounter container definition. This class
        /// does not resolve the string.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsAlarmIncrementCounterRef;
        
        #region Constructors
        /// <summary>
        ///  Default constructor
        /// </summary>
        public OsAlarmIncrementCounter()
        {
            // Same pattern as the other containers: the base parameterless constructor runs first,
            // then _init creates the reference Parameter so the property is usable at once.
            _init();
        }
        
        /// <summary>
        /// Constructor with initialization
        /// </summary>
        /// <param name="parent">Parent container home</param>
        /// <param name="name">Name of container</param>
        public OsAlarmIncrementCounter(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            // _init runs after the base constructor has taken the parent and name, so the
            // Parameter is built against a container that already has its place in the hierarchy.
            _init();
        }
        #endregion
        #region Properties
        #region OsAlarmIncrementCounter properties
        /// <summary>
        ///Reference to the counter that will be incremented by that alarm action
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsAlarmIncrementCounter")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the counter that will be incremented by that alarm action")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter/OsAlarmIncrementCounterRef")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter",  "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmIncrementCounterRef
        {
            get
            {
                // Returns the stored reference string as is. No default is set for it in _init, so
                // what an unset reference yields depends entirely on Parameter<string>.
                return this._OsAlarmIncrementCounterRef.GetValue();
            }
            set
            {
                // The reference path is stored without checking that it points at an existing
                // counter. Any such check would have to live outside this setter.
                this._OsAlarmIncrementCounterRef.SetValue(value);
            }
        }
        #endregion
        #endregion
        
        /// <summary>Helper method to proper initialize an properties</summary>
        private void _init()
        {
            // The name matches both the property and the single propertyInformation entry for this
            // class.
            this._OsAlarmIncrementCounterRef = new Parameter<string>(this, "OsAlarmIncrementCounterRef");
        }
        
        /// <summary>Get a list of all properties and their referenced destinations</summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Like the other containers, this returns the class's own static array, shared by
            // every instance of OsAlarmIncrementCounter.
            return propertyInformation;
        }
        
        /// <summary>
        /// One entry, of kind Reference, in contrast to the Attribute entry of OsAlarmCallback. Its
        /// path lists where the reference is defined, not the OsCounter destination it points to.
        /// </summary>
        private static new ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarmIncrementCounterRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter/OsAlarmIncrementCounterRef"})};
        
        #region IModuleContainer Members
        
        /// <summary>
        /// Forwards through `base`, keeping naming behaviour identical whether the call arrives
        /// through the class or through IModuleContainer.
        /// </summary>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        /// <summary>
        /// The result comes straight from ContainerBase.CheckSetName, so accepted and rejected
        /// names are decided there.
        /// </summary>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Read-only interface view of the base definition reference.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Description get and set both pass through to ContainerBase, so there is one stored
        /// description per container.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
    #endregion
    
    #region OsAlarmSetEvent
    /// <summary>
    ///This container specifies the parameters to set an event
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("OsAlarmSetEvent")]
    [global::System.ComponentModel.DescriptionAttribute("This container specifies the parameters to set an event")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:981578dd-8119-4ac3-8000-f1963805ebf6")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmSetEvent")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.DSE)]
    public class OsAlarmSetEvent : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsAlarmSetEvent
    {
        /// <summary>
        /// Reference to the event to set; its DestinationRefAttribute targets OsEvent definitions.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsAlarmSetEventRef;
        /// <summary>
        /// Second, independent reference, to the task; its DestinationRefAttribute targets OsTask
        /// definitions. The two strings are stored separately, and nothing here ties the event to
        /// the task.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsAlarmSetEventTaskRef;
        
        #region Constructors
        /// <summary>
        ///  Default constructor
        /// </summary>
        public OsAlarmSetEvent()
        {
            // The base constructor runs, then _init creates both Parameter objects, so neither
            // property reads a null field after construction.
            _init();
        }
        
        /// <summary>
        /// Constructor with initialization
        /// </summary>
        /// <param name="parent">Parent container home</param>
        /// <param name="name">Name of container</param>
        public OsAlarmSetEvent(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            // Base setup with parent and name comes first, then both Parameters are created
            // against this container.
            _init();
        }
        #endregion
        #region Properties
        #region OsAlarmSetEvent properties
        /// <summary>
        ///Reference to the event that will be set by that alarm action
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsAlarmSetEvent")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the event that will be set by that alarm action")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventRef")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsEvent",  "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmSetEventRef
        {
            get
            {
                // Reads the event reference from its own Parameter. It shares no storage with the
                // task reference below.
                return this._OsAlarmSetEventRef.GetValue();
            }
            set
            {
                // Stores the event reference path unchanged; no link to OsAlarmSetEventTaskRef is
                // checked when it changes.
                this._OsAlarmSetEventRef.SetValue(value);
            }
        }
        
        /// <summary>
        ///Reference to the task that will be activated by that event
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsAlarmSetEvent")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the task that will be activated by that event")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventTaskRef")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask",  "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmSetEventTaskRef
        {
            get
            {
                // Reads the task reference from the second Parameter.
                return this._OsAlarmSetEventTaskRef.GetValue();
            }
            set
            {
                // Stores the task reference without checking it against the event reference.
                // Either one may be set first.
                this._OsAlarmSetEventTaskRef.SetValue(value);
            }
        }
        #endregion
        #endregion
        
        /// <summary>Helper method to proper initialize an properties</summary>
        private void _init()
        {
            // The two Parameters are created in the same order as the properties and the
            // propertyInformation entries. That order is kept consistent, though each is looked up
            // by its own name string.
            this._OsAlarmSetEventRef = new Parameter<string>(this, "OsAlarmSetEventRef");
            // Without this line OsAlarmSetEventTaskRef would read a null field and fail. Each
            // property needs its own line in _init.
            this._OsAlarmSetEventTaskRef = new Parameter<string>(this, "OsAlarmSetEventTaskRef");
        }
        
        /// <summary>Get a list of all properties and their referenced destinations</summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the two-entry static array shared by all OsAlarmSetEvent instances.
            return propertyInformation;
        }
        
        /// <summary>
        /// Two entries, both of kind Reference, one per property, each with the single definition
        /// path that matches its property's DefinitionRefAttribute.
        /// </summary>
        private static new ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarmSetEventRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventRef"}),
                new ContainerPropertyInformation("OsAlarmSetEventTaskRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventTaskRef"})};
        
        #region IModuleContainer Members
        
        /// <summary>
        /// Same forwarding as the other containers, so every action container named through
        /// IModuleContainer uses the one ContainerBase naming logic.
        /// </summary>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        /// <summary>
        /// Returns ContainerBase's verdict unchanged.
        /// </summary>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Interface callers get read-only access to the definition reference kept by
        /// ContainerBase.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Description forwarding; the value lives in ContainerBase.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
    #endregion
    #endregion
    
    #region OsAlarmAutostart
    /// <summary>
    ///If present this container defines if an alarm is started automatically at system start-up depending on the application mode.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("OsAlarmAutostart")]
    [global::System.ComponentModel.DescriptionAttribute("If present this container defines if an alarm is started automatically at system start-up depending on the application mode.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:deb7f809-3d28-4688-9c2d-5c1e4d335aad")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmAutostart")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.DSE)]
    public class OsAlarmAutostart : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IOsAlarmAutostart
    {
        /// <summary>
        /// First expiry in ticks, stored as a long. The property's Min/MaxValue attributes span the
        /// full long range, so the metadata puts no tighter bound on it.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsAlarmAlarmTime;
        /// <summary>
        /// Autostart type held as the EnumOsAlarmAutostartType enum. It is the one value _init
        /// creates without seeding it.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumOsAlarmAutostartType> _OsAlarmAutostartType;
        /// <summary>
        /// Cycle length in ticks, also a full-range long. It is seeded to 0, which per the property
        /// description means a non-cyclic alarm.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsAlarmCycleTime;
        /// <summary>
        /// A multi-valued Parameters collection rather than a single Parameter, because the
        /// application-mode reference may occur from one to unbounded times: UpperMultiplicity is
        /// empty and the display name reads "[1...inf]".
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsAlarmAppModeRef;
        
        #region Constructors
        /// <summary>
        ///  Default constructor
        /// </summary>
        public OsAlarmAutostart()
        {
            // After the base constructor, _init creates all four backing objects and seeds the two
            // tick values.
            _init();
        }
        
        /// <summary>
        /// Constructor with initialization
        /// </summary>
        /// <param name="parent">Parent container home</param>
        /// <param name="name">Name of container</param>
        public OsAlarmAutostart(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            // The base constructor takes parent and name first, then _init sets up the fields,
            // including the zero defaults.
            _init();
        }
        #endregion
        #region Properties
        #region OsAlarmAutostart properties
        /// <summary>
        ///The relative or absolute tick value when the alarm expires for the first time. Note that for an alarm which is RELATIVE the value must be at bigger than 0.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsAlarmAutostart")]
        [global::System.ComponentModel.DescriptionAttribute("The relative or absolute tick value when the alarm expires for the first time. Note that for an alarm which is RELATIVE the value must be at bigger than 0.")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAlarmTime")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public long OsAlarmAlarmTime
        {
            get
            {
                // Returns the stored tick value, which is 0 on a new container because _init seeds
                // it.
                return this._OsAlarmAlarmTime.GetValue();
            }
            set
            {
                // Any long is forwarded. The description asks for a value above 0 for RELATIVE
                // alarms, and this setter does not test that rule, so 0 or a negative value is
                // passed to SetValue as given.
                this._OsAlarmAlarmTime.SetValue(value);
            }
        }
        
        /// <summary>
        ///This specifies the type of autostart for the alarm..
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsAlarmAutostart")]
        [global::System.ComponentModel.DescriptionAttribute("This specifies the type of autostart for the alarm..")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAutostartType")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumOsAlarmAutostartType OsAlarmAutostartType
        {
            get
            {
                // Returns the stored enum value from its Parameter.
                return this._OsAlarmAutostartType.GetValue();
            }
            set
            {
                // Stores the enum value as given. This setter does not check it against the
                // defined enum members, so a cast integer outside them is passed on too.
                this._OsAlarmAutostartType.SetValue(value);
            }
        }
        
        /// <summary>
        ///Cycle time of a cyclic alarm in ticks. If the value is 0 than the alarm is not cyclic.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsAlarmAutostart")]
        [global::System.ComponentModel.DescriptionAttribute("Cycle time of a cyclic alarm in ticks. If the value is 0 than the alarm is not cyclic.")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmCycleTime")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public long OsAlarmCycleTime
        {
            get
            {
                // Reads the cycle length. A fresh container returns 0 here, the non-cyclic case
                // per the description; setting, for example, 100 would describe an alarm repeating
                // every 100 ticks.
                return this._OsAlarmCycleTime.GetValue();
            }
            set
            {
                // Forwards the cycle length unchanged; there is no range check beyond the type
                // long.
                this._OsAlarmCycleTime.SetValue(value);
            }
        }
        
        /// <summary>
        ///Reference to the application modes for which the AUTOSTART shall be performed
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsAlarmAutostart")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the application modes for which the AUTOSTART shall be performed")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAppModeRef")]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
        [global::System.ComponentModel.DisplayName("OsAlarmAppModeRef [1...inf]")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAppMode",  "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsAlarmAppModeRef
        {
            // Get-only: callers change the set of referenced modes through the IParameters<string>
            // interface on the returned object, but cannot swap in a different collection
            // instance.
            get
            {
                // Returns the live collection held in the field, not a copy, so changes a caller
                // makes through it change this container's stored references.
                return this._OsAlarmAppModeRef;
            }
        }
        #endregion
        #endregion
        
        /// <summary>Helper method to proper initialize an properties</summary>
        private void _init()
        {
            // The two long Parameters are created and seeded one after the other, so each exists
            // before SetValue is called on it.
            this._OsAlarmAlarmTime = new Parameter<long>(this, "OsAlarmAlarmTime");
            // Seeds 0 so a new container reads the same value the DefaultValueAttribute("0")
            // advertises. The attribute alone sets nothing, so removing this call would change
            // what a fresh instance reports.
            this._OsAlarmAlarmTime.SetValue((long)0);
            // Created without an initial value, unlike the two tick Parameters around it.
            this._OsAlarmAutostartType = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumOsAlarmAutostartType>(this, "OsAlarmAutostartType");
            this._OsAlarmCycleTime = new Parameter<long>(this, "OsAlarmCycleTime");
            // The zero seed makes a newly created autostart container non-cyclic until
            // OsAlarmCycleTime is set.
            this._OsAlarmCycleTime.SetValue((long)0);
            // Builds the multi-valued holder for application-mode references under the same name
            // as the property; the collection is created here once per instance.
            this._OsAlarmAppModeRef = new Parameters<string>(this, "OsAlarmAppModeRef", false);
        }
        
        /// <summary>Get a list of all properties and their referenced destinations</summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the four-entry static array shared by all OsAlarmAutostart instances.
            return propertyInformation;
        }
        
        /// <summary>
        /// Four entries in property order: three of kind Attribute (alarm time, autostart type,
        /// cycle time) and one of kind Reference (application modes). Each carries one definition
        /// path matching that property's DefinitionRefAttribute.
        /// </summary>
        private static new ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarmAlarmTime", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAlarmTime"}),
                new ContainerPropertyInformation("OsAlarmAutostartType", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAutostartType"}),
                new ContainerPropertyInformation("OsAlarmCycleTime", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmCycleTime"}),
                new ContainerPropertyInformation("OsAlarmAppModeRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAppModeRef"})};
        
        #region IModuleContainer Members
        
        /// <summary>
        /// Naming through IModuleContainer goes straight to ContainerBase, as in the three action
        /// containers.
        /// </summary>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        /// <summary>
        /// Name validation is left entirely to ContainerBase.CheckSetName.
        /// </summary>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Read-only interface access to the base definition reference.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Description get and set forward to ContainerBase, completing the same IModuleContainer
        /// pattern used by every class here.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
    #endregion
    #endregion
    #endregion
}
