/*
 * Records which kind of notification an edge channel raises when an edge is detected, as a choice
 * held in an EdgeAction enumeration value. It also owns two child collections, one for an Icu
 * channel reference and one for a callback, each declared with multiplicity 0 to 1. Both
 * constructors run _init, which builds the two collections with this object as owner, so their
 * getters return a non-null collection once construction ends. The choice can be written through
 * ChoiceEdgeAction, which touches only the cached field, or through NullableChoiceEdgeAction,
 * which also asks the base class to create or delete a choice container and reads its value back
 * from there.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// This container defines which type of notification is used when an edge has been detected.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("EdgeAction")]
    [global::System.ComponentModel.DescriptionAttribute("This container defines which type of notification is used when an edge has been detect" +
        "ed.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:1c420e65-c917-426a-907e-7f8a2cad6b60")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EdgeAction")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Choice)]
    [global::torneTec.CmnEcuConfigBaseServices.ChoiceEnumerationName("ChoiceEdgeAction")]
    public class EdgeAction : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEdgeAction, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider {
        // Cached choice value; both choice setters write it, but only ChoiceEdgeAction reads it,
        // so it can differ from what NullableChoiceEdgeAction reports.
        private torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumEdgeAction _EnumEdgeAction;
        
        // Stays null until _init runs, so any added constructor must also call _init before the
        // EdgeIcuChannel getter is used.
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0.EdgeIcuChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEdgeIcuChannel> _EdgeIcuChannel;
        
        // Created in _init alongside _EdgeIcuChannel and handed out unchanged by the EdgeCallback
        // getter.
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0.EdgeCallback, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEdgeCallback> _EdgeCallback;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EdgeAction"/> class.
        /// </summary>
        public EdgeAction() {
            // The base default constructor runs first; _init is still required here, otherwise
            // both child collections would be null.
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EdgeAction"/> class.
        /// </summary>
        public EdgeAction(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            // base(parent, name) completes before _init, so the collections are created on an
            // instance whose base part already has its parent and name.
            this._init();
        }
        
        // Plain accessor for the choice: reading returns the cached field and writing stores into
        // it, without creating or removing any choice container in the base class.
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumEdgeAction ChoiceEdgeAction {
            get {
                return this._EnumEdgeAction;
            }
            set {
                this._EnumEdgeAction = value;
            }
        }
        
        // Keeps the base class in step: a value creates a choice container, null deletes it, and
        // reading asks the base class instead of the cached field.
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumEdgeAction? NullableChoiceEdgeAction {
            get {
                // Reads the choice through GetChoices typed to the enum rather than returning
                // _EnumEdgeAction.
                return this.GetChoices<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumEdgeAction>();
            }
            set {
                if ((value != null)) {
                    this._EnumEdgeAction = ((torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumEdgeAction)(value));
                    // Nullable ToString yields the member's name for a defined enum value, so the
                    // container is named after the selected member; an undefined numeric value
                    // would be passed as digits.
                    this.CreateChoicesContainer(value.ToString());
                }
                else {
                    // Null deletes the choice container but leaves _EnumEdgeAction at its last
                    // value, so ChoiceEdgeAction still returns the earlier selection afterwards.
                    this.DeleteChoicesContainer();
                }
            }
        }
        
        /// <summary>
        /// This container specifies the Icu Channel which handle the Edge Actions.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EdgeIcuChannel")]
        [global::System.ComponentModel.DescriptionAttribute("This container specifies the Icu Channel which handle the Edge Actions.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:82821587-1456-45ff-997c-d67424a455ae")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EdgeIcuChannel")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEdgeIcuChannel> EdgeIcuChannel {
            get {
                // Returns the same collection instance built in _init on every call; with no
                // setter, the collection object cannot be replaced from outside.
                return this._EdgeIcuChannel;
            }
        }
        
        /// <summary>
        /// This container specifies the parameters to call a callback function on falling and rising 
        ///                       edges. ( EmptyString = no callback)
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EdgeCallback")]
        [global::System.ComponentModel.DescriptionAttribute("This container specifies the parameters to call a callback function on falling and ri" +
            "sing \r\n                      edges. ( EmptyString = no callback) ")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c74c67dc-a487-4c7c-b41c-ee3e1840b325")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EdgeCallback")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEdgeCallback> EdgeCallback {
            get {
                // Same pattern as EdgeIcuChannel: returns the callback collection built in _init,
                // never a new one.
                return this._EdgeCallback;
            }
        }
        
        // Shared by both constructors; each Containers instance receives this as owner and false
        // as its second argument.
        private void _init() {
            this._EdgeIcuChannel = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0.EdgeIcuChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEdgeIcuChannel>(this, false);
            this._EdgeCallback = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0.EdgeCallback, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEdgeCallback>(this, false);
        }
        
        // Returns the shared static array, the same instance for every EdgeAction, so altering its
        // entries would affect all of them.
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        // Two entries, one per child collection, each pairing a property name with its definition
        // path; the enum choice has no entry of its own.
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EdgeIcuChannel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EdgeCallback", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback"})};
        
        // Explicit IModuleContainer members forward to ContainerBase, so a call through the
        // interface reaches the same base logic as a call on the class.
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        // Returns base.CheckSetName's verdict with no extra test here.
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }

        // Read-only through the interface; the value comes from the base class.
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }

        // Both get and set pass through to base.Description, so the interface and the base
        // property share one value.
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
