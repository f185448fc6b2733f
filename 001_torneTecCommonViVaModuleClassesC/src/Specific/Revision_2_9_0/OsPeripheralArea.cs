/*
 * Describes one peripheral area of the OS configuration: a start address, an end address, an
 * identifier and a list of references to the applications allowed to access it. The three numbers
 * are long Parameter wrappers, and the access list is a Parameters collection of strings. All four
 * are created in _init, which both constructors call once ContainerBase is set up. No starting
 * values are assigned, so each number stays in whatever state its wrapper starts in until a setter
 * runs. GetPropertyInformation serves a static table, and the explicit IModuleContainer members
 * forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0{
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
    using torneTec.CmnEcuConfigBaseServices;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    /// <summary>
    /// Container to structure the configuration parameters of one peripheral area. The container short name can be used to access this area.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsPeripheralArea")]
    [DescriptionAttribute("Container to structure the configuration parameters of one peripheral area. The container short name can be used to access this area.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:31341c9c-f6ad-4dc2-9107-c72f8b34febc")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsPeripheralArea")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("65534")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.MultipleInstance)]
    public class OsPeripheralArea : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsPeripheralArea
    {
        /// <summary>
        /// According to the descriptions, both ends of an area are inclusive: a start of 0x1000 and
        /// an end of 0x10FF cover 0x100, or 256, addresses. The two values live in separate
        /// wrappers and are set independently.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsPeripheralAreaEndAddress;
        /// <summary>
        /// The id is the only property in this class marked with SymbolicNameValueAttribute(true).
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsPeripheralAreaId;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsPeripheralAreaStartAddress;
        /// <summary>
        /// Holds any number of application references as strings, from none upward, which matches
        /// the lower multiplicity of 0 and the empty upper multiplicity on the property.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsPeripheralAreaAccessingApplication;
        /// <summary>
        /// Builds an area with no parent or name; _init still runs, so none of the four wrappers is
        /// null after construction.
        /// </summary>
        public OsPeripheralArea()
        {
            this._init();
        }

        /// <summary>
        /// ContainerBase registers the parent and name first, and _init then creates the wrappers
        /// with this container as their owner.
        /// </summary>
        public OsPeripheralArea(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Last valid address of a peripheral area.
        /// </summary>
        [CategoryAttribute("OsPeripheralArea")]
        [DescriptionAttribute("Last valid address of a peripheral area.")]
        [DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaEndAddress")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucIntegerParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long OsPeripheralAreaEndAddress
        {
            // Returns the last valid address exactly as the wrapper holds it; nothing in this
            // getter compares it with the start address.
            get
            {
                return this._OsPeripheralAreaEndAddress.GetValue();
            }
            // The end address goes to the wrapper unchanged; any range handling belongs to the
            // Parameter type.
            set
            {
                this._OsPeripheralAreaEndAddress.SetValue(value);
            }
        }

        /// <summary>
        /// Id of peripheral area.
        /// </summary>
        [CategoryAttribute("OsPeripheralArea")]
        [DescriptionAttribute("Id of peripheral area.")]
        [DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaId")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucIntegerParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long OsPeripheralAreaId
        {
            // Reads the area id from its wrapper with no conversion.
            get
            {
                return this._OsPeripheralAreaId.GetValue();
            }
            // The id is stored through SetValue with no check here; any uniqueness across areas is
            // not handled in this class.
            set
            {
                this._OsPeripheralAreaId.SetValue(value);
            }
        }

        /// <summary>
        /// First valid address of a peripheral area.
        /// </summary>
        [CategoryAttribute("OsPeripheralArea")]
        [DescriptionAttribute("First valid address of a peripheral area.")]
        [DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaStartAddress")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucIntegerParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long OsPeripheralAreaStartAddress
        {
            // Returns the first valid address exactly as the wrapper holds it.
            get
            {
                return this._OsPeripheralAreaStartAddress.GetValue();
            }
            // The start address is set on its own, so a caller that moves an area should update
            // both start and end.
            set
            {
                this._OsPeripheralAreaStartAddress.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to application which have access to this object.
        /// </summary>
        [CategoryAttribute("OsPeripheralArea")]
        [DescriptionAttribute("Reference to application which have access to this object.")]
        [DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaAccessingApplication")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayNameAttribute("OsPeripheralAreaAccessingApplication [0...inf]")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucReferenceDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public global::torneTec.CmnEcuConfigBaseServices.IParameters<string> OsPeripheralAreaAccessingApplication
        {
            // The property has no setter, so the collection object itself can never be swapped;
            // its contents change only through the IParameters interface.
            get
            {
                // Returns the field itself, not a copy, so callers add or remove application
                // references directly on the object this container owns.
                return this._OsPeripheralAreaAccessingApplication;
            }
        }

        /// <summary>
        /// Creates the four wrappers, each tied to this container under its property name, and
        /// assigns none of them a value. It has to run before any accessor, and both constructors
        /// call it.
        /// </summary>
        private void _init()
        {
            this._OsPeripheralAreaEndAddress = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsPeripheralAreaEndAddress");
            this._OsPeripheralAreaId = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsPeripheralAreaId");
            this._OsPeripheralAreaStartAddress = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsPeripheralAreaStartAddress");
            // The access list is created as a Parameters collection, not a single Parameter, which
            // matches its open multiplicity.
            this._OsPeripheralAreaAccessingApplication = new global::torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsPeripheralAreaAccessingApplication", false);
        }

        /// <summary>
        /// Returns the shared static table: the same array for every instance and call, independent
        /// of any values that were set.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Has one entry per property, in field order. The three numbers are of kind Parameter and
        /// the access list is of kind Reference, in line with its PropertyTypeAttribute.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsPeripheralAreaEndAddress", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaEndAddress"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsPeripheralAreaId", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaId"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsPeripheralAreaStartAddress", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaStartAddress"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsPeripheralAreaAccessingApplication", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaAccessingApplication"})};
        /// <summary>
        /// This member is reachable only through an IModuleContainer reference and passes the name
        /// to ContainerBase.SetName. For this class, the container's name is the handle used to
        /// access the area.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Returns ContainerBase's result unchanged; this class adds no checks on area names.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Exposes the base definition reference through the interface as read-only.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Reads and writes of the description both go to ContainerBase, so the interface view and
        /// the base class share one value.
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
