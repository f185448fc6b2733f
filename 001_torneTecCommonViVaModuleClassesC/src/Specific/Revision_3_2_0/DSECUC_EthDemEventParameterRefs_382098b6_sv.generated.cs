/*
 * Defines a configuration container that holds nine string values, each a reference from an
 * Ethernet controller error to a DemEventParameter element. Each value lives in its own
 * Parameter<string> object, which _init creates with this container as owner and a name equal to
 * the property name. The public properties only forward reads and writes to those objects. A
 * static table, returned by GetPropertyInformation, lists the same nine names with their edit type
 * and definition path. The attributes on the class and properties carry metadata such as 0..1
 * multiplicity and the definition paths, and the explicit IModuleContainer members hand naming and
 * description calls straight to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using System.Collections.Generic;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System.Xml.Serialization;

    /// <summary>
    /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
    [global::System.ComponentModel.DescriptionAttribute("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter\'s DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:882a9f65-d635-448d-8a8d-9c0d12c0538b")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthDemEventParameterRefs")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    public class EthDemEventParameterRefs : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEthDemEventParameterRefs, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer, global::torneTec.CmnEcuConfigBaseServices.IContainerHome, global::torneTec.CmnEcuConfigBaseServices.IContainerSource, global::torneTec.CmnEcuConfigBaseServices.IModulePart, global::torneTec.CmnEcuConfigBaseServices.IApplyCancel, global::torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {
        // Each of the nine fields below holds the Parameter<string> that stores one error
        // reference; they stay null until _init runs, and every property accessor dereferences its
        // field without a null check.
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _ETH_E_ACCESS;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _ETH_E_ALIGNMENT;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _ETH_E_CRC;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _ETH_E_LATECOLLISION;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _ETH_E_MULTIPLECOLLISION;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _ETH_E_OVERSIZEFRAME;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _ETH_E_RX_FRAMES_LOST;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _ETH_E_SINGLECOLLISION;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _ETH_E_UNDERSIZEFRAME;

        // Builds a container with no parent or name passed to ContainerBase; it still has to call
        // _init, or the first property read would dereference a null field.
        public EthDemEventParameterRefs()
        {
            // The nine Parameter objects are created here, after ContainerBase's parameterless
            // constructor has already finished.
            _init();
        }
        // Attaches the new container to a parent home under the given name through ContainerBase,
        // then creates the nine parameters.
        public EthDemEventParameterRefs(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                base(parent, name)
        {
            // C# runs the base constructor before this body, so the nine fields are still null
            // while ContainerBase's constructor executes; only after this call are the properties
            // usable.
            _init();
        }
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Controller access failed has occured.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Controller access failed has occured.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.USER_MODIFIABLE)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_ACCESS
        {
            // Reads the reference through the Parameter object rather than a plain string field,
            // so whatever that object holds is what callers see; the attributes mark it as a
            // reference whose DefaultValue is the empty string.
            get
            {
                // No fallback or trimming is applied here; the result of GetValue is returned as
                // is.
                return _ETH_E_ACCESS.GetValue();
            }
            // Writes go through the Parameter object, so this setter does no checking of its own;
            // a null or empty string is passed on exactly as given.
            set
            {
                // The value lands in the same object the getter reads, so a read right after this
                // write goes to _ETH_E_ACCESS again.
                _ETH_E_ACCESS.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Alignment Error has occured.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Alignment Error has occured.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.USER_MODIFIABLE)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_ALIGNMENT
        {
            // Same read path as ETH_E_ACCESS, but backed by _ETH_E_ALIGNMENT; the getter and the
            // field must name the same parameter, or reads and writes would land on different
            // objects.
            get
            {
                return _ETH_E_ALIGNMENT.GetValue();
            }
            // The setter forwards the value unchanged into _ETH_E_ALIGNMENT.
            set
            {
                _ETH_E_ALIGNMENT.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error CRC Failure has occured.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error CRC Failure has occured.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.USER_MODIFIABLE)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_CRC
        {
            // Returns whatever _ETH_E_CRC holds; the field was created in _init under the name
            // "ETH_E_CRC".
            get
            {
                return _ETH_E_CRC.GetValue();
            }
            // Forwards the new reference to _ETH_E_CRC without checking it.
            set
            {
                _ETH_E_CRC.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Late Collisions has occured.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Late Collisions has occured.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.USER_MODIFIABLE)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_LATECOLLISION
        {
            // Reads through _ETH_E_LATECOLLISION, which is paired with the "ETH_E_LATECOLLISION"
            // entry in the static property table.
            get
            {
                return _ETH_E_LATECOLLISION.GetValue();
            }
            // Stores the value in _ETH_E_LATECOLLISION, the same object the getter above reads.
            set
            {
                _ETH_E_LATECOLLISION.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Multiple Collisions has occured.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Multiple Collisions has occured.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.USER_MODIFIABLE)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_MULTIPLECOLLISION
        {
            // Backed by _ETH_E_MULTIPLECOLLISION; like the other accessors, it relies on _init
            // having run in the constructor.
            get
            {
                return _ETH_E_MULTIPLECOLLISION.GetValue();
            }
            // Passes the value unchanged to _ETH_E_MULTIPLECOLLISION.
            set
            {
                _ETH_E_MULTIPLECOLLISION.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Oversized Frame has occured.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Oversized Frame has occured.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.USER_MODIFIABLE)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_OVERSIZEFRAME
        {
            // Reads the oversized-frame reference from _ETH_E_OVERSIZEFRAME.
            get
            {
                return _ETH_E_OVERSIZEFRAME.GetValue();
            }
            // Hands the value to _ETH_E_OVERSIZEFRAME with no checking in this class.
            set
            {
                _ETH_E_OVERSIZEFRAME.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error receive frames lost has occured.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error receive frames lost has occured.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.USER_MODIFIABLE)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_RX_FRAMES_LOST
        {
            // Reads from _ETH_E_RX_FRAMES_LOST; it is the only name among the nine with an extra
            // underscore-separated part, and _init and the property table spell it the same way.
            get
            {
                return _ETH_E_RX_FRAMES_LOST.GetValue();
            }
            // Forwards the value unchanged into _ETH_E_RX_FRAMES_LOST.
            set
            {
                _ETH_E_RX_FRAMES_LOST.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Single Collisions has occured.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Single Collisions has occured.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.USER_MODIFIABLE)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_SINGLECOLLISION
        {
            // Reads the single-collision reference from _ETH_E_SINGLECOLLISION.
            get
            {
                return _ETH_E_SINGLECOLLISION.GetValue();
            }
            // Stores into _ETH_E_SINGLECOLLISION, the object the getter reads.
            set
            {
                _ETH_E_SINGLECOLLISION.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Undersized Frame has occured.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Undersized Frame has occured.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.USER_MODIFIABLE)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_UNDERSIZEFRAME
        {
            // Last of the nine accessors, backed by _ETH_E_UNDERSIZEFRAME and matched by the last
            // entry of the static property table.
            get
            {
                return _ETH_E_UNDERSIZEFRAME.GetValue();
            }
            // Passes the value unchanged to _ETH_E_UNDERSIZEFRAME.
            set
            {
                _ETH_E_UNDERSIZEFRAME.SetValue(value);
            }
        }
        // Creates one Parameter<string> for each field, passing this container as owner and a name
        // string. Both constructors call it exactly once; calling it again would replace all nine
        // objects with new ones.
        private void _init()
        {
            // Each name string matches its property name and the first argument of its entry in
            // propertyInformation, so a parameter added or renamed here must change in all three
            // places to stay paired.
            _ETH_E_ACCESS = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ETH_E_ACCESS");
            _ETH_E_ALIGNMENT = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ETH_E_ALIGNMENT");
            _ETH_E_CRC = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ETH_E_CRC");
            _ETH_E_LATECOLLISION = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ETH_E_LATECOLLISION");
            _ETH_E_MULTIPLECOLLISION = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ETH_E_MULTIPLECOLLISION");
            _ETH_E_OVERSIZEFRAME = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ETH_E_OVERSIZEFRAME");
            _ETH_E_RX_FRAMES_LOST = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ETH_E_RX_FRAMES_LOST");
            _ETH_E_SINGLECOLLISION = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ETH_E_SINGLECOLLISION");
            // After this line all nine fields are set, and every property accessor can run.
            _ETH_E_UNDERSIZEFRAME = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ETH_E_UNDERSIZEFRAME");
        }
        
        // Returns the one static array shared by every instance, not a copy, so all containers of
        // this class report the same nine entries whatever values they hold.
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // The array is handed out as IEnumerable, but it is still the same array object, so a
            // caller that changes its elements changes them for every instance.
            return propertyInformation;
        }

        // Built once per type by the static initializer. It has nine entries in the same order as
        // the properties, and each pairs a property name with USER_MODIFIABLE and a one-element
        // array holding the same path as that property's DefinitionRefAttribute. For example,
        // ETH_E_CRC maps to
        // "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC".
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ETH_E_ACCESS", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.USER_MODIFIABLE, new string[]{
            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ETH_E_ALIGNMENT", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.USER_MODIFIABLE, new string[]{
            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ETH_E_CRC", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.USER_MODIFIABLE, new string[]{
            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ETH_E_LATECOLLISION", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.USER_MODIFIABLE, new string[]{
            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ETH_E_MULTIPLECOLLISION", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.USER_MODIFIABLE, new string[]{
            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ETH_E_OVERSIZEFRAME", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.USER_MODIFIABLE, new string[]{
            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ETH_E_RX_FRAMES_LOST", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.USER_MODIFIABLE, new string[]{
            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ETH_E_SINGLECOLLISION", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.USER_MODIFIABLE, new string[]{
            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ETH_E_UNDERSIZEFRAME", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.USER_MODIFIABLE, new string[]{
            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME"})
        };

        #region explicit interface implementation
// Callers that hold the object as IModuleContainer reach renaming through here; the call goes
// straight to ContainerBase.
void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            // The base. prefix calls ContainerBase's implementation directly, not through virtual
            // dispatch, so an override of SetName in a subclass would be skipped on this path.
            base.SetName(name);
        }
        
        // Name check reached through IModuleContainer; it adds no rules of its own.
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            // Returns ContainerBase's answer unchanged, so this class accepts or rejects exactly
            // the names its base does.
            return base.CheckSetName(name);
        }
        
        
        // Exposed through the interface as read-only; there is no setter here, so the definition
        // reference cannot be changed through IModuleContainer.
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                // Reads ContainerBase's value directly, not a class-level attribute; the
                // DefinitionRefAttribute above is separate metadata.
                return base.DefinitionReference;
            }
        }
        
        // Description through IModuleContainer is both readable and writable, and both directions
        // go to ContainerBase.
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                // The value comes from ContainerBase, so whatever it stores is returned here,
                // whatever DescriptionAttribute the class carries.
                return base.Description;
            }
            set
            {
                // Writes to ContainerBase's Description; this class keeps no copy of its own.
                base.Description = value;
            }
        }


        #endregion
    }
}
