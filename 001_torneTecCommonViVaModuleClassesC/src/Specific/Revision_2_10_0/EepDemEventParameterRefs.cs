/*
 * Holds four string-valued references, one per EEPROM failure kind (compare, erase, read, write),
 * as a configuration container under EepInitConfiguration. Each public property passes its get and
 * set to a private Parameter<string> created in _init, so every constructor must call _init before
 * any property is used. A static table lists the same four names with their definition paths, and
 * GetPropertyInformation hands out that table. The explicit IModuleContainer members forward
 * naming, the definition reference and the description to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization.Formatters;
    using System.Runtime.Serialization.Formatters.Binary;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

    /// <summary><c>Container</c> definition for 'EepDemEventParameterRefs' containing implementation additions.</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [UUID(@"DSECUC:4d6942c8-781c-46de-9561-957ff818daa0")]
    [ShortName("EepDemEventParameterRefs")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef(@"/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Undefined)]
    [Category("EepDemEventParameterRefs")]
    public class EepDemEventParameterRefs : ContainerBase, IEepDemEventParameterRefs
    {
        /// <summary>
        /// Backing parameter for EEP_E_COMPARE_FAILED. It is null until _init runs, and it is
        /// created with this container as owner under the same name that the property and the
        /// property-information table use.
        /// </summary>
        private Parameter<string> _EEP_E_COMPARE_FAILED;
        private Parameter<string> _EEP_E_ERASE_FAILED;
        private Parameter<string> _EEP_E_READ_FAILED;
        private Parameter<string> _EEP_E_WRITE_FAILED;

        /// <summary>
        /// Parameterless construction supplies no parent or name, but _init still has to run so the
        /// properties do not dereference null fields.
        /// </summary>
        public EepDemEventParameterRefs()
        {
            _init();
        }

        /// <summary>
        /// ContainerBase is constructed with parent and name before the constructor body runs, so
        /// _init creates the parameters on an already constructed base.
        /// </summary>
        public EepDemEventParameterRefs(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [Category("EepDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error EEPROM compare failed (HW) has occurred.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_COMPARE_FAILED")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_COMPARE_FAILED
        {
            // The value comes straight from the backing parameter. The [DefaultValue("")]
            // attribute only describes a default, and this getter supplies none of its own.
            get
            {
                return _EEP_E_COMPARE_FAILED.GetValue();
            }
            set
            {
                // No check happens here, so whatever string is given, including null or empty, is
                // passed on to the parameter unchanged.
                _EEP_E_COMPARE_FAILED.SetValue(value);
            }
        }

        /// <summary>
        /// Same pattern as EEP_E_COMPARE_FAILED, for the erase failure, with its DestinationRef
        /// also pointing at DemEventParameter.
        /// </summary>
        [Category("EepDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error EEPROM erase failed (HW) has occurred.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_ERASE_FAILED")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_ERASE_FAILED
        {
            get
            {
                return _EEP_E_ERASE_FAILED.GetValue();
            }
            set
            {
                _EEP_E_ERASE_FAILED.SetValue(value);
            }
        }

        /// <summary>
        /// Same pattern again, for the read failure, backed by _EEP_E_READ_FAILED.
        /// </summary>
        [Category("EepDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error EEPROM read failed (HW) has occurred.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_READ_FAILED")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_READ_FAILED
        {
            get
            {
                return _EEP_E_READ_FAILED.GetValue();
            }
            set
            {
                _EEP_E_READ_FAILED.SetValue(value);
            }
        }

        /// <summary>
        /// Last of the four references, for the write failure, backed by _EEP_E_WRITE_FAILED.
        /// </summary>
        [Category("EepDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error EEPROM write failed (HW) has occurred.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_WRITE_FAILED")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_WRITE_FAILED
        {
            get
            {
                return _EEP_E_WRITE_FAILED.GetValue();
            }
            set
            {
                _EEP_E_WRITE_FAILED.SetValue(value);
            }
        }

        /// <summary>
        /// Creates the four backing parameters. Each name string must match the property name and
        /// its propertyInformation entry, because nothing else in this class links them. Calling
        /// _init again would replace the parameters with fresh ones and drop any values already
        /// set.
        /// </summary>
        private void _init()
        {
            _EEP_E_COMPARE_FAILED = new Parameter<string>(this, "EEP_E_COMPARE_FAILED");
            _EEP_E_ERASE_FAILED = new Parameter<string>(this, "EEP_E_ERASE_FAILED");
            _EEP_E_READ_FAILED = new Parameter<string>(this, "EEP_E_READ_FAILED");
            _EEP_E_WRITE_FAILED = new Parameter<string>(this, "EEP_E_WRITE_FAILED");
        }

        /// <summary>
        /// Returns the shared static array rather than a per-instance list, so every instance
        /// reports the same four entries.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return EepDemEventParameterRefs.propertyInformation;
        }

        /// <summary>
        /// Initialised once for the type. The entries run in the same order as the properties
        /// (compare, erase, read, write), and each pairs a property name with its definition path.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
        new ContainerPropertyInformation("EEP_E_COMPARE_FAILED", EnumPropertyType.Reference,  new[] { "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_COMPARE_FAILED"}),
        new ContainerPropertyInformation("EEP_E_ERASE_FAILED", EnumPropertyType.Reference,  new[] { "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_ERASE_FAILED"}),
        new ContainerPropertyInformation("EEP_E_READ_FAILED", EnumPropertyType.Reference,  new[] { "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_READ_FAILED"}),
        new ContainerPropertyInformation("EEP_E_WRITE_FAILED", EnumPropertyType.Reference,  new[] { "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_WRITE_FAILED"})
        };
        /// <summary>
        /// Callers holding an IModuleContainer reach ContainerBase.SetName through this forwarder.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// Forwards the name check to ContainerBase and returns its answer unchanged.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// Read-only through the interface, taken directly from ContainerBase.
        /// </summary>
        string IModuleContainer.DefinitionReference => base.DefinitionReference;
        /// <summary>
        /// Both get and set pass through to the ContainerBase description without changes.
        /// </summary>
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
