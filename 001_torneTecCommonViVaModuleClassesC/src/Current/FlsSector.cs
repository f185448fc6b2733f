/*
 * Describes one flashable sector as four integer parameters: a sector count, the page size, the
 * sector size and the start address. Each public property reads and writes through a
 * Parameter<long> object that _init creates with this container and the property's name. Both
 * constructors call _init, so the getters never meet a null field. GetPropertyInformation returns
 * a static table that lists the same four names with their definition paths, in the order the
 * properties are declared. The explicit IModuleContainer members forward naming and description
 * calls to the inherited container members.
 */
#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// Configuration description of a flashable sector
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("FlsSector")]
    [global::System.ComponentModel.DescriptionAttribute("Configuration description of a flashable sector")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("FlsSector")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    public class FlsSector : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IFlsSector, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        /// <summary>
        /// Backing parameter objects, one per public property. The properties store no value
        /// themselves; they only call GetValue and SetValue on these objects.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsNumberOfSectors;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsPageSize;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsSectorSize;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsSectorStartaddress;
        /// <summary>
        /// Initializes a new instance of the torneTec.Common.ViVaModuleClasses.Classes.Current.FlsSector class.
        /// </summary>
        public FlsSector() : 
                base()
        {
            // Creates all four parameter objects; without this call, every property access would
            // throw a NullReferenceException.
            this._init();
        }
        /// <summary>
        /// Initializes a new instance of the torneTec.Common.ViVaModuleClasses.Classes.Current.FlsSector class.
        /// </summary>
        public FlsSector(
                    global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, 
                    string name) : 
                base(parent, name)
        {
            // Same setup as the parameterless constructor, done after the base constructor has
            // received parent and name.
            this._init();
        }
        /// <summary>
        /// Declared range is 0 to 65535, with exactly one value required. The property is long like
        /// the other three, even though this range would fit in an int.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("FlsSector")]
        [global::System.ComponentModel.DescriptionAttribute("Number of continuous sectors with identical values for FlsSectorSize and")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public long FlsNumberOfSectors
        {
            // The getter returns whatever the parameter object yields; the range attributes are
            // metadata and are not checked here.
            get
            {
                return this._FlsNumberOfSectors.GetValue();
            }
            // The setter passes the value straight to SetValue with no range check in this class.
            // Writing 70000 therefore reaches the parameter object even though it is above the
            // declared maximum of 65535.
            set
            {
                this._FlsNumberOfSectors.SetValue(value);
            }
        }
        /// <summary>
        /// The declared maximum of 4294967295 is larger than Int32.MaxValue (2147483647), so long
        /// is needed to hold the full range.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("FlsSector")]
        [global::System.ComponentModel.DescriptionAttribute("Size of one page of this sector.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public long FlsPageSize
        {
            get
            {
                return this._FlsPageSize.GetValue();
            }
            set
            {
                this._FlsPageSize.SetValue(value);
            }
        }
        /// <summary>
        /// Same 0 to 4294967295 range and single required value as the page size. This class does
        /// not check how the sector size relates to the page size or the start address.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("FlsSector")]
        [global::System.ComponentModel.DescriptionAttribute("Size of this sector.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public long FlsSectorSize
        {
            get
            {
                return this._FlsSectorSize.GetValue();
            }
            set
            {
                this._FlsSectorSize.SetValue(value);
            }
        }
        /// <summary>
        /// The start address shares the 0 to 4294967295 range. A value such as 0x80000000
        /// (2147483648) fits only because the type is long; it would overflow an int.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("FlsSector")]
        [global::System.ComponentModel.DescriptionAttribute("Start address of this sector.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public long FlsSectorStartaddress
        {
            get
            {
                return this._FlsSectorStartaddress.GetValue();
            }
            set
            {
                this._FlsSectorStartaddress.SetValue(value);
            }
        }
        /// <summary>
        /// Each name string must match its property name and its entry in propertyInformation,
        /// because the same string identifies the parameter in both places.
        /// </summary>
        private void _init()
        {
            this._FlsNumberOfSectors = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsNumberOfSectors");
            this._FlsPageSize = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsPageSize");
            this._FlsSectorSize = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsSectorSize");
            this._FlsSectorStartaddress = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsSectorStartaddress");
        }
        /// <summary>
        /// Returns the static array itself, so every call and every instance gets the same four
        /// entries.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        /// <summary>
        /// One entry per property, each tagged as a plain value and carrying its single definition
        /// path. Adding a property means adding a matching entry here and a matching parameter in
        /// _init.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsNumberOfSectors", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new global::System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsPageSize", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new global::System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsSectorSize", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new global::System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsSectorStartaddress", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new global::System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress"})};
        /// <summary>
        /// Forwards to the inherited SetName; this explicit form is reachable only through an
        /// IModuleContainer reference.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        /// <summary>
        /// Returns the inherited CheckSetName result unchanged, so callers using the interface can
        /// test a name before calling SetName.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        /// <summary>
        /// Read-only through the interface; it returns the inherited definition reference.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        /// <summary>
        /// Get and set both go to the inherited Description, so the interface view and the class
        /// view stay in step.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
}

#pragma warning restore 1591
