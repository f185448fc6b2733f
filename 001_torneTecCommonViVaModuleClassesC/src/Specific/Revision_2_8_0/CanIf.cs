/*
 * Declares the configuration module for the CAN Interface, revision 2.8.0, as one class. Its
 * constructor runs the base constructor with the module manager, then sets the namespace,
 * definition and version strings. It then creates one holder per sub-container and passes itself
 * as each holder's owner. The read-only properties expose those holders through interfaces:
 * collection-style holders are returned whole, and single holders are returned through their Item.
 * A static table lists the same seven properties with their definition paths, and
 * GetPropertyInformation hands that table to whoever asks.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{

    /// <summary>
    /// This container includes all necessary configuration sub-containers according the CAN Interface configuration structure.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("CanIf")]
    [global::System.ComponentModel.DescriptionAttribute("This container includes all necessary configuration sub-containers according the CAN Interface configuration structure.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:7c9a9480-7d92-4212-8b97-4d09a1d1047e")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIf")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf")]
    [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-LINK-TIME")]
    [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class CanIf : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanIf
    {

        /// <summary>
        /// This container contains the configuration (parameters) of all addressed CAN controllers by each underlying CAN driver.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.CanIfControllerConfig, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanIfControllerConfig> _CanIfControllerConfig;

        /// <summary>
        /// Callout functions with respect to the upper layers. This callout functions defined in this container are common to all configured underlying CAN Drivers / CAN Transceiver Drivers.
        /// NOTE: These callouts are not supported by all platforms.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.CanIfDispatchConfig, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanIfDispatchConfig> _CanIfDispatchConfig;

        /// <summary>
        /// Configuration parameters for all the underlying CAN drivers are aggregated under this container.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.CanIfDriverConfig> _CanIfDriverConfig;

        /// <summary>
        /// This container contains the init parameters of the CAN Interface.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.CanIfInitConfiguration> _CanIfInitConfiguration;

        /// <summary>
        /// This container contains the private configuration (parameters) of the CAN Interface.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.CanIfPrivateConfiguration> _CanIfPrivateConfiguration;

        /// <summary>
        /// This container contains the public configuration (parameters) of the CAN Interface.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.CanIfPublicConfiguration> _CanIfPublicConfiguration;

        /// <summary>
        /// This container contains the configuration (parameters) of all addressed CAN transceivers by each underlying CAN Transceiver Driver.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.CanIfTransceiverDrvConfig> _CanIfTransceiverDrvConfig;

        #region constructors

        /// <summary>
        /// Builds the module tree for one CanIf instance. The base constructor runs first with the
        /// module manager. Only then are the string settings and the seven holders created, so any
        /// base-class code that runs during construction sees none of them yet.
        /// </summary>
        public CanIf(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager)
            :
                base(moduleManager)
        {
            // Sets the AUTOSAR 4.0 schema namespace as this module's namespace URI.
            NamespaceURI = "http://autosar.org/schema/r4.0";
            // Sets the standard XML Schema instance namespace next to the AUTOSAR one, for
            // schema-instance attributes.
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";

            // The refined definition is the standard AUTOSAR CanIf definition path. The definition
            // reference on the next line is the vendor path. That vendor path must stay equal to
            // the class's DefinitionRefAttribute, and it is the prefix of every path in
            // propertyInformation below.
            RefinedModuleDefinition = "/AUTOSAR/EcucDefs/CanIf";
            DefinitionReference = "/torneTec_Sim/CanIf";
            // The version string matches the Revision_2_8_0 namespace this class lives in. The
            // interfaces it implements come from the same revision folder.
            parameterDefinitionVersion = "2.8.0";

            // Each holder receives this module as its owner. The controller configuration gets a
            // collection holder because its multiplicity has a lower bound of 1 and an empty upper
            // bound, so it is not a fixed single instance. The holder's two type arguments pair
            // the concrete class with the interface that callers see.
            _CanIfControllerConfig = new torneTec.CmnEcuConfigBaseServices.Containers<CanIfControllerConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanIfControllerConfig>(this, false);
            // The dispatch configuration also gets a collection holder. Its multiplicity is 0..1,
            // so it may be absent. The rule is that only containers whose multiplicity is not
            // exactly 1..1 use Containers. The five below are all 1..1 and use the single
            // Container<T>.
            _CanIfDispatchConfig = new torneTec.CmnEcuConfigBaseServices.Containers<CanIfDispatchConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanIfDispatchConfig>(this, false);
            // Single-instance holder for the driver configuration, owned by this module. Its Item
            // is what the CanIfDriverConfig property returns.
            _CanIfDriverConfig = new torneTec.CmnEcuConfigBaseServices.Container<CanIfDriverConfig>(this);
            // Single-instance holder for the init configuration, declared 1..1 like the three that
            // follow.
            _CanIfInitConfiguration = new torneTec.CmnEcuConfigBaseServices.Container<CanIfInitConfiguration>(this);
            _CanIfPrivateConfiguration = new torneTec.CmnEcuConfigBaseServices.Container<CanIfPrivateConfiguration>(this);
            _CanIfPublicConfiguration = new torneTec.CmnEcuConfigBaseServices.Container<CanIfPublicConfiguration>(this);
            // Last of the seven holders. All seven must be assigned here, because each property
            // getter reads its field with no null check.
            _CanIfTransceiverDrvConfig = new torneTec.CmnEcuConfigBaseServices.Container<CanIfTransceiverDrvConfig>(this);
        }

        #endregion
        #region ImplementedInterface

        /// <summary>
        /// Overrides the base member so that code holding only a Module reference can learn which
        /// module interface this object implements.
        /// </summary>
        public override global::System.Type ImplementedInterface
        {
            // Returns the same ICanIf interface that the class declaration implements. If the
            // class is moved to another revision's interface, this line must change with it.
            get { return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanIf); }
        }

        #endregion

        #region getter, setter

        /// <summary>
        /// This container contains the configuration (parameters) of all addressed CAN controllers by each underlying CAN driver.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfControllerConfig")]
        [global::System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) of all addressed CAN controllers by each underlying CAN driver.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:df1e1bc8-e5f8-4791-93a6-1a27154d696d")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfControllerConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfControllerConfig")]
        [global::System.ComponentModel.Browsable(false)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanIfControllerConfig> CanIfControllerConfig
        {
            // Returns the collection holder itself, typed as IContainers of the interface, so
            // callers never see the concrete CanIfControllerConfig type. There is no setter, so
            // the holder created in the constructor stays the same for the life of the module.
            get { return _CanIfControllerConfig; }
        }

        /// <summary>
        /// Callout functions with respect to the upper layers. This callout functions defined in this container are common to all configured underlying CAN Drivers / CAN Transceiver Drivers.
        /// NOTE: These callouts are not supported by all platforms.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfDispatchConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Callout functions with respect to the upper layers. This callout functions defined in this container are common to all configured underlying CAN Drivers / CAN Transceiver Drivers.\r\nNOTE: These callouts are not supported by all platforms.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:aaec9cb9-013e-4035-8fbb-95ecfddb113f")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfDispatchConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchConfig")]
        [global::System.ComponentModel.Browsable(false)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanIfDispatchConfig> CanIfDispatchConfig
        {
            // Like the controller property, this returns the whole holder. So callers get a
            // collection even though the attributes limit the dispatch configuration to at most
            // one instance. Code reading it must handle zero elements, since the lower
            // multiplicity is 0.
            get { return _CanIfDispatchConfig; }
        }

        /// <summary>
        /// Configuration parameters for all the underlying CAN drivers are aggregated under this container.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfDriverConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Configuration parameters for all the underlying CAN drivers are aggregated under this container.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:12105e87-41d0-4294-88fb-23dc899d8c7e")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfDriverConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig")]
        [global::System.ComponentModel.Browsable(false)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanIfDriverConfig CanIfDriverConfig
        {
            // Unlike the two collection properties, this unwraps the single holder and returns its
            // Item as ICanIfDriverConfig. The getter adds no check of its own, so whatever Item
            // yields for an empty holder reaches the caller unchanged.
            get { return _CanIfDriverConfig.Item; }
        }

        /// <summary>
        /// This container contains the init parameters of the CAN Interface.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfInitConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute("This container contains the init parameters of the CAN Interface.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:07539ab2-afce-445b-b85a-74e70272bf8c")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfInitConfiguration")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration")]
        [global::System.ComponentModel.Browsable(false)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanIfInitConfiguration CanIfInitConfiguration
        {
            // Returns the init configuration through the single holder's Item, typed as the
            // revision 2.8.0 interface. It is read-only, so the container can be reached but not
            // swapped out through this property.
            get { return _CanIfInitConfiguration.Item; }
        }

        /// <summary>
        /// This container contains the private configuration (parameters) of the CAN Interface.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfPrivateConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute("This container contains the private configuration (parameters) of the CAN Interface.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:43b21991-bd0c-4809-9a9d-dfcea25dbf6f")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfPrivateConfiguration")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateConfiguration")]
        [global::System.ComponentModel.Browsable(false)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanIfPrivateConfiguration CanIfPrivateConfiguration
        {
            // Same pattern as the other single containers: the Item of the private configuration
            // holder, exposed only as its interface.
            get { return _CanIfPrivateConfiguration.Item; }
        }

        /// <summary>
        /// This container contains the public configuration (parameters) of the CAN Interface.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute("This container contains the public configuration (parameters) of the CAN Interface.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:caa733e5-3d3e-4fc4-a494-431e81c02f56")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfPublicConfiguration")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration")]
        [global::System.ComponentModel.Browsable(false)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanIfPublicConfiguration CanIfPublicConfiguration
        {
            // Returns the public configuration Item. The DefinitionRefAttribute on this property
            // must match the path in this property's propertyInformation entry.
            get { return _CanIfPublicConfiguration.Item; }
        }

        /// <summary>
        /// This container contains the configuration (parameters) of all addressed CAN transceivers by each underlying CAN Transceiver Driver.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfTransceiverDrvConfig")]
        [global::System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) of all addressed CAN transceivers by each underlying CAN Transceiver Driver.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b2b9e02a-b98d-43d1-b72b-4bca7d6479b5")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfTransceiverDrvConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig")]
        [global::System.ComponentModel.Browsable(false)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanIfTransceiverDrvConfig CanIfTransceiverDrvConfig
        {
            // Returns the transceiver driver configuration Item. This is the last of the five
            // single containers, all declared with multiplicity 1..1.
            get { return _CanIfTransceiverDrvConfig.Item; }
        }

        #endregion

        #region DefinitionRef container changes
        /// <summary>
        /// One static table shared by every CanIf instance. It has one entry per container
        /// property, listed in the same order as the fields. Each entry gives the property name,
        /// marks it as a Reference, and gives a one-element array holding the definition path from
        /// that property's DefinitionRefAttribute. A new container property needs a matching entry
        /// here too, since GetPropertyInformation reports nothing else. For example,
        /// "CanIfDriverConfig" maps to the module's definition reference followed by
        /// "/CanIfDriverConfig".
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfControllerConfig", CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[]{"/torneTec_Sim/CanIf/CanIfControllerConfig"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfDispatchConfig", CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[]{"/torneTec_Sim/CanIf/CanIfDispatchConfig"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfDriverConfig", CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[]{"/torneTec_Sim/CanIf/CanIfDriverConfig"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfInitConfiguration", CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[]{"/torneTec_Sim/CanIf/CanIfInitConfiguration"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPrivateConfiguration", CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[]{"/torneTec_Sim/CanIf/CanIfPrivateConfiguration"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicConfiguration", CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[]{"/torneTec_Sim/CanIf/CanIfPublicConfiguration"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfTransceiverDrvConfig", CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[]{"/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig"})
        };
    
        /// <summary>
        /// Overrides the base member to report this module's seven container properties. It
        /// allocates nothing per call: every caller, on every instance, receives the same static
        /// array typed as an IEnumerable.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // The field is named through the class, which selects CanIf's own static table. Other
            // generated container classes declare a private static field with the same name.
            return CanIf.propertyInformation;
        }
        #endregion
    }
}
