/*
 * Configures the SPI sequence references used by an external EEPROM driver, as an optional
 * container under EepInitConfiguration. A single multi-valued Parameters<string> field, created in
 * _init from either constructor, backs the EepSpiReference property. That property exposes the
 * collection itself rather than a settable value. The static property-information table and the
 * explicit IModuleContainer members forward naming and the description to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization.Formatters;
    using System.Runtime.Serialization.Formatters.Binary;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

    /// <summary><c>Container</c> definition for 'EepExternalDriver' containing implementation additions.</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Description("This container is present for external EEPROM drivers only. Internal EEPROM drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
    [UUID(@"DSECUC:48d66cb5-57c8-46f7-be08-3f99c9271398")]
    [ShortName("EepExternalDriver")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef(@"/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Undefined)]
    [Category("EepExternalDriver")]
    public class EepExternalDriver : ContainerBase, IEepExternalDriver
    {
        /// <summary>
        /// Collection of SPI sequence references, which stays null until _init runs.
        /// </summary>
        private Parameters<string> _EepSpiReference;

        public EepExternalDriver()
        {
            _init();
        }

        /// <summary>
        /// ContainerBase is constructed with parent and name before _init builds the collection.
        /// </summary>
        public EepExternalDriver(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// A lower multiplicity of 1 and an empty upper multiplicity, shown as [1...inf] in the
        /// display name, mean at least one reference with no fixed maximum.
        /// </summary>
        [Category("EepExternalDriver")]
        [Description("Reference to SPI sequence (required for external EEPROM drivers).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver/EepSpiReference")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("EepSpiReference [1...inf]")]
        public IParameters<string> EepSpiReference
        {
            // Getter only, so callers add or remove references through the returned
            // IParameters<string> but cannot replace the collection object.
            get
            {
                return _EepSpiReference;
            }
        }

        private void _init()
        {
            // The third argument, false, is passed to Parameters<string> as given. The name must
            // match the "EepSpiReference" entry in propertyInformation.
            _EepSpiReference = new Parameters<string>(this, "EepSpiReference", false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return EepExternalDriver.propertyInformation;
        }

        /// <summary>
        /// Holds a single entry, shared by all instances and returned unchanged by
        /// GetPropertyInformation.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
        new ContainerPropertyInformation("EepSpiReference", EnumPropertyType.Reference,  new[] { "/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver/EepSpiReference"})
        };
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// Read-only through the interface, taken from ContainerBase with no extra logic.
        /// </summary>
        string IModuleContainer.DefinitionReference => base.DefinitionReference;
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
