/*
 * Holds the settings for one HTH: its transmit type, a reference to a CanIf controller
 * configuration, and a symbolic name reference to a CAN hardware object. The three values live in
 * Parameter objects that _init creates in both constructors, each bound to this container under
 * its property name. No starting value is stored for any of them. The properties read and write
 * only through those objects, and a static table marks the type as a Value property and the two
 * references as Destination properties. The explicit IModuleContainer members pass name,
 * definition reference and description on to this object's own members.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    
    /// <summary>
    /// This container contains parameters related to each HTH.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("CanIfHthConfig")]
    [global::System.ComponentModel.DescriptionAttribute("This container contains parameters related to each HTH.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e2c4eb01-74f0-4f09-b5d1-3303946f5359")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfHthConfig")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    public class CanIfHthConfig : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, ICanIfHthConfig
    {
        /// <summary>
        /// The multiplicity is 1..1, so this value is required, but _init stores no starting value
        /// for it.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumCanIfHthType> _CanIfHthType;
        
        /// <summary>
        /// This holds the reference to the controller as a string. Its attributes name
        /// /AUTOSAR/EcucDefs/CanIf/CanIfControllerConfig as the target definition, and this class
        /// does not check that the target exists.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanIfCanControllerIdRef;
        
        /// <summary>
        /// This is a symbolic name reference whose attributes point to
        /// /AUTOSAR/EcucDefs/Can/CanConfigSet/CanHardwareObject; it is kept as a plain string.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanIfHthIdSymRef;
        
        /// <summary>
        /// Initializes a new instance of the CanIfHthConfig class.
        /// </summary>
        public CanIfHthConfig() : 
                base()
        {
            // _init must run here, or the three Parameter fields stay null and every property
            // access throws a NullReferenceException.
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the CanIfHthConfig class.
        /// </summary>
        public CanIfHthConfig(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            // The base constructor sets up the parent and name first, and only then does _init
            // create the Parameter objects bound to this container.
            this._init();
        }
        
        /// <summary>
        /// Transmission method of the corresponding HTH.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfHthConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Transmission method of the corresponding HTH.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig" +
            "/CanIfHthType")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumCanIfHthType CanIfHthType
        {
            get
            {
                // This getter returns the stored enum value; because _init sets none, what comes
                // back before the first set depends on Parameter.
                return this._CanIfHthType.GetValue();
            }
            set
            {
                // The value is handed straight to the Parameter, with no check that it is a
                // declared member of EnumCanIfHthType.
                this._CanIfHthType.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to controller Id to which the HTH belongs to. A controller can contain one or more HTHs.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfHthConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to controller Id to which the HTH belongs to. A controller can contain one " +
            "or more HTHs.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig" +
            "/CanIfCanControllerIdRef")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Destination)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfControllerConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfCanControllerIdRef
        {
            get
            {
                // This returns the reference text exactly as stored; this class does not resolve
                // it to a container.
                return this._CanIfCanControllerIdRef.GetValue();
            }
            set
            {
                // Null or empty strings are not rejected here; whether a reference is valid is
                // left to whatever reads the Parameter.
                this._CanIfCanControllerIdRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// The parameter refers to a particular HTH object in the CAN Driver Module configuration.
        /// The HTH id is unique in a given CAN Driver. The HTH Ids are defined in the CAN Driver Module and hence it is derived from CAN Driver Configuration.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfHthConfig")]
        [global::System.ComponentModel.DescriptionAttribute("The parameter refers to a particular HTH object in the CAN Driver Module configura" +
            "tion.\r\n\r\n                                                The HTH id is unique in a given CAN Driv" +
            "er. The HTH Ids are defined in the CAN Driver Module and hence it is derived from CAN Driver Configuration.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig" +
            "/CanIfHthIdSymRef")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.SymbolicNameReference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Destination)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanHardwareObject", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfHthIdSymRef
        {
            get
            {
                // This returns the stored symbolic name reference text unchanged.
                return this._CanIfHthIdSymRef.GetValue();
            }
            set
            {
                // The string passes on unchanged; nothing here checks it against the CAN hardware
                // objects.
                this._CanIfHthIdSymRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Initialize the container
        /// </summary>
        private void _init()
        {
            // Unlike the upper identifier in CanIfHrhRangeConfig, none of these three Parameter
            // objects gets a SetValue call, so all start unset.
            this._CanIfHthType = new global::torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumCanIfHthType>(this, "CanIfHthType");
            // The name string must stay equal to the property name and its propertyInformation
            // entry, so the three stay matched.
            this._CanIfCanControllerIdRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanIfCanControllerIdRef");
            this._CanIfHthIdSymRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanIfHthIdSymRef");
        }
        
        /// <summary>
        /// Returns property information for all <see cref = "global::torneTec.CmnEcuConfigBaseServices.IContainer"/> properties.
        /// </summary>
        public override IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // The same static array is returned on every call and shared by all instances of this
            // class.
            return propertyInformation;
        }
        
        /// <summary>
        /// There are three entries, in property order. CanIfHthType is a Value property and the two
        /// references are Destination properties, which matches each property's
        /// PropertyTypeAttribute; each path equals that property's DefinitionRef.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfHthType", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfHthType"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfCanControllerIdRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Destination, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfCanControllerIdRef"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfHthIdSymRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Destination, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfHthIdSymRef"})};
        
        /// <summary>
        /// Sets the name of the module container.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            // An explicit interface member cannot be reached through this, so this call goes to
            // the inherited SetName, and no recursion occurs.
            this.SetName(name);
        }
        
        /// <summary>
        /// Checks whether the name can be modified.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            // This returns the inherited CheckSetName result unchanged.
            return this.CheckSetName(name);
        }
        
        /// <summary>
        /// Returns the definition reference of the module container.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                // This reads the container's own DefinitionReference; the local variable does not
                // change the result.
                string returnValue = this.DefinitionReference;
                return returnValue;
            }
        }
        
        /// <summary>
        /// Gets or sets the description of the module container.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                // Both this view and the class's own member read one Description value.
                string returnValue = this.Description;
                return returnValue;
            }
            set
            {
                // Setting the text through the interface changes the Description that the class
                // exposes directly.
                this.Description = value;
            }
        }
    }
}
