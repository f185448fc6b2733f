/*
 * Defines two configuration container classes: an ICU channel and the edge-detection sub-container
 * that a channel can hold. Each class derives from ContainerBase, and each of its constructors
 * calls _init. _init creates the backing Parameter, Parameters or Containers objects, passing the
 * container itself as owner. The public properties only forward to those objects: scalar values go
 * through GetValue and SetValue, while list and sub-container properties hand out the object
 * itself. A static table pairs each property name with its kind and definition path for
 * GetPropertyInformation, and explicit IModuleContainer members forward name and description
 * handling to the base class.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    
    using torneTec;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    
    
    /// <summary>
    /// Channel-level container whose four scalar settings, partition reference list and four
    /// optional sub-containers are all held in backing objects created by _init.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:9c878a7b-8c46-4efd-a04d-441adce7f5ac")]
    [ShortName("IcuChannel")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel")]
    [Category("IcuChannel")]
    [Description("Configuration of an individual ICU channel.")]
    [ContainerType(EnumContainerType.ModuleConfiguration)]
    [Browsable(false)]
    public class IcuChannel : ContainerBase, IIcuChannel
    {
        /// <summary>
        /// Calls _init so that every backing field is assigned before any property is used;
        /// skipping it would leave the fields null, and the first getter or setter would throw
        /// NullReferenceException.
        /// </summary>
        public IcuChannel()
        {
            this._init();
        }
        /// <summary>
        /// The parent and name go to the base constructor, which finishes before this body runs, so
        /// _init executes only after ContainerBase has been set up with that parent and name.
        /// </summary>
        public IcuChannel(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        /// <summary>
        /// The backing fields are assigned only in _init. Each Parameter or Parameters receives a
        /// name string equal to its public property name, and that same name appears as an entry in
        /// propertyInformation.
        /// </summary>
        private Parameter<long> _IcuChannelId;
        private Parameter<EnumIcuDefaultStartEdge> _IcuDefaultStartEdge;
        private Parameter<EnumIcuMeasurementMode> _IcuMeasurementMode;
        private Parameter<bool> _IcuWakeupCapability;
        private Parameters<string> _IcuChannelEcucPartitionRef;
        private Containers<IcuSignalEdgeDetection, IIcuSignalEdgeDetection> _IcuSignalEdgeDetection;
        private Containers<IcuSignalMeasurement, IIcuSignalMeasurement> _IcuSignalMeasurement;
        private Containers<IcuTimestampMeasurement, IIcuTimestampMeasurement> _IcuTimestampMeasurement;
        private Containers<IcuWakeup, IIcuWakeup> _IcuWakeup;
        /// <summary>
        /// The setter does no range check of its own; the value goes straight to SetValue. For
        /// example, 70000 reaches the Parameter object unchanged even though the attributes declare
        /// 0 to 65535.
        /// </summary>
        [Category("IcuChannel")]
        [Description("Channel Id of the ICU channel. This value will be assigned to the symbolic name derived of the IcuChannel container short name.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelId")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.VALUE)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long IcuChannelId
        {
            // Returns whatever the backing Parameter reports; this class keeps no copy of the
            // value.
            get
            {
                return this._IcuChannelId.GetValue();
            }
            set
            {
                this._IcuChannelId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Enumerated setting stored in a Parameter of the enum type; both accessors delegate, as
        /// for IcuChannelId.
        /// </summary>
        [Category("IcuChannel")]
        [Description("Configures the default-activation-edge which shall be used for this channel if there was no activation-edge configured by the call of service Icu_SetActivationCondition().")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuDefaultStartEdge")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.Parameter)]
        public EnumIcuDefaultStartEdge IcuDefaultStartEdge
        {
            get
            {
                return this._IcuDefaultStartEdge.GetValue();
            }
            set
            {
                this._IcuDefaultStartEdge.SetValue(value);
            }
        }
        
        /// <summary>
        /// Same forwarding pattern; the selected mode is not checked here against which of the
        /// measurement sub-containers are filled.
        /// </summary>
        [Category("IcuChannel")]
        [Description("Configures the measurement mode of this channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuMeasurementMode")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.Parameter)]
        public EnumIcuMeasurementMode IcuMeasurementMode
        {
            get
            {
                return this._IcuMeasurementMode.GetValue();
            }
            set
            {
                this._IcuMeasurementMode.SetValue(value);
            }
        }
        
        /// <summary>
        /// Boolean flag kept in its own Parameter. Setting it does not create or remove an
        /// IcuWakeup sub-container.
        /// </summary>
        [Category("IcuChannel")]
        [Description("Information about the wakeup-capability of this channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeupCapability")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool IcuWakeupCapability
        {
            get
            {
                return this._IcuWakeupCapability.GetValue();
            }
            set
            {
                this._IcuWakeupCapability.SetValue(value);
            }
        }
        
        /// <summary>
        /// Read-only property that returns the one Parameters instance built in _init. Callers
        /// change the list of references through that object rather than by assigning a new list.
        /// The attributes allow zero entries and give an empty upper bound.
        /// </summary>
        [Category("IcuChannel")]
        [Description("Maps an ICU channel to zero or multiple ECUC partitions to limit the access to this channel. The ECUC partitions referenced are a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelEcucPartitionRef")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayName("IcuChannelEcucPartitionRef [0...inf]")]
        [ParameterType(EnumParameterType.ATP_REFERENCE)]
        [PropertyType(EnumPropertyType.Parameters)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> IcuChannelEcucPartitionRef
        {
            // Hands out the backing object itself, so changes made through the returned interface
            // land in this channel's list.
            get
            {
                return this._IcuChannelEcucPartitionRef;
            }
        }
        
        /// <summary>
        /// Sub-container collection declared with at most one element. The getter exposes the
        /// Containers object through its interface type, so callers work with
        /// IIcuSignalEdgeDetection instead of the concrete class.
        /// </summary>
        [Category("IcuSignalEdgeDetection")]
        [Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalEdgeDetection")]
        [UUID("DSECUC:023030c3-3aec-4ff2-bfd3-17d49a808789")]
        [ShortName("IcuSignalEdgeDetection")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection")]
        [PropertyType(EnumPropertyType.Containers)]
        [Browsable(false)]
        public IContainers<IIcuSignalEdgeDetection> IcuSignalEdgeDetection
        {
            get
            {
                return this._IcuSignalEdgeDetection;
            }
        }
        
        /// <summary>
        /// Same pattern as IcuSignalEdgeDetection, for the signal-measurement settings.
        /// </summary>
        [Category("IcuSignalMeasurement")]
        [Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalMeasurement")]
        [UUID("DSECUC:c1b9bf2e-954e-4c4d-af6f-3482e14e7ee9")]
        [ShortName("IcuSignalMeasurement")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement")]
        [PropertyType(EnumPropertyType.Containers)]
        [Browsable(false)]
        public IContainers<IIcuSignalMeasurement> IcuSignalMeasurement
        {
            get
            {
                return this._IcuSignalMeasurement;
            }
        }
        
        /// <summary>
        /// Same pattern again, for the timestamp-measurement settings.
        /// </summary>
        [Category("IcuTimestampMeasurement")]
        [Description("This container contains the configuration (parameters) in case the measurement mode is IcuTimestamp")]
        [UUID("DSECUC:a4256284-f672-4419-a172-c069f4c6b99a")]
        [ShortName("IcuTimestampMeasurement")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement")]
        [PropertyType(EnumPropertyType.Containers)]
        [Browsable(false)]
        public IContainers<IIcuTimestampMeasurement> IcuTimestampMeasurement
        {
            get
            {
                return this._IcuTimestampMeasurement;
            }
        }
        
        /// <summary>
        /// Same pattern; there is no setter, so the collection object stays the one created in
        /// _init for the channel's whole lifetime.
        /// </summary>
        [Category("IcuWakeup")]
        [Description("This container contains the configuration (parameters) needed to configure a wakeup capable channel")]
        [UUID("DSECUC:3101df3c-b32c-487d-8b93-964a3efeab8f")]
        [ShortName("IcuWakeup")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup")]
        [PropertyType(EnumPropertyType.Containers)]
        [Browsable(false)]
        public IContainers<IIcuWakeup> IcuWakeup
        {
            get
            {
                return this._IcuWakeup;
            }
        }
        /// <summary>
        /// Creates the backing objects in the same order as the entries of propertyInformation.
        /// Each Parameter and Parameters object gets this container and its property name, while
        /// each Containers object gets only this container and false.
        /// </summary>
        private void _init()
        {
            this._IcuChannelId = new Parameter<long>(this, "IcuChannelId");
            this._IcuDefaultStartEdge = new Parameter<EnumIcuDefaultStartEdge>(this, "IcuDefaultStartEdge");
            this._IcuMeasurementMode = new Parameter<EnumIcuMeasurementMode>(this, "IcuMeasurementMode");
            this._IcuWakeupCapability = new Parameter<bool>(this, "IcuWakeupCapability");
            // Unlike the single-value parameters, this constructor call takes a third argument,
            // false.
            this._IcuChannelEcucPartitionRef = new Parameters<string>(this, "IcuChannelEcucPartitionRef", false);
            this._IcuSignalEdgeDetection = new Containers<IcuSignalEdgeDetection, IIcuSignalEdgeDetection>(this, false);
            this._IcuSignalMeasurement = new Containers<IcuSignalMeasurement, IIcuSignalMeasurement>(this, false);
            this._IcuTimestampMeasurement = new Containers<IcuTimestampMeasurement, IIcuTimestampMeasurement>(this, false);
            this._IcuWakeup = new Containers<IcuWakeup, IIcuWakeup>(this, false);
        }
        /// <summary>
        /// Static, so one array is shared by every IcuChannel instance. Each entry pairs a property
        /// name with its property kind and a one-element array holding its definition path,
        /// matching the DefinitionRef attribute on that property.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("IcuChannelId", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelId"}),
                new ContainerPropertyInformation("IcuDefaultStartEdge", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuDefaultStartEdge"}),
                new ContainerPropertyInformation("IcuMeasurementMode", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuMeasurementMode"}),
                new ContainerPropertyInformation("IcuWakeupCapability", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeupCapability"}),
                new ContainerPropertyInformation("IcuChannelEcucPartitionRef", EnumPropertyType.Parameters, new string[] {
                            "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelEcucPartitionRef"}),
                new ContainerPropertyInformation("IcuSignalEdgeDetection", EnumPropertyType.Containers, new string[] {
                            "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection"}),
                new ContainerPropertyInformation("IcuSignalMeasurement", EnumPropertyType.Containers, new string[] {
                            "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement"}),
                new ContainerPropertyInformation("IcuTimestampMeasurement", EnumPropertyType.Containers, new string[] {
                            "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement"}),
                new ContainerPropertyInformation("IcuWakeup", EnumPropertyType.Containers, new string[] {
                            "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup"})};
        /// <summary>
        /// Returns the shared static array itself rather than a copy, so every instance reports the
        /// same nine entries.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        /// <summary>
        /// Explicit interface implementation, reachable only through an IModuleContainer reference;
        /// it forwards the new name to the base class unchanged.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// Passes the candidate name to the base check and returns its answer as is; this class
        /// adds no rules of its own.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// Read-only through the interface; the value comes from ContainerBase.
        /// </summary>
        string IModuleContainer.DefinitionReference => base.DefinitionReference;
        /// <summary>
        /// Both accessors pass through to the base Description, so a value written through the
        /// interface and one written on the base class are the same value.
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
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    
    using torneTec;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    
    
    /// <summary>
    /// Sub-container for edge-detection mode, holding one optional notification function name.
    /// IcuChannel stores instances of it in its IcuSignalEdgeDetection collection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("IcuSignalEdgeDetection")]
    [Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalEdgeDetection")]
    [UUID("DSECUC:023030c3-3aec-4ff2-bfd3-17d49a808789")]
    [ShortName("IcuSignalEdgeDetection")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ModuleConfiguration)]
    public class IcuSignalEdgeDetection : ContainerBase, IIcuSignalEdgeDetection
    {
        /// <summary>
        /// As in IcuChannel, _init must run so that _IcuSignalNotification is not null when the
        /// property is used.
        /// </summary>
        public IcuSignalEdgeDetection()
        {
            this._init();
        }
        /// <summary>
        /// The base constructor receives the parent and name first; _init then creates the single
        /// backing parameter.
        /// </summary>
        public IcuSignalEdgeDetection(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        /// <summary>
        /// Assigned only in _init, with the name string IcuSignalNotification.
        /// </summary>
        private Parameter<string> _IcuSignalNotification;
        /// <summary>
        /// Holds a function name as text. The setter forwards it without checking format or
        /// emptiness, so any string, null included, is handed to SetValue.
        /// </summary>
        [Category("IcuSignalEdgeDetection")]
        [Description("Notification function for signal notification.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection/IcuSignalNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FUNCTION_NAME)]
        [PropertyType(EnumPropertyType.Parameter)]
        public string IcuSignalNotification
        {
            get
            {
                return this._IcuSignalNotification.GetValue();
            }
            set
            {
                this._IcuSignalNotification.SetValue(value);
            }
        }
        /// <summary>
        /// Creates the only backing object of this class, owned by this container.
        /// </summary>
        private void _init()
        {
            this._IcuSignalNotification = new Parameter<string>(this, "IcuSignalNotification");
        }
        /// <summary>
        /// Static one-entry table shared by all instances; the path equals the DefinitionRef on
        /// IcuSignalNotification.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("IcuSignalNotification", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection/IcuSignalNotification"})};
        /// <summary>
        /// Returns that shared one-element array.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        /// <summary>
        /// Same explicit forwarding to the base class as in IcuChannel, usable only through an
        /// IModuleContainer reference.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// Returns the base class's verdict unchanged.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference => base.DefinitionReference;
        /// <summary>
        /// Get and set both go straight to ContainerBase.Description.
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
