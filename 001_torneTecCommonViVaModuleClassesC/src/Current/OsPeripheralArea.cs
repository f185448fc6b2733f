/*
 * Describes one peripheral area: its identifier, its first and last valid addresses, and the list
 * of applications that may access it. The three numbers are single Parameter<long> objects, and
 * the applications are held in a Parameters<string> collection. _init builds all four and binds
 * them to this container by name, and both constructors call it. The number properties forward
 * reads and writes without checks. The list has only a getter, so callers edit its contents
 * instead of replacing it. GetPropertyInformation and the IModuleContainer members send their
 * calls to a static property table and to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    /// <summary>
    /// Sub category AUTOSAR OS : Container to structure the configuration parameters of one peripheral area. The container short name can be used to access this area. (OsPeripheralArea)
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Category("OsPeripheralArea"), Description("Container to structure the configuration parameters of one peripheral area. The container short name can be used to access this area."), UUIDAttribute("DSECUC:31341c9c-f6ad-4dc2-9107-c72f8b34febc"), ShortName("OsPeripheralArea"), LowerMultiplicity("0"), UpperMultiplicity("65534"), DefinitionRef("/torneTec_Sim/Os/OsPeripheralArea"), Browsable(false), ContainerType(EnumContainerType.Multiple)]
    public class OsPeripheralArea : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsPeripheralArea
    {
        
        /// <summary>
        /// Holds the last valid address. Together with the start address it bounds the area, but
        /// nothing in this class keeps the start at or below the end.
        /// </summary>
        private Parameter<long> _OsPeripheralAreaEndAddress;
        
        private Parameter<long> _OsPeripheralAreaId;
        
        private Parameter<long> _OsPeripheralAreaStartAddress;
        
        /// <summary>
        /// A collection rather than a single value because any number of applications may be
        /// referenced, including none. Each string refers to an OsApplication container.
        /// </summary>
        private Parameters<string> _OsPeripheralAreaAccessingApplication;
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        public OsPeripheralArea()
        {
            // _init runs even without a parent, so the accessors always have Parameter objects to
            // use.
            this._init();
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public OsPeripheralArea(IContainerHome parent, string name) : 
                base(parent, name)
        {
            // The base constructor has already received parent and name when _init binds the
            // parameters to this container.
            this._init();
        }
        
        /// <summary>
        /// Gets or sets the value of the OsPeripheralAreaEndAddress parameter
        /// </summary>
        [Category("OsPeripheralArea"), Description("Last valid address of a peripheral area."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaEndAddress"), MinValue("0"), MaxValue("18446744073709551615"), SymbolicNameValue(false), ParameterType(EnumParameterType.IntegerParam), PropertyType(EnumPropertyType.Normal)]
        public long OsPeripheralAreaEndAddress
        {
            get
            {
                // Reads and writes of the three numbers pass straight through. Nothing here
                // enforces the MinValue and MaxValue attributes, so any range check is left to
                // Parameter or to later processing.
                return this._OsPeripheralAreaEndAddress.GetValue();
            }
            set
            {
                this._OsPeripheralAreaEndAddress.SetValue(value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the OsPeripheralAreaId parameter
        /// </summary>
        [Category("OsPeripheralArea"), Description("Id of peripheral area."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaId"), MinValue("0"), MaxValue("18446744073709551615"), SymbolicNameValue(true), ParameterType(EnumParameterType.IntegerParam), PropertyType(EnumPropertyType.Normal)]
        public long OsPeripheralAreaId
        {
            get
            {
                // OsPeripheralAreaId is the only parameter here marked SymbolicNameValue(true).
                // Otherwise it works like the address properties.
                return this._OsPeripheralAreaId.GetValue();
            }
            set
            {
                this._OsPeripheralAreaId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the OsPeripheralAreaStartAddress parameter
        /// </summary>
        [Category("OsPeripheralArea"), Description("First valid address of a peripheral area."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaStartAddress"), MinValue("0"), MaxValue("18446744073709551615"), SymbolicNameValue(false), ParameterType(EnumParameterType.IntegerParam), PropertyType(EnumPropertyType.Normal)]
        public long OsPeripheralAreaStartAddress
        {
            get
            {
                return this._OsPeripheralAreaStartAddress.GetValue();
            }
            set
            {
                this._OsPeripheralAreaStartAddress.SetValue(value);
            }
        }
        
        /// <summary>
        /// Gets the value of the OsPeripheralAreaAccessingApplication parameter
        /// </summary>
        [Category("OsPeripheralArea"), Description("Reference to application which have access to this object."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity(""), DefinitionRef("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaAccessingApplication"), TypeConverter(typeof(ExpandableObjectConverter)), System.ComponentModel.DisplayName("OsPeripheralAreaAccessingApplication [0...inf]"), ParameterType(EnumParameterType.ReferenceParam), PropertyType(EnumPropertyType.List), DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsPeripheralAreaAccessingApplication
        {
            get
            {
                // Returns the same collection object every time, created once in _init. With no
                // setter, entries are added or removed through IParameters<string>.
                return this._OsPeripheralAreaAccessingApplication;
            }
        }
        
        /// <summary>
        /// None of these parameters is seeded with a value, in line with their empty DefaultValue
        /// attributes, so each number starts in whatever state a new Parameter&lt;long&gt; has.
        /// </summary>
        private void _init()
        {
            this._OsPeripheralAreaEndAddress = new Parameter<long>(this, "OsPeripheralAreaEndAddress");
            this._OsPeripheralAreaId = new Parameter<long>(this, "OsPeripheralAreaId");
            this._OsPeripheralAreaStartAddress = new Parameter<long>(this, "OsPeripheralAreaStartAddress");
            // Its name must match the List entry in propertyInformation and the property name.
            this._OsPeripheralAreaAccessingApplication = new Parameters<string>(this, "OsPeripheralAreaAccessingApplication", false);
        }
        
        /// <summary>
        /// Gets information about the properties of the instance
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static table rather than a copy, so all OsPeripheralArea
            // instances hand out the same objects.
            return OsPeripheralArea.propertyInformation;
        }
        
        /// <summary>
        /// The accessing-application entry is marked List and the three numbers Normal, matching
        /// each property's PropertyType attribute. Names and paths must stay in step with the
        /// properties and their DefinitionRef attributes.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsPeripheralAreaEndAddress", EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaEndAddress"}),
                new ContainerPropertyInformation("OsPeripheralAreaId", EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaId"}),
                new ContainerPropertyInformation("OsPeripheralAreaStartAddress", EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaStartAddress"}),
                new ContainerPropertyInformation("OsPeripheralAreaAccessingApplication", EnumPropertyType.List, new string[] {
                            "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaAccessingApplication"})};
        
        /// <summary>
        /// Forwards to ContainerBase, so renaming through IModuleContainer follows the base class
        /// rules.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Get and set both use ContainerBase.Description, so the interface and the class share one
        /// description.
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
