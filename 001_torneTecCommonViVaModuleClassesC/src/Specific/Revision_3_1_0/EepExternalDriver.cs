/*
 * Models the optional external-driver part of an EEPROM init configuration, which holds a
 * multi-valued list of references to SPI sequences. A Parameters<string> collection created in
 * _init backs the read-only EepSpiReference property, so callers change entries through the
 * returned collection rather than replacing it. As in the other container classes, a static table
 * feeds GetPropertyInformation, and the explicit IModuleContainer members forward to
 * ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EepExternalDriver")]
    [Description("This container is present for external EEPROM drivers only. Internal EEPROM drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
    [UUID("DSECUC:48d66cb5-57c8-46f7-be08-3f99c9271398")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortName("EepExternalDriver")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver")]
    [Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerType(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.InitialConfigContainer)]
    public class EepExternalDriver
     : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEepExternalDriver
    {
        #region Private members

        /// <summary>
        /// One collection object holds all SPI references; both constructors assign it once,
        /// through _init.
        /// </summary>
        private Parameters<string> _EepSpiReference;
        #endregion

        #region Constructor

        /// <summary> 
        /// Initializes a new instance of the <see cref=" EepExternalDriver "/> class. 
        /// </summary> 
        public EepExternalDriver()
        {
            this._init();
        }
        /// <summary>
        /// The base constructor runs first, so the container already has its parent and name when
        /// _init builds the collection.
        /// </summary>
        public EepExternalDriver(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
        : base(parent, name)
        {
            this._init();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Unlike the single-valued references elsewhere, this one accepts one or more entries, as
        /// the DisplayName "[1...inf]" shows. ExpandableObjectConverter lets a property grid expand
        /// the collection into its items.
        /// </summary>
        [Category("EepExternalDriver")]
        [Description("Reference to SPI sequence (required for external EEPROM drivers).")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver/EepSpiReference")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("EepSpiReference [1...inf]")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.kReferenceParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public global::torneTec.CmnEcuConfigBaseServices.IParameters<string> EepSpiReference
        {
            // There is no setter: the property always returns the collection made in _init, so any
            // holder of it sees later changes.
            get
            {
                return this._EepSpiReference;
            }
        }
        #endregion

        void _init()
        {
            // Passes this container as owner and the name "EepSpiReference", which must match the
            // entry in propertyInformation; the meaning of the false argument is defined by
            // Parameters<string>.
            this._EepSpiReference = new Parameters<string>(this, "EepSpiReference", false);
        }

        /// <summary>
        /// Returns the shared static one-entry array itself, not a copy.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
        			new ContainerPropertyInformation("EepSpiReference", EnumPropertyType.Configurable, new string[]{ "/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver/EepSpiReference"})
        };

        #region Explicitly implemented interface members
        /// <summary>
        /// Forwarding members for the IModuleContainer interface, reachable only through that
        /// interface and behaving exactly like ContainerBase's own members.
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
        #endregion
    }
}
