/*
 * Models the container that groups memory segment entries. It holds one collection of
 * SabMemorySegment elements and exposes it to callers only through the ISabMemorySegment
 * interface. Both constructors call _init to create that collection bound to this instance.
 * GetPropertyInformation reports the collection as a single multi-container property taken from a
 * static table. The explicit IModuleContainer members forward name handling, the definition
 * reference and the description to ContainerBase.
 */
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// Defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("SabMemorySegmentConfiguration")]
    [global::System.ComponentModel.Description("This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.")]
    [UUIDAttribute("DSECUC:6a5b8cc1-0c38-41f0-bea0-5777a2c01831")]
    [ShortNameAttribute("SabMemorySegmentConfiguration")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration")]
    [global::System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Element)]
    public class SabMemorySegmentConfiguration : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISabMemorySegmentConfiguration
    {
        /// <summary>
        /// Typed by the concrete element class and the interface it is exposed as. The public
        /// property hands it out only as IContainers of the interface.
        /// </summary>
        private Containers<SabMemorySegment, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISabMemorySegment> _SabMemorySegment;
    
        /// <summary>
        /// Initializes a new instance of the <see cref="SabMemorySegmentConfiguration" /> class.
        /// </summary>
        public SabMemorySegmentConfiguration()
            : base()
        {
            // Required in every constructor: the collection field starts null, and
            // SabMemorySegment would return null to callers until _init runs.
            _init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SabMemorySegmentConfiguration" /> class.
        /// </summary>
        /// <param name="parent">The parent container.</param>
        /// <param name="name">The container name.</param>
        public SabMemorySegmentConfiguration(IContainerHome parent, string name)
            : base(parent, name)
        {
            // Runs after base(parent, name), so the collection is created once the base container
            // has its parent and name.
            _init();
        }
        
        /// <summary>
        /// The configuration of a memory segment.Some services might restrict the number of memory segments.
        /// </summary>
        [global::System.ComponentModel.Category("SabMemorySegment")]
        [global::System.ComponentModel.Description("The configuration of a memory segment. Some services might restrict the number of memory segments.")]
        [UUIDAttribute("DSECUC:698f99c5-d133-4bee-8427-bba9e6f98522")]
        [ShortNameAttribute("SabMemorySegment")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment")]
        [PropertyTypeAttribute(EnumPropertyType.MultiContainer)]
        [global::System.ComponentModel.Browsable(false)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISabMemorySegment> SabMemorySegment
        {
            // No setter: callers add or remove segments through the returned collection, never by
            // replacing it.
            get
            {
                // Returns the same collection object on every call, so changes made through one
                // reference show through every other.
                return this._SabMemorySegment;
            }
        }
        
        /// <summary>
        /// Initializes the class
        /// </summary>
        private void _init()
        {
            // Created with this instance as its first argument, binding the element collection to
            // this configuration container.
            this._SabMemorySegment = new Containers<SabMemorySegment, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISabMemorySegment>(this, false);
        }





        /// <inheritdoc/>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array. It is declared as IEnumerable, but the object
            // behind it is still that array.
            return _propertyInformation;
        }

        /// <summary>
        /// Holds a single entry. Its name "SabMemorySegment", MultiContainer kind and definition
        /// path must stay in step with the property and its DefinitionRefAttribute.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] _propertyInformation =
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
            {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SabMemorySegment", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MultiContainer, new string[]{ "/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment" })
            };

        /// <summary>
        /// Explicit implementation visible only through IModuleContainer. It only forwards to
        /// ContainerBase.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// Returns the result of the base check unchanged.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Exposes the base definition reference read-only through this interface.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        /// <summary>
        /// Both accessors go straight to base.Description, so this view and the base share one
        /// value.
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
