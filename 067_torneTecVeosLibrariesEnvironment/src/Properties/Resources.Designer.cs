namespace torneTec.Veos.Libraries.EnvironmentManager.Properties {
    /// <summary>
    /// The strings of the environment manager, from Properties/Resources.resx.
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("torneTec.Veos.Libraries.EnvironmentManager.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  (invalid)
        /// </summary>
        internal static string AdditionalEnvironmentInfoInvalid {
            get { return ResourceManager.GetString("AdditionalEnvironmentInfoInvalid"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to  (undefined)
        /// </summary>
        internal static string AdditionalEnvironmentInfoUndefined {
            get { return ResourceManager.GetString("AdditionalEnvironmentInfoUndefined"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The application environment could not be initialized.
        /// </summary>
        internal static string ApplicationEnvironment_Create_InitializationError {
            get { return ResourceManager.GetString("ApplicationEnvironment_Create_InitializationError"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to yyyy-MM-dd_HH-mm-ss
        /// </summary>
        internal static string ApplicationEnvironment_TimeStampFormat {
            get { return ResourceManager.GetString("ApplicationEnvironment_TimeStampFormat"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The application information could not be initialized.
        /// </summary>
        internal static string ApplicationInformation_Create_InitializationError {
            get { return ResourceManager.GetString("ApplicationInformation_Create_InitializationError"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to VEOS
        /// </summary>
        internal static string ApplicationName {
            get { return ResourceManager.GetString("ApplicationName"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to torneTec
        /// </summary>
        internal static string ApplicationVendorShortName {
            get { return ResourceManager.GetString("ApplicationVendorShortName"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to 0.0
        /// </summary>
        internal static string ApplicationVersionAsString_Formatter {
            get { return ResourceManager.GetString("ApplicationVersionAsString_Formatter"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The requested part of the environment manager is disabled in its options.
        /// </summary>
        internal static string EnvironmentManager_CheckConfiguration_Error {
            get { return ResourceManager.GetString("EnvironmentManager_CheckConfiguration_Error"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The environment manager is not initialized.
        /// </summary>
        internal static string EnvironmentManager_CheckInitialized_Error {
            get { return ResourceManager.GetString("EnvironmentManager_CheckInitialized_Error"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The component {0} is in an illegal state.
        /// </summary>
        internal static string EnvironmentManager_ThrowExceptionIfFalse_IllegalComponentState {
            get { return ResourceManager.GetString("EnvironmentManager_ThrowExceptionIfFalse_IllegalComponentState"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The simulation environment {0}{1} was entered.
        /// </summary>
        internal static string EnvironmentStateWasEntered {
            get { return ResourceManager.GetString("EnvironmentStateWasEntered"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unexpected error in the simulation environment management:
        /// </summary>
        internal static string EnvironmentUnexpectedError {
            get { return ResourceManager.GetString("EnvironmentUnexpectedError"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The help file location was not found in the registry key {0} for the domain {1}.
        /// </summary>
        internal static string HelpFilePathNotFoundError {
            get { return ResourceManager.GetString("HelpFilePathNotFoundError"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The schema InstallationSetInstance.xsd was not found.
        /// </summary>
        internal static string InstallationInformationParser_GetDefaultSchema_InstallationSetInstanceXsd_NotFound {
            get { return ResourceManager.GetString("InstallationInformationParser_GetDefaultSchema_InstallationSetInstanceXsd_NotFound"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The installation set instance file could not be loaded.
        /// </summary>
        internal static string InstallationInformationParser_LoadConfigurationFile_XmlLoaderError {
            get { return ResourceManager.GetString("InstallationInformationParser_LoadConfigurationFile_XmlLoaderError"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to One of the values of the product in InstallationSetInstance is invalid.
        /// </summary>
        internal static string InstallationInformationParser_ParseProduct_One_of_the_values_of_the_product_in_InstallationSetInstance_is_invalid {
            get { return ResourceManager.GetString("InstallationInformationParser_ParseProduct_One_of_the_values_of_the_product_in_InstallationSetInstance_is_invalid"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The product node was not found in the installation set instance file.
        /// </summary>
        internal static string InstallationInformationParser_ParseProduct_ProductNodeNotFound {
            get { return ResourceManager.GetString("InstallationInformationParser_ParseProduct_ProductNodeNotFound"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The product unique name is not configured.
        /// </summary>
        internal static string InstallationInformationParser_SelectNodeByApplicationConfiguration_ProductUniqueName_Not_Configured {
            get { return ResourceManager.GetString("InstallationInformationParser_SelectNodeByApplicationConfiguration_ProductUniqueName_Not_Configured"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to No product with the unique name {0} was found in the installation set instance file.
        /// </summary>
        internal static string InstallationInformationParser_SelectNodeByApplicationConfiguration_UniqueNameNotFound {
            get { return ResourceManager.GetString("InstallationInformationParser_SelectNodeByApplicationConfiguration_UniqueNameNotFound"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The installation set instance file does not match its schema: 
        /// </summary>
        internal static string InstallationInformationParser_ValidateConfigurationFile_SchemaValidationError {
            get { return ResourceManager.GetString("InstallationInformationParser_ValidateConfigurationFile_SchemaValidationError"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to No installation set instance file is configured.
        /// </summary>
        internal static string InstallationInformationParser_ValidateConfiguration_ConfigurationError {
            get { return ResourceManager.GetString("InstallationInformationParser_ValidateConfiguration_ConfigurationError"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The installation set instance file was not found.
        /// </summary>
        internal static string InstallationInformationParser_ValidateConfiguration_InstallationSetFileNotFound {
            get { return ResourceManager.GetString("InstallationInformationParser_ValidateConfiguration_InstallationSetFileNotFound"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The installation set instance schema was not found.
        /// </summary>
        internal static string InstallationInformationParser_ValidateConfiguration_SchemaFileNotFound {
            get { return ResourceManager.GetString("InstallationInformationParser_ValidateConfiguration_SchemaFileNotFound"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to  The installation id was not found.
        /// </summary>
        internal static string InstallationInformationProvider_Create_IdNotFound {
            get { return ResourceManager.GetString("InstallationInformationProvider_Create_IdNotFound"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The installation information could not be initialized.
        /// </summary>
        internal static string InstallationInformationProvider_Create_InitializationError {
            get { return ResourceManager.GetString("InstallationInformationProvider_Create_InitializationError"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to  The product is unknown.
        /// </summary>
        internal static string InstallationInformationProvider_Create_ProductUnknown {
            get { return ResourceManager.GetString("InstallationInformationProvider_Create_ProductUnknown"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to  An unexpected error occurred.
        /// </summary>
        internal static string InstallationInformationProvider_Create_UnexpectedException {
            get { return ResourceManager.GetString("InstallationInformationProvider_Create_UnexpectedException"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to  The installation set was not found.
        /// </summary>
        internal static string InstallationInformationProvider_InstallationSetNotFound {
            get { return ResourceManager.GetString("InstallationInformationProvider_InstallationSetNotFound"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Schemas
        /// </summary>
        internal static string InstallationSetDefinitionRootName {
            get { return ResourceManager.GetString("InstallationSetDefinitionRootName"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Info
        /// </summary>
        internal static string InstallationSetInfoName {
            get { return ResourceManager.GetString("InstallationSetInfoName"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to InstallationSetInstance.xml
        /// </summary>
        internal static string InstallationSetInstanceFileName {
            get { return ResourceManager.GetString("InstallationSetInstanceFileName"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to InstallationSet
        /// </summary>
        internal static string InstallationSetRootName {
            get { return ResourceManager.GetString("InstallationSetRootName"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to InstallationSetInstance.xsd
        /// </summary>
        internal static string InstallationSetSchemaFileName {
            get { return ResourceManager.GetString("InstallationSetSchemaFileName"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The product extension has already been read.
        /// </summary>
        internal static string ProductExtension_ParseValuesFromXmlAttributes_ObjectValid {
            get { return ResourceManager.GetString("ProductExtension_ParseValuesFromXmlAttributes_ObjectValid"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The XML node is no product extension node.
        /// </summary>
        internal static string ProductExtension_XmlNodeNameInvalid {
            get { return ResourceManager.GetString("ProductExtension_XmlNodeNameInvalid"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The product has already been read.
        /// </summary>
        internal static string Product_ParseValuesFromXmlAttributes_ObjectValid {
            get { return ResourceManager.GetString("Product_ParseValuesFromXmlAttributes_ObjectValid"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The XML node is no product node.
        /// </summary>
        internal static string Product_XmlNodeNameInvalid {
            get { return ResourceManager.GetString("Product_XmlNodeNameInvalid"); }
        }

    }
}
