/*
 * Holds four reference parameters of an EEPROM driver's init configuration. Each one names the
 * diagnostic event parameter tied to one hardware error: compare, erase, read or write failure.
 * Every public string property reads and writes through a Parameter<string> object that _init
 * creates under the same name, with this container as owner. Both constructors run _init, so the
 * properties can be used right after construction. A static table lists the same four names with
 * their definition paths for GetPropertyInformation. The explicit IModuleContainer members hand
 * name, definition reference and description handling to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// The attributes carry the schema metadata for this container: multiplicity 0 to 1, its
    /// definition path, and its classification as an initial-configuration container.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EepDemEventParameterRefs")]
    [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [UUID("DSECUC:4d6942c8-781c-46de-9561-957ff818daa0")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortName("EepDemEventParameterRefs")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs")]
    [Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerType(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.InitialConfigContainer)]
    public class EepDemEventParameterRefs
     : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEepDemEventParameterRefs
    {
        #region Private members

        /// <summary>
        /// Backing parameter objects, one per public property, assigned only in _init; since both
        /// constructors call _init, no property sees a null field once construction finishes.
        /// </summary>
        private Parameter<string> _EEP_E_COMPARE_FAILED;

        private Parameter<string> _EEP_E_ERASE_FAILED;

        private Parameter<string> _EEP_E_READ_FAILED;

        private Parameter<string> _EEP_E_WRITE_FAILED;
        #endregion

        #region Constructor

        /// <summary> 
        /// Initializes a new instance of the <see cref=" EepDemEventParameterRefs "/> class. 
        /// </summary> 
        public EepDemEventParameterRefs()
        {
            // This constructor does not pass a parent or name to ContainerBase, so those are left
            // to the base class's parameterless constructor; only the parameter objects are
            // created here.
            this._init();
        }
        /// <summary>
        /// The base constructor runs before this body, so the container already has its parent and
        /// name when _init builds the parameters that reference it.
        /// </summary>
        public EepDemEventParameterRefs(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
        : base(parent, name)
        {
            this._init();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The attributes tie the property to its definition path and declare that its value is a
        /// reference whose target must be a DemEventParameter container.
        /// </summary>
        [Category("EepDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error EEPROM compare failed (HW) has occurred.")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_COMPARE_FAILED")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.kReferenceParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_COMPARE_FAILED
        {
            // The value lives in the Parameter object, not in a plain string field, so reads and
            // writes go through whatever storage and handling Parameter<string> applies; the other
            // three properties follow the same pattern, each with its own parameter object.
            get
            {
                return this._EEP_E_COMPARE_FAILED.GetValue();
            }
            set
            {
                this._EEP_E_COMPARE_FAILED.SetValue(value);
            }
        }

        [Category("EepDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error EEPROM erase failed (HW) has occurred.")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_ERASE_FAILED")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.kReferenceParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_ERASE_FAILED
        {
            get
            {
                return this._EEP_E_ERASE_FAILED.GetValue();
            }
            set
            {
                this._EEP_E_ERASE_FAILED.SetValue(value);
            }
        }

        [Category("EepDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error EEPROM read failed (HW) has occurred.")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_READ_FAILED")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.kReferenceParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_READ_FAILED
        {
            get
            {
                return this._EEP_E_READ_FAILED.GetValue();
            }
            set
            {
                this._EEP_E_READ_FAILED.SetValue(value);
            }
        }

        [Category("EepDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error EEPROM write failed (HW) has occurred.")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_WRITE_FAILED")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.kReferenceParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_WRITE_FAILED
        {
            get
            {
                return this._EEP_E_WRITE_FAILED.GetValue();
            }
            set
            {
                this._EEP_E_WRITE_FAILED.SetValue(value);
            }
        }
        #endregion

        /// <summary>
        /// Creates one parameter per property, passing this container as owner and a name equal to
        /// the property name. The same strings appear in propertyInformation, so renaming a
        /// parameter means renaming it in both places.
        /// </summary>
        void _init()
        {
            this._EEP_E_COMPARE_FAILED = new Parameter<string>(this, "EEP_E_COMPARE_FAILED");
            this._EEP_E_ERASE_FAILED = new Parameter<string>(this, "EEP_E_ERASE_FAILED");
            this._EEP_E_READ_FAILED = new Parameter<string>(this, "EEP_E_READ_FAILED");
            this._EEP_E_WRITE_FAILED = new Parameter<string>(this, "EEP_E_WRITE_FAILED");
        }

        /// <summary>
        /// Returns the shared static array itself rather than a copy, so every instance reports the
        /// same four entries in the same order.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Built once per type and shared by all instances. Each entry pairs a property name with
        /// its property type and a one-element array holding its definition path, matching the
        /// DefinitionRef attribute on that property.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
        			new ContainerPropertyInformation("EEP_E_COMPARE_FAILED", EnumPropertyType.Configurable, new string[]{ "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_COMPARE_FAILED"}),
        			new ContainerPropertyInformation("EEP_E_ERASE_FAILED", EnumPropertyType.Configurable, new string[]{ "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_ERASE_FAILED"}),
        			new ContainerPropertyInformation("EEP_E_READ_FAILED", EnumPropertyType.Configurable, new string[]{ "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_READ_FAILED"}),
        			new ContainerPropertyInformation("EEP_E_WRITE_FAILED", EnumPropertyType.Configurable, new string[]{ "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_WRITE_FAILED"})
        };

        #region Explicitly implemented interface members
        /// <summary>
        /// These explicit implementations are reachable only through an IModuleContainer reference,
        /// and each forwards to the ContainerBase member of the same name. For example,
        /// CheckSetName returns whatever the base check returns.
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
        /// <summary>
        /// The setter writes straight to ContainerBase.Description; this value is separate from the
        /// fixed Description attribute text on the class.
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
        #endregion
    }
}
