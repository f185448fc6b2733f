/*
 * Holds the settings of one hardware receive object as a container node. It has four typed
 * parameters (an enumerated type, a boolean and two reference strings) and a nested collection of
 * range sub-containers. Each public property reads or writes through a Parameter<T> or Containers
 * object that the private _init method builds, so no setting is stored directly in a field of this
 * class. Both constructors call _init, so an instance made either way has every backing object
 * before any property is used. The static propertyInformation table lists the same five items with
 * their definition paths, and GetPropertyInformation returns it to code that walks containers
 * generically.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System.Linq;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.CodeDom;
    using torneTec.CmnEcuConfigBaseServices;
    
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    
    
    /// <summary>
    /// This container contains configuration parameters for each hardware receive object (HRH).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("CanIfHrhConfig")]
    [DescriptionAttribute("This container contains configuration parameters for each hardware receive object (HRH)" +
        ".")]
    [UUIDAttribute("DSECUC:fa5fa70b-ec95-4a9d-ae5f-a70158f590c0")]
    [ShortNameAttribute("CanIfHrhConfig")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.NONE)]
    public class CanIfHrhConfig : ContainerBase, ICanIfHrhConfig, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        
        /// <summary>
        /// Backing parameter for CanIfHrhType. _init creates it with this instance as owner and the
        /// name "CanIfHrhType", and gives it no explicit starting value.
        /// </summary>
        private Parameter<EnumCanIfHrhType> _CanIfHrhType;
        
        /// <summary>
        /// Backing parameter for CanIfSoftwareFilterHrh. It is the only parameter in this class
        /// that _init seeds with a value (true).
        /// </summary>
        private Parameter<bool> _CanIfSoftwareFilterHrh;
        
        /// <summary>
        /// Holds the controller reference as a plain string. The attributes tag it as a
        /// REFERENCE_DEF aimed at a CanIfControllerConfig container, but this class only passes the
        /// string to and from the parameter.
        /// </summary>
        private Parameter<string> _CanIfCanControllerHrhIdRef;
        
        /// <summary>
        /// Holds the hardware-object reference string. It is tagged as a symbolic-name reference
        /// into the CAN driver's CanHardwareObject definitions.
        /// </summary>
        private Parameter<string> _CanIfHrhIdSymRef;
        
        /// <summary>
        /// Child collection of range sub-containers. It is exposed only through the read-only
        /// CanIfHrhRangeConfig property as IContainers&lt;ICanIfHrhRangeConfig&gt;, so callers see
        /// the interface type and not the concrete class.
        /// </summary>
        private Containers<CanIfHrhRangeConfig, ICanIfHrhRangeConfig> _CanIfHrhRangeConfig;
        
        /// <summary>
        /// The standard constructor.
        /// </summary>
        public CanIfHrhConfig()
        {
            // Without this call every backing field stays null, and the first property access
            // would throw a NullReferenceException.
            this._init();
        }
        
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="parent">Parent of the container.</param>
        /// <param name="name">Name of the container.</param>
        public CanIfHrhConfig(IContainerHome parent, string name) : 
                base(parent, name)
        {
            // The base constructor receives parent and name first. _init then runs and hands this
            // instance to each parameter and collection as their owner.
            this._init();
        }
        
        /// <summary>
        /// Defines the HRH type i.e, whether its a BasicCan or FullCan. If BasicCan is configured
        /// , software filtering is enabled.
        /// </summary>
        [CategoryAttribute("CanIfHrhConfig")]
        [DescriptionAttribute("Defines the HRH type i.e, whether its a BasicCan or FullCan. If BasicCan is configured" +
            ", software filtering is enabled.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.parameterValue)]
        public EnumCanIfHrhType CanIfHrhType
        {
            get
            {
                // The value comes from the backing parameter. On a new instance it is whatever the
                // parameter reports before any SetValue, because _init sets nothing for it.
                return this._CanIfHrhType.GetValue();
            }
            set
            {
                this._CanIfHrhType.SetValue(value);
            }
        }
        
        /// <summary>
        /// Selects the hardware receive objects by using the HRH range/list from CAN Driver config
        /// uration to define, for which HRH a software filtering has to be performed at during r
        /// eceive processing.
        /// 
        ///                                                 True: Software filtering is enabled
        ///                                                 False: Software filtering is enabled
        /// </summary>
        [CategoryAttribute("CanIfHrhConfig")]
        [DescriptionAttribute("Selects the hardware receive objects by using the HRH range/list from CAN Driver config" +
            "uration to define, for which HRH a software filtering has to be performed at during r" +
            "eceive processing.\r\n\r\n                                                True: Software filtering is enab" +
            "led\r\n                                                False: Software filtering is enabled")]
        [DefaultValueAttribute("true")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfSoftwareFilterHrh")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.parameterValue)]
        public bool CanIfSoftwareFilterHrh
        {
            get
            {
                // Returns true on a new instance until a caller sets false, because _init stores
                // true right after creating the parameter; this matches
                // DefaultValueAttribute("true").
                return this._CanIfSoftwareFilterHrh.GetValue();
            }
            set
            {
                this._CanIfSoftwareFilterHrh.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to controller Id to which the HRH belongs to. A controller can contain one o
        /// r more HRHs.
        /// </summary>
        [CategoryAttribute("CanIfHrhConfig")]
        [DescriptionAttribute("Reference to controller Id to which the HRH belongs to. A controller can contain one o" +
            "r more HRHs.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfCanControllerHrhIdRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.parameterRef)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfControllerConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfCanControllerHrhIdRef
        {
            get
            {
                // Returns the reference exactly as stored; this getter does not resolve it to a
                // controller container.
                return this._CanIfCanControllerHrhIdRef.GetValue();
            }
            set
            {
                this._CanIfCanControllerHrhIdRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// The parameter refers to a particular HRH object in the CAN Driver Module configuration
        /// .
        /// 
        ///                                                 The HRH id is unique in a given CAN
        ///  Driver. The HRH Ids are defined in the CAN Driver Module and hence it is derived from 
        /// CAN Driver Configuration.
        /// </summary>
        [CategoryAttribute("CanIfHrhConfig")]
        [DescriptionAttribute("The parameter refers to a particular HRH object in the CAN Driver Module configuration" +
            ".\r\n\r\n                                                The HRH id is unique in a given CAN" +
            " Driver. The HRH Ids are defined in the CAN Driver Module and hence it is derived from" +
            " CAN Driver Configuration.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhIdSymRef")]
        [ParameterTypeAttribute(EnumParameterType.SYMBOLIC_NAME_REFERENCE_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.parameterRef)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanHardwareObject", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfHrhIdSymRef
        {
            get
            {
                // Plain pass-through, like the controller reference: the symbolic name is returned
                // as stored.
                return this._CanIfHrhIdSymRef.GetValue();
            }
            set
            {
                this._CanIfHrhIdSymRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Defines the parameters required for configuraing multiple CANID ranges  for a given sam
        /// e HRH.
        /// </summary>
        [CategoryAttribute("CanIfHrhRangeConfig")]
        [DescriptionAttribute("Defines the parameters required for configuraing multiple CANID ranges  for a given sam" +
            "e HRH.")]
        [UUIDAttribute("DSECUC:aba70524-122a-4103-a35d-7a3685d61574")]
        [ShortNameAttribute("CanIfHrhRangeConfig")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig")]
        [PropertyTypeAttribute(EnumPropertyType.container)]
        [BrowsableAttribute(false)]
        public IContainers<ICanIfHrhRangeConfig> CanIfHrhRangeConfig
        {
            get
            {
                // Returns the collection created in _init. There is no setter and _init runs only
                // from the constructors, so the same collection object is returned for the whole
                // life of the instance.
                return this._CanIfHrhRangeConfig;
            }
        }
        
        /// <summary>
        /// Return information about all configuration items.
        /// </summary>
        /// <returns>Information about container properties.</returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array itself rather than a copy. Every instance and every
            // call sees the same five entries, in the order the properties are declared.
            return propertyInformation;
        }
        
        /// <summary>
        /// Creates the parameters and sub-containers.
        /// </summary>
        private void _init()
        {
            // Each Parameter gets this container as owner and a name string identical to its
            // property name and to the matching propertyInformation entry.
            this._CanIfHrhType = new Parameter<EnumCanIfHrhType>(this, "CanIfHrhType");
            this._CanIfSoftwareFilterHrh = new Parameter<bool>(this, "CanIfSoftwareFilterHrh");
            // Must come after the line above, since calling SetValue before the parameter exists
            // would throw. Seeding here rather than in the property applies the default on both
            // constructor paths.
            this._CanIfSoftwareFilterHrh.SetValue(true);
            this._CanIfCanControllerHrhIdRef = new Parameter<string>(this, "CanIfCanControllerHrhIdRef");
            this._CanIfHrhIdSymRef = new Parameter<string>(this, "CanIfHrhIdSymRef");
            // The collection is created with this container as its owner; no range entries are
            // added here.
            this._CanIfHrhRangeConfig = new Containers<CanIfHrhRangeConfig, ICanIfHrhRangeConfig>(this, false);
        }
        
        /// <summary>
        /// Static, so it is built once per type and shared by all instances. Each entry pairs a
        /// property name with its EnumPropertyType and a one-element array holding the definition
        /// path, the same path given in that property's DefinitionRefAttribute.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanIfHrhType", EnumPropertyType.parameterValue, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhType"}),
                new ContainerPropertyInformation("CanIfSoftwareFilterHrh", EnumPropertyType.parameterValue, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfSoftwareFilterHrh"}),
                new ContainerPropertyInformation("CanIfCanControllerHrhIdRef", EnumPropertyType.parameterRef, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfCanControllerHrhIdRef"}),
                new ContainerPropertyInformation("CanIfHrhIdSymRef", EnumPropertyType.parameterRef, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhIdSymRef"}),
                new ContainerPropertyInformation("CanIfHrhRangeConfig", EnumPropertyType.container, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig"})};

        #region Non-Browsable properties
         
        /// <summary>
        /// Explicit interface member, reachable only through an IModuleContainer reference. It
        /// forwards to the base implementation unchanged.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Returns whatever base.CheckSetName decides, with no extra rules added for this
        /// container.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Read-only view of the base definition reference, exposed through IModuleContainer.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Both read and write go straight to base.Description, so this member keeps no state of
        /// its own.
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
        
        #endregion Non-Browsable properties
    }
}
