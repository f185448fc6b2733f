/*
 * Groups the flashable sector descriptions. It owns one child collection whose elements are
 * FlsSector objects, which callers see only through the IFlsSector interface. Both constructors
 * call _init, which creates that collection with this list as its owner, and the read-only
 * FlsSector property hands it out. The static property table records the child as a container node
 * with its definition path. The explicit IModuleContainer members forward naming and description
 * to the inherited members.
 */
#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// List of flashable sectors and pages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("FlsSectorList")]
    [global::System.ComponentModel.DescriptionAttribute("List of flashable sectors and pages.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("FlsSectorList")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    public class FlsSectorList : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IFlsSectorList, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        /// <summary>
        /// Uses the concrete FlsSector class as the element type, while the public property returns
        /// the collection as IContainers&lt;IFlsSector&gt;, so callers see only the interface type
        /// of each sector.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Current.FlsSector, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IFlsSector> _FlsSector;
        /// <summary>
        /// Initializes a new instance of the torneTec.Common.ViVaModuleClasses.Classes.Current.FlsSectorList class.
        /// </summary>
        public FlsSectorList() : 
                base()
        {
            // Without _init the collection field stays null and the FlsSector property returns
            // null.
            this._init();
        }
        /// <summary>
        /// Initializes a new instance of the torneTec.Common.ViVaModuleClasses.Classes.Current.FlsSectorList class.
        /// </summary>
        public FlsSectorList(
                    global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, 
                    string name) : 
                base(parent, name)
        {
            // Same setup as the parameterless constructor, so both ways of creating the list end
            // in the same state.
            this._init();
        }
        /// <summary>
        /// At least one sector is required and there is no upper bound. The multiplicity is
        /// declared here as metadata and is not enforced by this class.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("FlsSector")]
        [global::System.ComponentModel.DescriptionAttribute("Configuration description of a flashable sector")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("FlsSector")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerNode)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IFlsSector> FlsSector
        {
            // Always returns the object created in _init. There is no setter, so callers can use
            // the collection but cannot replace it.
            get
            {
                return this._FlsSector;
            }
        }
        private void _init()
        {
            // The collection is created with this list passed as its owner.
            this._FlsSector = new global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Current.FlsSector, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IFlsSector>(this, false);
        }
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        /// <summary>
        /// The single entry is of kind ContainerNode, unlike the Value entries of a sector, because
        /// the child is a nested container rather than a parameter.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsSector", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerNode, new global::System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector"})};
        /// <summary>
        /// The explicit IModuleContainer members each forward to the inherited member of the same
        /// name and are reachable only through an IModuleContainer reference.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        /// <summary>
        /// Set and get both use the inherited Description, so a value written through the interface
        /// reads back through the class.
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
