/*
 * Groups the target's network settings as a collection of ethernet controller containers owned by
 * this container. _init runs from both constructors and creates the collection, typed by the
 * concrete TmcEthernetController class and exposed as ITmcEthernetController items. The static
 * property table has a single container-type entry. The explicit IModuleContainer members forward
 * to the inherited naming and description members.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    #region Using directives.
    using System.Diagnostics.CodeAnalysis;
    using torneTec.CmnEcuConfigBaseServices;
    using ifc = torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System.Collections.Generic;
    #endregion

    /// <summary>
    /// Container ITmcNetworking
    /// Specifies the network configuration of the target machine.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.ShortName("TmcNetworking")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking")]
    [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974")]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.Container)]
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.Category("TmcNetworking")]
    [System.ComponentModel.Description("Specifies the network configuration of the target machine.")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class TmcNetworking : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ITmcNetworking
    {

        private void _init()
        {
            // The collection gets this container as owner. Its two type arguments pair the
            // concrete class with the interface the property exposes.
            _TmcEthernetController = new Containers<TmcEthernetController, ITmcEthernetController>(this, false);
        }

        /// <summary>
        /// Without _init the TmcEthernetController property would return null instead of a
        /// collection.
        /// </summary>
        public TmcNetworking()
        {
            _init();
        }

        public TmcNetworking(ifc.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        /// <summary>
        /// Assigned only in _init. The property has no setter, so the collection object stays the
        /// same for the container's lifetime.
        /// </summary>
        private Containers<TmcEthernetController, ITmcEthernetController> _TmcEthernetController;

        /// <summary>
        /// The entry is marked EnumPropertyType.Container rather than Value because this property
        /// holds child containers and not a single value.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("TmcEthernetController", EnumPropertyType.Container, new [] { "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController" }),
        };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Configuration of the individual ethernet controller
        /// </summary>
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController")]
        [LowerMultiplicity("0")]
        [PropertyType(EnumPropertyType.Container)]
        [UpperMultiplicity("")]
        [UUID("DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f")]
        [ShortName("TmcEthernetController")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("TmcEthernetController")]
        [System.ComponentModel.Description("Configuration of the individual ethernet controller")]
        public IContainers<ITmcEthernetController> TmcEthernetController
        {
            get
            {
                // Returns the field typed as IContainers<ITmcEthernetController>. Callers change
                // the controllers through that collection and never by replacing it.
                return _TmcEthernetController;
            }
        }

        void ifc.IModuleContainer.SetName(string name)
        {
            // this.SetName binds to the inherited member, so the interface call forwards without
            // recursing.
            this.SetName(name);
        }

        bool ifc.IModuleContainer.CheckSetName(string name)
        {
            // Passes the inherited check's result through unchanged.
            return this.CheckSetName(name);
        }

        string ifc.IModuleContainer.DefinitionReference
        {
            get
            {
                // Read-only through the interface.
                return this.DefinitionReference;
            }
        }

        string ifc.IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                // Writes the class's own Description, so the interface and class views share one
                // value.
                this.Description = value;
            }
        }
    }
}
