/*
 * Defines the Dio module class, the top of a configuration tree whose two children, DioConfig and
 * DioGeneral, each sit in a single-item Container owned by the module. The constructor hands the
 * ModuleManager to the Module base, then stamps the module with its schema namespaces, definition
 * paths and parameter version, and only after that creates both child wrappers. The typed
 * properties read through those wrappers. GetPropertyInformation and ImplementedInterface give
 * generic code the child list and the interface type, so it can walk the module without knowing
 * the Dio class.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    ///<summary>
    ///Configuration of the Dio (Digital IO) module.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("Dio")]
    [global::System.ComponentModel.Description("Configuration of the Dio (Digital IO) module.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:025446b7-4970-4e49-a4af-fa118fbec5f6")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Dio")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio")]
    [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Dio : global::torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IDio
    {
        ///<summary>
        ///This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.
        ///DefinitionRef: /torneTec_Sim/Dio/DioConfig
        ///</summary>
        private torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.DioConfig> _DioConfig;

        ///<summary>
        ///General DIO module configuration parameters.
        ///DefinitionRef: /torneTec_Sim/Dio/DioGeneral
        ///</summary>
        private torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.DioGeneral> _DioGeneral;

        ///<summary>
        ///Create a new instance of the Dio module class.
        ///</summary>
        public Dio(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : base(moduleManager)
        {
            // The XML namespace and schema-instance namespace are the same fixed pair for every
            // Dio instance, whatever ModuleManager it is given.
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            // RefinedModuleDefinition names the standard definition this module refines, while
            // DefinitionReference is this module's own path and the prefix of every DefinitionRef
            // below, e.g. "/torneTec_Sim/Dio" plus "/DioConfig".
            RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Dio";
            DefinitionReference = "/torneTec_Sim/Dio";
            // The version string matches the Revision_2_8_0 namespace of the class and its
            // interfaces, so the two must change together.
            parameterDefinitionVersion = "2.8.0";
            // The wrappers are created after the identifiers above are set, so the module passed
            // to each one as owner already carries its definition paths and version.
            _DioConfig = new torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.DioConfig>(this);
            _DioGeneral = new torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.DioGeneral>(this);
        }

        ///<summary>
        ///Returns the type of the API that is implemented by this module.
        ///This can be used to ensure that a module container instancieted
        ///by a module implementation really implements a specified interface.
        ///</summary>
        public override global::System.Type ImplementedInterface
        {
            get
            {
                // The returned type is the same IDio interface the class declares, so a check of a
                // Dio instance against it succeeds.
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IDio);
            }
        }

        ///<summary>
        ///This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.
        ///DefinitionRef: /torneTec_Sim/Dio/DioConfig
        ///</summary>
        [global::System.ComponentModel.Category("DioConfig")]
        [global::System.ComponentModel.Description("This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d51553c5-6ece-4e68-b9bc-96161ab6858c")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IDioConfig DioConfig
        {
            get
            {
                // The getter returns the wrapper's current Item typed as IDioConfig and creates
                // nothing, so callers get whatever the Container holds at that moment.
                return _DioConfig.Item;
            }
        }

        ///<summary>
        ///General DIO module configuration parameters.
        ///DefinitionRef: /torneTec_Sim/Dio/DioGeneral
        ///</summary>
        [global::System.ComponentModel.Category("DioGeneral")]
        [global::System.ComponentModel.Description("General DIO module configuration parameters.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioGeneral")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioGeneral")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IDioGeneral DioGeneral
        {
            get
            {
                // Same pattern as DioConfig: a plain read of the single-item wrapper created in
                // the constructor.
                return _DioGeneral.Item;
            }
        }

        /// <summary>
        /// Overrides the base listing of sub containers and parameters by returning the static
        /// array, which every Dio instance shares, instead of building a new list.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Each entry pairs a property name with its kind and definition path, in the order
        /// DioConfig then DioGeneral. The paths repeat the DefinitionRefAttribute values on the two
        /// properties, so renaming a property or path means changing both places.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]{
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"DioConfig", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] { @"/torneTec_Sim/Dio/DioConfig"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"DioGeneral", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] { @"/torneTec_Sim/Dio/DioGeneral"})
        };
    }
}
