/*
 * Models one schedule table made of an identifier, a list of trigger angles, an enable-on-init
 * flag, a reference to a physical or virtual channel, an optional enable-signal reference and
 * exactly one ApuAction child. Each public property wraps a parameter or container object created
 * in _init, which both constructors call after the base constructor has returned. _init also
 * writes 0 to the identifier and false to the flag, matching their DefaultValueAttribute texts,
 * while the string references and the angle list get no starting value there. The static
 * propertyInformation array lists the same six names and definition paths as the property
 * attributes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    #pragma warning disable 1591

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("ApuScheduleTable")]
    [global::System.ComponentModel.DescriptionAttribute("An ApuScheduleTable defines events to be triggered at specific angles. Theses events take the form of function calls. ")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bbba36e9-a3c4-4d06-8b5d-f8b81991ce01")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuScheduleTable")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ModuleConfiguration)]
    public class ApuScheduleTable : torneTec.CmnEcuConfigBaseServices.ContainerBase, IApuScheduleTable
    {
        /// <summary>
        /// The identifier is stored as a long although the declared range is 0 to 65535, so every
        /// value in that range fits.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _ApuScheduleTableId;
        /// <summary>
        /// A plural Parameters object for the angle list, declared with at least one entry and no
        /// upper bound. It is exposed read-only through ApuEventTriggerAngle.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameters<double> _ApuEventTriggerAngle;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _ApuSchTabEnableOnInit;
        /// <summary>
        /// Both string fields are path references. ApuChannelRef may point to a physical or a
        /// virtual channel and ApuEnableSignalRef to an enable signal, and this class checks
        /// neither target.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _ApuChannelRef;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _ApuEnableSignalRef;
        /// <summary>
        /// A single-child holder matching the 1 to 1 multiplicity declared for ApuAction. ApuAction
        /// in turn keeps its two 0 to 1 children in Containers collections.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Container<ApuAction> _ApuAction;
    
        /// <summary>
        /// The parameterless constructor builds the same parameters and holder as the named one,
        /// only without a parent or name.
        /// </summary>
        public ApuScheduleTable()
            : base()
        {
            _init();
        }
    
        public ApuScheduleTable(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            // Parent and name go to the base constructor first, and _init then builds every
            // parameter and the ApuAction holder.
            _init();
        }
    
    
        /// <summary>
        /// Identifier for the rotational event schedule table. 
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("ApuScheduleTable")]
        [global::System.ComponentModel.DescriptionAttribute("Identifier for the rotational event schedule table. ")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuScheduleTableId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ModuleConfiguration)]
        public long ApuScheduleTableId
        {
            get
            {
                // Reads through the parameter object. _init writes 0 there before any caller can
                // reach this getter.
                return _ApuScheduleTableId.GetValue();
            }
            // The setter adds no bound check of its own: a value such as 70000, above the declared
            // maximum of 65535, reaches SetValue unchanged, and the 0 to 65535 range appears only
            // in the attributes above.
            set
            {
                _ApuScheduleTableId.SetValue(value);
            }
        }
    
        /// <summary>
        /// This parameter defines the specific angel at which the event should be triggered. 
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("ApuScheduleTable")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter defines the specific angel at which the event should be triggered. ")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEventTriggerAngle")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("720")]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [global::System.ComponentModel.DisplayName("ApuEventTriggerAngle [1...inf]")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ModuleConfiguration)]
        public torneTec.CmnEcuConfigBaseServices.IParameters<double> ApuEventTriggerAngle
        {
            // Returns the field's own object, not a copy, so any change made through it acts on
            // the list this table owns. Each angle is declared in the range 0 to 720, and the list
            // needs at least one entry.
            get
            {
                return _ApuEventTriggerAngle;
            }
        }
    
        /// <summary>
        /// Sets if the schedule table should be enabled when initialised 
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("ApuScheduleTable")]
        [global::System.ComponentModel.DescriptionAttribute("Sets if the schedule table should be enabled when initialised ")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuSchTabEnableOnInit")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ModuleConfiguration)]
        public bool ApuSchTabEnableOnInit
        {
            get
            {
                // Reads the flag from its parameter object. _init writes false there before any
                // caller can reach this getter.
                return _ApuSchTabEnableOnInit.GetValue();
            }
            set
            {
                _ApuSchTabEnableOnInit.SetValue(value);
            }
        }
    
        /// <summary>
        /// Reference to the Apu physical or virtual channel on which the event triggering should based. 
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("ApuScheduleTable")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the Apu physical or virtual channel on which the event triggering should based. ")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuChannelRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ApuChannelRef
        {
            // A plain pass-through. The two DestinationRefAttribute entries above allow either a
            // physical or a virtual channel path, and the setter passes the chosen path on
            // unchanged.
            get
            {
                return _ApuChannelRef.GetValue();
            }
            set
            {
                _ApuChannelRef.SetValue(value);
            }
        }
    
        /// <summary>
        /// Allows the schedule table to be enabled by a VPU port. 
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("ApuScheduleTable")]
        [global::System.ComponentModel.DescriptionAttribute("Allows the schedule table to be enabled by a VPU port. ")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEnableSignalRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.KeywordReference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ApuEnableSignalRef
        {
            // An optional reference, declared 0 to 1 and typed as a keyword reference, where
            // ApuChannelRef is a plain reference. Both accessors forward to the parameter without
            // changing the string.
            get
            {
                return _ApuEnableSignalRef.GetValue();
            }
            set
            {
                _ApuEnableSignalRef.SetValue(value);
            }
        }
    
        /// <summary>
        /// This container defines which type of notification is used when an event is triggered.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("ApuAction")]
        [global::System.ComponentModel.DescriptionAttribute("This container defines which type of notification is used when an event is triggered.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e7fe2545-0023-40ee-8304-ae2e3e240de0")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuAction")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback")]
        public IApuAction ApuAction
        {
            // Returns the held child through the IApuAction interface, and the property has no
            // setter. The two extra DefinitionRefAttribute entries above name the child's two
            // possible children.
            get
            {
                return _ApuAction.Item;
            }
        }
    
        private void _init()
        {
            _ApuScheduleTableId= new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "ApuScheduleTableId");
            // Writes the default 0 right after creation, matching the DefaultValueAttribute text,
            // so the identifier starts at a known value.
            _ApuScheduleTableId.SetValue(0);
            // No angle is added here, although the declared lower multiplicity is 1, so a caller
            // has to supply at least one.
            _ApuEventTriggerAngle= new torneTec.CmnEcuConfigBaseServices.Parameters<double>(this, "ApuEventTriggerAngle", false);
            _ApuSchTabEnableOnInit= new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "ApuSchTabEnableOnInit");
            // Sets the enable-on-init flag to false, again matching its DefaultValueAttribute.
            _ApuSchTabEnableOnInit.SetValue(false);
            // The two string references get no SetValue call, unlike the identifier and flag
            // above.
            _ApuChannelRef= new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ApuChannelRef");
            _ApuEnableSignalRef= new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ApuEnableSignalRef");
            // The ApuAction holder is created last, with this table as owner and no name argument,
            // unlike the parameters above.
            _ApuAction= new torneTec.CmnEcuConfigBaseServices.Container<ApuAction>(this);
        }
    
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the one static array shared by every schedule table, so writing into it
            // affects all instances.
            return propertyInformation;
        }
        
        /// <summary>
        /// Holds six entries in the same order as the properties. The ApuAction entry carries three
        /// paths, its own and those of its two children, matching the three DefinitionRefAttribute
        /// texts on that property.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new  ContainerPropertyInformation[] { 
                new ContainerPropertyInformation("ApuScheduleTableId", EnumPropertyType.ModuleConfiguration, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuScheduleTableId" } ), 
                new ContainerPropertyInformation("ApuEventTriggerAngle", EnumPropertyType.ModuleConfiguration, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEventTriggerAngle" } ), 
                new ContainerPropertyInformation("ApuSchTabEnableOnInit", EnumPropertyType.ModuleConfiguration, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuSchTabEnableOnInit" } ), 
                new ContainerPropertyInformation("ApuChannelRef", EnumPropertyType.Configuration, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuChannelRef" } ), 
                new ContainerPropertyInformation("ApuEnableSignalRef", EnumPropertyType.Configuration, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuEnableSignalRef" } ), 
                new ContainerPropertyInformation("ApuAction", EnumPropertyType.Choice, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction", "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel", "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback" } )};
        /// <summary>
        /// These explicit IModuleContainer members forward unchanged to the base class and are
        /// reachable only through an IModuleContainer reference.
        /// </summary>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        /// <summary>
        /// A description set through the interface writes the base-class value directly, with no
        /// extra handling in this class.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description=value;
            }
        }
    }

    #pragma warning restore 1591
}
