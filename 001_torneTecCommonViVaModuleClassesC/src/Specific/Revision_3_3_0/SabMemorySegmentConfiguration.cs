/*
 * Defines the optional container that groups memory-segment entries, holding one collection of
 * SabMemorySegment children exposed as IContainers<ISabMemorySegment>. Both constructors call
 * _init, which creates that collection with this container as owner, so the property has a value
 * however the object was built. Its attributes declare one or more segments with no upper bound.
 * GetPropertyInformation returns a shared static single-entry table naming the child container and
 * its definition reference. The explicit IModuleContainer members forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;

    /// <summary>
    /// This container defines which memory segments to use wihtin the A2L file of the V-ECU and their
    /// mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment
    /// and vice versa.
    /// </summary>
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:6a5b8cc1-0c38-41f0-bea0-5777a2c01831")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabMemorySegmentConfiguration")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("SabMemorySegmentConfiguration")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    [global::System.ComponentModel.Description("This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.")]
    public class SabMemorySegmentConfiguration : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, ISabMemorySegmentConfiguration
    {
        #region Public properties

        /// <summary>
        /// The configuration of a memory segment. Some services might restrict the number of memory segments.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:698f99c5-d133-4bee-8427-bba9e6f98522")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabMemorySegment")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.Category("SabMemorySegment")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.Description("The configuration of a memory segment. Some services might restrict the number of memory segments.")]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<ISabMemorySegment> SabMemorySegment
        {
            get
            {
                // Hands back the collection object. Segments are added or enumerated through it
                // rather than by replacing the property, which has no setter.
                return this._SabMemorySegment;
            }
        }

        #endregion

        #region Private fields

        /// <summary>
        /// Concrete collection over SabMemorySegment, kept private so outside code sees only the
        /// interface view.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Containers<SabMemorySegment, ISabMemorySegment> _SabMemorySegment;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SabMemorySegmentConfiguration"/> class
        /// </summary>
        public SabMemorySegmentConfiguration() : base()
        {
            // Without this call the collection field stays null and SabMemorySegment would return
            // null.
            this._init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SabMemorySegmentConfiguration"/> class
        /// </summary>
        /// <param name="parent">Parent of the <see cref="SabMemorySegmentConfiguration"/>.</param>
        /// <param name="name">The name of the container.</param>
        public SabMemorySegmentConfiguration(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, String name) : base(parent, name)
        {
            // The base constructor attaches this container to parent under name before _init
            // creates the child collection.
            this._init();
        }

        #endregion

        #region Internal initialization

        /// <summary>
        /// Initializes this <see cref="SabMemorySegmentConfiguration"/>.
        /// </summary>
        private void _init()
        {
            // Created with this container as owner and a false argument, the same way Sab creates
            // its collection slots.
            this._SabMemorySegment = new global::torneTec.CmnEcuConfigBaseServices.Containers<SabMemorySegment, ISabMemorySegment>(this, false);
        }

        #endregion

        #region IModuleElement

        /// <summary>
        /// Gets an enumerable over parameter or container properties and the corresponding definition refs.
        /// </summary>
        /// <returns>Corresponding enumerable.</returns>
        public override System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the same array for every instance, so it does not reflect how many segments
            // are present.
            return propertyInformation;
        }

        /// <summary>
        /// Single entry whose kind is Container rather than Parameter, because SabMemorySegment
        /// holds child containers. Its definition reference equals the attribute on that property.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                "SabMemorySegment",
                global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container,
                new string[] {
                    "/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment"
                })
        };
        /// <summary>
        /// Explicit IModuleContainer members are reachable only through that interface and forward
        /// to ContainerBase unchanged.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            // Returns the base check result directly, so any name rules come entirely from
            // ContainerBase.
            return base.CheckSetName(name);
        }

        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Get and set pass straight through to the base Description, with nothing stored in this
        /// class.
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

        #endregion

    }

}
