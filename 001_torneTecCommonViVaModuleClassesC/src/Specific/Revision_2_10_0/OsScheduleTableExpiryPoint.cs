/*
 * Models one expiry point of a schedule table: a long tick offset plus three child collections
 * holding event settings, task activations and an adjustable expiry point. Both constructors call
 * _init, which creates the offset parameter with the value 0 and three Containers objects owned by
 * this instance. The offset property reads and writes its parameter, and the collection properties
 * return their Containers objects as IContainers of the matching interface. A static table
 * describes the four properties and their definition paths for GetPropertyInformation, and the
 * explicit IModuleContainer members forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Resources;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    
    
    /// <summary>
    /// The point on a Schedule Table at which the OS activates
    /// tasks
    /// 
    /// and/or sets events
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("OsScheduleTableExpiryPoint")]
    [global::System.ComponentModel.DescriptionAttribute("The point on a Schedule Table at which the OS activates tasks and/or sets events")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cf6aa8c5-4c36-4c23-bb31-92840f825393")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTableExpiryPoint")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.ParamConfContainerDef)]
    public class OsScheduleTableExpiryPoint : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsScheduleTableExpiryPoint {
        
        /// <summary>
        /// Backing store for the expiry point offset. _init creates it under the name
        /// "OsScheduleTblExpPointOffset" and stores 0 in it.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsScheduleTblExpPointOffset;
        
        /// <summary>
        /// Collection of event setting children. The first type argument is the concrete
        /// OsScheduleTableEventSetting class and the second the interface the property exposes, so
        /// callers see only IOsScheduleTableEventSetting.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableEventSetting, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsScheduleTableEventSetting> _OsScheduleTableEventSetting;
        
        /// <summary>
        /// Collection of task activation children, typed the same way with the concrete
        /// OsScheduleTableTaskActivation class and its interface.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableTaskActivation, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsScheduleTableTaskActivation> _OsScheduleTableTaskActivation;
        
        /// <summary>
        /// Collection for the adjustable expiry point. Its property declares an upper multiplicity
        /// of 1, while the other two collections leave the upper bound empty.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTblAdjustableExpPoint, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsScheduleTblAdjustableExpPoint> _OsScheduleTblAdjustableExpPoint;
        
        /// <summary>
        /// Parameterless constructor OsScheduleTableExpiryPoint
        /// </summary>
        public OsScheduleTableExpiryPoint() {
            // Implicitly calls ContainerBase's parameterless constructor, then _init, so the
            // offset parameter and all three collections exist before any property is used.
            this._init();
        }
        
        /// <summary>
        /// Constructor OsScheduleTableExpiryPoint
        /// </summary>
        public OsScheduleTableExpiryPoint(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            // base(parent, name) runs first, so _init hands the collections a this reference whose
            // parent and name ContainerBase already received.
            this._init();
        }
        
        /// <summary>
        /// The offset from zero (in ticks) at which the expiry point is to be
        /// processed.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsScheduleTableExpiryPoint")]
        [global::System.ComponentModel.DescriptionAttribute("The offset from zero (in ticks) at which the expiry point is to be proc" +
            "essed.")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblExpP" +
            "ointOffset")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ParameterInteger)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long OsScheduleTblExpPointOffset {
            get {
                // Reads the offset from its wrapper. _init stored 0 there, matching the
                // DefaultValueAttribute of "0". The Min and Max attributes are exactly
                // long.MinValue and long.MaxValue, so any long is within the declared range.
                return this._OsScheduleTblExpPointOffset.GetValue();
            }
            set {
                // Passes the value to the wrapper's SetValue; this class does not compare it with
                // any other expiry point's offset.
                this._OsScheduleTblExpPointOffset.SetValue(value);
            }
        }
        
        /// <summary>
        /// Event that is triggered by that schedule table.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsScheduleTableEventSetting")]
        [global::System.ComponentModel.DescriptionAttribute("Event that is triggered by that schedule table.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2233ab1b-420f-40c9-afc1-84a83f9788bc")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTableEventSetting")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableE" +
            "ventSetting")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsScheduleTableEventSetting> OsScheduleTableEventSetting {
            get {
                // Returns the collection object itself, with no setter, so children are added or
                // removed only through the returned IContainers. The lower multiplicity is 0, so
                // an expiry point may have no event settings.
                return this._OsScheduleTableEventSetting;
            }
        }
        
        /// <summary>
        /// Task that is triggered by that schedule table.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsScheduleTableTaskActivation")]
        [global::System.ComponentModel.DescriptionAttribute("Task that is triggered by that schedule table.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f21613bd-c41e-405f-9e4d-f0f5ebd62e21")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTableTaskActivation")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableT" +
            "askActivation")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsScheduleTableTaskActivation> OsScheduleTableTaskActivation {
            get {
                // Same as the event setting collection: the object built in _init, returned
                // through its interface. The lower multiplicity of 0 allows an expiry point with
                // no task activations.
                return this._OsScheduleTableTaskActivation;
            }
        }
        
        /// <summary>
        /// Adjustable expiry point
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsScheduleTblAdjustableExpPoint")]
        [global::System.ComponentModel.DescriptionAttribute("Adjustable expiry point")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:50e033a9-7ae0-41a9-9da7-34aa38fa3499")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTblAdjustableExpPoint")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdj" +
            "ustableExpPoint")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsScheduleTblAdjustableExpPoint> OsScheduleTblAdjustableExpPoint {
            get {
                // Returns the collection even though at most one adjustable expiry point is
                // declared, so callers reach the single child through a collection, and it may be
                // empty.
                return this._OsScheduleTblAdjustableExpPoint;
            }
        }
        
        /// <summary>
        /// Called from both constructors only. Every accessor dereferences a field set here, so it
        /// must run before any property access.
        /// </summary>
        void _init() {
            this._OsScheduleTblExpPointOffset = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsScheduleTblExpPointOffset");
            // Stores 0, the value OsScheduleTblExpPointOffset's DefaultValueAttribute states.
            this._OsScheduleTblExpPointOffset.SetValue(((long)(0)));
            // All three collections are created with this container as owner and the same false
            // flag, and start with no children added by this class.
            this._OsScheduleTableEventSetting = new global::torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableEventSetting, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsScheduleTableEventSetting>(this, false);
            this._OsScheduleTableTaskActivation = new global::torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableTaskActivation, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsScheduleTableTaskActivation>(this, false);
            this._OsScheduleTblAdjustableExpPoint = new global::torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTblAdjustableExpPoint, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsScheduleTblAdjustableExpPoint>(this, false);
        }
        
        /// <summary>
        /// One static array shared by all instances, listing the offset as a Parameter and the
        /// three collections as Container entries, in declaration order, each with the path also
        /// given in that property's DefinitionRefAttribute.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTblExpPointOffset", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblExp" +
                            "PointOffset"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTableEventSetting", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEv" +
                            "entSetting"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTableTaskActivation", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTa" +
                            "skActivation"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTblAdjustableExpPoint", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdju" +
                            "stableExpPoint"})};
        
        /// <summary>
        /// Returns the Property Information of the container
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            // Returns the same shared array for every OsScheduleTableExpiryPoint, so the property
            // information does not depend on the instance's children.
            return OsScheduleTableExpiryPoint.propertyInformation;
        }

        /// <summary>
        /// Explicit IModuleContainer member: calls through that interface reach
        /// ContainerBase.SetName through base.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            // Returns ContainerBase's check of the proposed name without any rule of its own.
            return base.CheckSetName(name);
        }
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                // The definition reference comes from ContainerBase and is read-only through the
                // interface.
                return base.DefinitionReference;
            }
        }
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                // Getter and setter both use ContainerBase.Description, so the interface and the
                // base class share one value.
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
