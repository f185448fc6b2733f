namespace torneTec.SystemDesk.Components.ValidationManager.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("torneTec.SystemDesk.Components.ValidationManager.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string ConfigurationEditorRuleIsInternalName {
            get {
                return ResourceManager.GetString("ConfigurationEditorRuleIsInternalName", resourceCulture);
            }
        }

        internal static string EmbeddedFileConfigFileNameXslt {
            get {
                return ResourceManager.GetString("EmbeddedFileConfigFileNameXslt", resourceCulture);
            }
        }

        internal static string EmbeddedResourceNamespace {
            get {
                return ResourceManager.GetString("EmbeddedResourceNamespace", resourceCulture);
            }
        }

        internal static string EntityNameNotAvailableMessage {
            get {
                return ResourceManager.GetString("EntityNameNotAvailableMessage", resourceCulture);
            }
        }

        internal static string InitReadConfigurationErrorMessage {
            get {
                return ResourceManager.GetString("InitReadConfigurationErrorMessage", resourceCulture);
            }
        }

        internal static string InitReadConfigurationFileNotFound {
            get {
                return ResourceManager.GetString("InitReadConfigurationFileNotFound", resourceCulture);
            }
        }

        internal static string InitReadConfigurationRuleIdDoesNotExistErrorMessage {
            get {
                return ResourceManager.GetString("InitReadConfigurationRuleIdDoesNotExistErrorMessage", resourceCulture);
            }
        }

        internal static string InitReadConfigurationRuleIdExistsErrorMessage {
            get {
                return ResourceManager.GetString("InitReadConfigurationRuleIdExistsErrorMessage", resourceCulture);
            }
        }

        internal static string InitReadConfigurationWrongSystemDeskVersion {
            get {
                return ResourceManager.GetString("InitReadConfigurationWrongSystemDeskVersion", resourceCulture);
            }
        }

        internal static string InitReadConfigurationXmlRootErrorMessage {
            get {
                return ResourceManager.GetString("InitReadConfigurationXmlRootErrorMessage", resourceCulture);
            }
        }

        internal static string InitRuleAlreadyDefinedErrorMessage {
            get {
                return ResourceManager.GetString("InitRuleAlreadyDefinedErrorMessage", resourceCulture);
            }
        }

        internal static string InitSaveConfigurationErrorMessage {
            get {
                return ResourceManager.GetString("InitSaveConfigurationErrorMessage", resourceCulture);
            }
        }

        internal static string PreferenceDialogFileDialogSelectTitle {
            get {
                return ResourceManager.GetString("PreferenceDialogFileDialogSelectTitle", resourceCulture);
            }
        }

        internal static string PreferenceDialogTitle {
            get {
                return ResourceManager.GetString("PreferenceDialogTitle", resourceCulture);
            }
        }

        internal static string SystemDeskComponentName {
            get {
                return ResourceManager.GetString("SystemDeskComponentName", resourceCulture);
            }
        }

        internal static string Tools {
            get {
                return ResourceManager.GetString("Tools", resourceCulture);
            }
        }

        internal static string ValidationBranchTypeUnknownMessage {
            get {
                return ResourceManager.GetString("ValidationBranchTypeUnknownMessage", resourceCulture);
            }
        }

        internal static string ValidationIgnoreCustomRulesMessage {
            get {
                return ResourceManager.GetString("ValidationIgnoreCustomRulesMessage", resourceCulture);
            }
        }

        internal static string ValidationIgnoredRuleIdsMessageConfigFile {
            get {
                return ResourceManager.GetString("ValidationIgnoredRuleIdsMessageConfigFile", resourceCulture);
            }
        }

        internal static string ValidationMultipleRootEntities {
            get {
                return ResourceManager.GetString("ValidationMultipleRootEntities", resourceCulture);
            }
        }

        internal static string ValidationRuleAbortedAfterExceptionErrorMessage {
            get {
                return ResourceManager.GetString("ValidationRuleAbortedAfterExceptionErrorMessage", resourceCulture);
            }
        }

        internal static string ValidationRuleConfigurationFileName {
            get {
                return ResourceManager.GetString("ValidationRuleConfigurationFileName", resourceCulture);
            }
        }

        internal static string ValidationRuleInternalErrorMessage {
            get {
                return ResourceManager.GetString("ValidationRuleInternalErrorMessage", resourceCulture);
            }
        }

        internal static string XMLConfigConfigNodeName {
            get {
                return ResourceManager.GetString("XMLConfigConfigNodeName", resourceCulture);
            }
        }

        internal static string XMLConfigConfigVersionNodeName {
            get {
                return ResourceManager.GetString("XMLConfigConfigVersionNodeName", resourceCulture);
            }
        }

        internal static string XMLConfigFileDescriptionFieldName {
            get {
                return ResourceManager.GetString("XMLConfigFileDescriptionFieldName", resourceCulture);
            }
        }

        internal static string XMLConfigFileElementTypeFieldName {
            get {
                return ResourceManager.GetString("XMLConfigFileElementTypeFieldName", resourceCulture);
            }
        }

        internal static string XMLConfigFileEnabledFalse {
            get {
                return ResourceManager.GetString("XMLConfigFileEnabledFalse", resourceCulture);
            }
        }

        internal static string XMLConfigFileEnabledFieldName {
            get {
                return ResourceManager.GetString("XMLConfigFileEnabledFieldName", resourceCulture);
            }
        }

        internal static string XMLConfigFileEnabledTrue {
            get {
                return ResourceManager.GetString("XMLConfigFileEnabledTrue", resourceCulture);
            }
        }

        internal static string XMLConfigFileHeader {
            get {
                return ResourceManager.GetString("XMLConfigFileHeader", resourceCulture);
            }
        }

        internal static string XMLConfigFileIDFieldName {
            get {
                return ResourceManager.GetString("XMLConfigFileIDFieldName", resourceCulture);
            }
        }

        internal static string XMLConfigFileNameFieldName {
            get {
                return ResourceManager.GetString("XMLConfigFileNameFieldName", resourceCulture);
            }
        }

        internal static string XMLConfigFileRootNodeName {
            get {
                return ResourceManager.GetString("XMLConfigFileRootNodeName", resourceCulture);
            }
        }

        internal static string XMLConfigFileRuleNodeName {
            get {
                return ResourceManager.GetString("XMLConfigFileRuleNodeName", resourceCulture);
            }
        }

        internal static string XMLConfigFileSeverityFieldName {
            get {
                return ResourceManager.GetString("XMLConfigFileSeverityFieldName", resourceCulture);
            }
        }
    }
}
