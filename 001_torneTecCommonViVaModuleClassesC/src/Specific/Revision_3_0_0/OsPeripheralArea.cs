/*
 * Describes one peripheral address area as a configuration container that may appear from zero to
 * 65534 times. Each area has a start address, an end address, a numeric id and a list of
 * references to the applications that may access it. The three integer settings are single
 * Parameter<long> objects. The accessing applications are a Parameters<string> collection exposed
 * through a getter only, so callers work through the returned collection rather than replace it.
 * Both constructors run _init to create these objects, and unlike OsHooks none of them is given a
 * starting value. GetPropertyInformation returns a static table naming the same four properties,
 * and the IModuleContainer members forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    #pragma warning disable 1591

    /// <summary>
    /// Lower multiplicity 0 and upper multiplicity 65534 make the area optional and repeatable
    /// under its parent. Browsable(false) keeps the container itself out of property grids that
    /// honour that attribute.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("OsPeripheralArea")]
    [global::System.ComponentModel.Description("Container to structure the configuration parameters of one peripheral area. The container short name can be used to access this area.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:31341c9c-f6ad-4dc2-9107-c72f8b34febc")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsPeripheralArea")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("65534")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.SwitchContainer)]
    public class OsPeripheralArea : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsPeripheralArea, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer, global::torneTec.CmnEcuConfigBaseServices.IContainerHome, global::torneTec.CmnEcuConfigBaseServices.IContainerSource, global::torneTec.CmnEcuConfigBaseServices.IModulePart, global::torneTec.CmnEcuConfigBaseServices.IApplyCancel, global::torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {
        // Runs the base default constructor and then _init, so all four backing fields exist
        // before any accessor is used.
        public OsPeripheralArea()
        {
            _init();
        }
    
        // ContainerBase receives the parent and name first; _init then builds the parameters
        // against the already constructed base part.
        public OsPeripheralArea(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
            base(parent, name)
        {
            _init();
        }
    
        // The declared range (MinValue and MaxValue) is metadata only. The setter passes any long
        // straight to SetValue and applies no check of its own, and _init gives this parameter no
        // initial value.
        [global::System.ComponentModel.Category("OsPeripheralArea")]
        [global::System.ComponentModel.Description("Last valid address of a peripheral area.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaEndAddress")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCN)]
        public long OsPeripheralAreaEndAddress
        {
            get { return _OsPeripheralAreaEndAddress.GetValue(); }
            set { _OsPeripheralAreaEndAddress.SetValue(value); }
        }
     
        // Same accessor pattern as the two addresses. Of the three integers, this is the only one
        // marked SymbolicNameValueAttribute(true).
        [global::System.ComponentModel.Category("OsPeripheralArea")]
        [global::System.ComponentModel.Description("Id of peripheral area.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaId")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCN)]
        public long OsPeripheralAreaId
        {
            get { return _OsPeripheralAreaId.GetValue(); }
            set { _OsPeripheralAreaId.SetValue(value); }
        }
     
        // Pairs with OsPeripheralAreaEndAddress, but nothing in this class compares the two
        // values.
        [global::System.ComponentModel.Category("OsPeripheralArea")]
        [global::System.ComponentModel.Description("First valid address of a peripheral area.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaStartAddress")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCN)]
        public long OsPeripheralAreaStartAddress
        {
            get { return _OsPeripheralAreaStartAddress.GetValue(); }
            set { _OsPeripheralAreaStartAddress.SetValue(value); }
        }
     
        // A reference list with lower multiplicity 0 and an empty upper multiplicity, shown as
        // [0...inf]. Its FCO kind sets it apart from the FCN scalar settings in
        // propertyInformation. DestinationRefAttribute names the container definition its entries
        // refer to, and ExpandableObjectConverter lets a property grid expand the collection.
        [global::System.ComponentModel.Category("OsPeripheralArea")]
        [global::System.ComponentModel.Description("Reference to application which have access to this object.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaAccessingApplication")]
        [global::System.ComponentModel.TypeConverter(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
        [global::System.ComponentModel.DisplayName("OsPeripheralAreaAccessingApplication [0...inf]")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCO)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public global::torneTec.CmnEcuConfigBaseServices.IParameters<string> OsPeripheralAreaAccessingApplication 
        { 
            // Returns the same collection created in _init on every call. With no setter, the
            // collection is never swapped out.
            get 
            {
                return _OsPeripheralAreaAccessingApplication;
            }
        }
     
        // Each parameter is keyed with its property's name. No SetValue calls follow, so the three
        // integers start in whatever state a new Parameter<long> has.
        private void _init()
        {
            _OsPeripheralAreaEndAddress = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsPeripheralAreaEndAddress");
            _OsPeripheralAreaId = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsPeripheralAreaId");
            _OsPeripheralAreaStartAddress = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsPeripheralAreaStartAddress");
            // The collection is built once here; its key matches both the property name and the
            // propertyInformation entry.
            _OsPeripheralAreaAccessingApplication = new global::torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsPeripheralAreaAccessingApplication", false);
        }
    
        // Returns the shared static array itself, so every instance reports the same four entries
        // in declaration order.
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    
        // One entry per property: three FCN scalars and the FCO reference list, each with the
        // definition path repeated from the property's DefinitionRefAttribute. Keep this table in
        // step with the properties and _init when adding or renaming one.
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = 
        {
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsPeripheralAreaEndAddress", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCN, new string[] { "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaEndAddress" }),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsPeripheralAreaId", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCN, new string[] { "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaId" }),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsPeripheralAreaStartAddress", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCN, new string[] { "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaStartAddress" }),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsPeripheralAreaAccessingApplication", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FCO, new string[] { "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaAccessingApplication" })
        };
    
        // Assigned once in _init; the properties read and write through these objects and never
        // replace them.
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsPeripheralAreaEndAddress;
    
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsPeripheralAreaId;
    
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsPeripheralAreaStartAddress;
    
        // Held as the concrete Parameters<string> but handed out as IParameters<string> by the
        // property.
        private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsPeripheralAreaAccessingApplication;
        // An explicit interface member, reachable only through an IModuleContainer reference; it
        // forwards straight to ContainerBase.
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
        // Returns the base result unchanged; no extra naming rule is applied for this area.
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		// Exposes only a getter through the interface.
		string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
			get { return base.DefinitionReference; }
		}
		// Both accessors go straight to base.Description, so the interface and ContainerBase
		// always see the same text.
		string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
			get { return base.Description; }
			set { base.Description = value; }
		}
	}
}
