/*
 * Holds the autostart settings of one OS schedule table as a configuration container: two long
 * tick values, an autostart type enumeration and a list of application mode references. Each value
 * sits in a Parameter or Parameters object owned by this instance. Both constructors run _init,
 * which creates those objects and stores 0 into the two tick values, so the public properties only
 * read and write through them. A static table lists the four properties with their definition
 * paths and is returned by GetPropertyInformation. The explicit IModuleContainer members pass
 * naming, definition reference and description straight to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Resources;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    
    
    /// <summary>
    /// This parameter specifies if and how the schedule table is started on
    /// startup of the Operating System. The options to start a schedule table
    /// correspond to the API calls to start schedule tables during runtime.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("OsScheduleTableAutostart")]
    [global::System.ComponentModel.DescriptionAttribute("This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0dd1e468-d2a2-4802-a3e9-7abd7dd00431")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTableAutostart")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.ParamConfContainerDef)]
    public class OsScheduleTableAutostart : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsScheduleTableAutostart {
        
        /// <summary>
        /// Backing store for OsScheduleTableAbsValue. _init creates it with this container as owner
        /// and the name "OsScheduleTableAbsValue", the same string used as the property name and in
        /// the first propertyInformation entry.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsScheduleTableAbsValue;
        
        /// <summary>
        /// Backing store for the autostart type enumeration. Unlike the two long parameters, _init
        /// creates it without a SetValue call, so its first value is whatever Parameter&lt;T&gt;
        /// starts with.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsScheduleTableAutostartType> _OsScheduleTableAutostartType;
        
        /// <summary>
        /// Backing store for OsScheduleTableRelOffset, created and set to 0 in _init in the same
        /// way as the absolute value.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsScheduleTableRelOffset;
        
        /// <summary>
        /// Multi-valued store of string references for OsScheduleTableAppModeRef. The property
        /// returns this same object, so any change made through the returned interface acts on this
        /// field's object.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsScheduleTableAppModeRef;
        
        /// <summary>
        /// Parameterless constructor OsScheduleTableAutostart
        /// </summary>
        public OsScheduleTableAutostart() {
            // Implicitly calls ContainerBase's parameterless constructor and still runs _init, so
            // every backing field exists before any property is touched.
            this._init();
        }
        
        /// <summary>
        /// Constructor OsScheduleTableAutostart
        /// </summary>
        public OsScheduleTableAutostart(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            // base(parent, name) runs before this body, so _init creates the parameters with a
            // this reference whose parent and name are already handed to ContainerBase.
            this._init();
        }
        
        /// <summary>
        /// Absolute autostart tick value when the schedule table starts. Only
        /// used if the OsScheduleTableAutostartType is ABSOLUTE.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsScheduleTableAutostart")]
        [global::System.ComponentModel.DescriptionAttribute("Absolute autostart tick value when the schedule table starts. Only used if th" +
            "e OsScheduleTableAutostartType is ABSOLUTE.")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAbs" +
            "Value")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ParameterInteger)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long OsScheduleTableAbsValue {
            get {
                // Reads through the Parameter wrapper, where _init stored 0, the value the
                // DefaultValueAttribute of "0" also states. The Min and Max attributes span the
                // full range of long, so no narrower range is declared for this value.
                return this._OsScheduleTableAbsValue.GetValue();
            }
            set {
                // The value goes to the wrapper rather than to a plain field, so whatever
                // Parameter<long>.SetValue does on assignment applies here.
                this._OsScheduleTableAbsValue.SetValue(value);
            }
        }
        
        /// <summary>
        /// This specifies the type of the autostart for the schedule table.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsScheduleTableAutostart")]
        [global::System.ComponentModel.DescriptionAttribute("This specifies the type of the autostart for the schedule table.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAuto" +
            "startType")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ParameterEnumeration)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsScheduleTableAutostartType OsScheduleTableAutostartType {
            get {
                // Only reads the wrapper. The description ties this type to whether the absolute
                // or the relative tick value is used, but nothing in this class links the three
                // properties.
                return this._OsScheduleTableAutostartType.GetValue();
            }
            set {
                // Changing the type leaves OsScheduleTableAbsValue and OsScheduleTableRelOffset
                // untouched; both keep their own stored values whatever type is chosen.
                this._OsScheduleTableAutostartType.SetValue(value);
            }
        }
        
        /// <summary>
        /// Relative offset in ticks when the schedule table starts. Only used if
        /// the
        /// OsScheduleTableAutostartType is RELATIVE.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsScheduleTableAutostart")]
        [global::System.ComponentModel.DescriptionAttribute("Relative offset in ticks when the schedule table starts. Only used if th" +
            "e OsScheduleTableAutostartType is RELATIVE.")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableRelO" +
            "ffset")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ParameterInteger)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long OsScheduleTableRelOffset {
            get {
                // Same pattern as the absolute value: a read from the wrapper that _init set to 0,
                // matching the DefaultValueAttribute of "0".
                return this._OsScheduleTableRelOffset.GetValue();
            }
            set {
                // Stored as given through SetValue; the declared Min and Max again cover the whole
                // long range.
                this._OsScheduleTableRelOffset.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference in which application modes the schedule table should be
        /// started during startup
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsScheduleTableAutostart")]
        [global::System.ComponentModel.DescriptionAttribute("Reference in which application modes the schedule table should be star" +
            "ted during startup")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableApp" +
            "ModeRef")]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [global::System.ComponentModel.DisplayNameAttribute("OsScheduleTableAppModeRef [1...inf]")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceEnumeration)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public global::torneTec.CmnEcuConfigBaseServices.IParameters<string> OsScheduleTableAppModeRef {
            get {
                // Has no setter and returns the field object itself, so the reference list is
                // changed only through the returned IParameters<string>. The lower multiplicity is
                // 1, the upper one is left empty, and the display name shows the range as
                // "[1...inf]". DestinationRefAttribute points the references at OsAppMode
                // containers.
                return this._OsScheduleTableAppModeRef;
            }
        }
        
        /// <summary>
        /// Called from both constructors and nowhere else in this class. It must run before any
        /// property access, because every accessor dereferences one of these fields. Each wrapper
        /// gets this container as owner and a name equal to its property name.
        /// </summary>
        void _init() {
            this._OsScheduleTableAbsValue = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsScheduleTableAbsValue");
            // Stores 0, the same value the DefaultValueAttribute on OsScheduleTableAbsValue gives.
            this._OsScheduleTableAbsValue.SetValue(((long)(0)));
            // No SetValue follows for the enumeration, unlike the long parameters before and after
            // it.
            this._OsScheduleTableAutostartType = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsScheduleTableAutostartType>(this, "OsScheduleTableAutostartType");
            this._OsScheduleTableRelOffset = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsScheduleTableRelOffset");
            // Stores 0 for the relative offset, again matching its DefaultValueAttribute.
            this._OsScheduleTableRelOffset.SetValue(((long)(0)));
            // The reference list is created empty by this class; nothing here adds an entry, even
            // though the declared lower multiplicity is 1.
            this._OsScheduleTableAppModeRef = new global::torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsScheduleTableAppModeRef", false);
        }
        
        /// <summary>
        /// Static, so all instances share one array. It lists the four properties in declaration
        /// order, three as Parameter and one as Reference, each with the path also given in that
        /// property's DefinitionRefAttribute. Each name string therefore appears as the property
        /// name, in _init and here.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTableAbsValue", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAbsValue"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTableAutostartType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAut" +
                            "ostartType"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTableRelOffset", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableRelO" +
                            "ffset"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTableAppModeRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAppM" +
                            "odeRef"})};
        
        /// <summary>
        /// Returns the Property Information of the container
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            // Returns the shared static array rather than a per-instance copy, so every
            // OsScheduleTableAutostart reports the same property information.
            return OsScheduleTableAutostart.propertyInformation;
        }

        /// <summary>
        /// Explicit IModuleContainer member: calls made through that interface reach
        /// ContainerBase.SetName through base.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            // Returns ContainerBase's answer for the proposed name unchanged.
            return base.CheckSetName(name);
        }
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                // Exposes ContainerBase's definition reference through the interface; the class
                // only reads it.
                return base.DefinitionReference;
            }
        }
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                // Getter and setter both go to ContainerBase.Description, so the interface and the
                // base class see one shared value.
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
