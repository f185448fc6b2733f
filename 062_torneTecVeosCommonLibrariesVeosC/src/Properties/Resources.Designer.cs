namespace torneTec.Veos.Common.Libraries.VeosCore.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("torneTec.Veos.Common.Libraries.VeosCore.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default target processor compiler.
        /// </summary>
        internal static string CompilerDefaultName {
            get {
                return ResourceManager.GetString("CompilerDefaultName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The hash entry does not exist in the file..
        /// </summary>
        internal static string HashingHelper_AttributeNotFound {
            get {
                return ResourceManager.GetString("HashingHelper_AttributeNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter &quot;{0}&quot; must not be null..
        /// </summary>
        internal static string HashingHelper_NoHashingAlgorithmSpecified {
            get {
                return ResourceManager.GetString("HashingHelper_NoHashingAlgorithmSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The requested file was not found..
        /// </summary>
        internal static string HashingHelper_TheRequestedFileWasNotFound {
            get {
                return ResourceManager.GetString("HashingHelper_TheRequestedFileWasNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The VEOS Hashing helper does not support the requested hash algorithm type &quot;{0}&quot;. A list of supported algorithms is available on the MSDN libraries..
        /// </summary>
        internal static string HashingHelper_UnknownHashAlgorithm {
            get {
                return ResourceManager.GetString("HashingHelper_UnknownHashAlgorithm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The given hash function unknown. This indicates a bug in the unit tests..
        /// </summary>
        internal static string HashingHelper_UnknownHashFunctionName {
            get {
                return ResourceManager.GetString("HashingHelper_UnknownHashFunctionName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter &quot;{0}&quot; must not be null or empty..
        /// </summary>
        internal static string HashingHelper_ValueMustNotBeEmpty {
            get {
                return ResourceManager.GetString("HashingHelper_ValueMustNotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The hashing algorithm specified within the hash entry does not match the requested hash algorithm..
        /// </summary>
        internal static string HashingHelper_VerificationAlgorithmMismatch {
            get {
                return ResourceManager.GetString("HashingHelper_VerificationAlgorithmMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to torneTec\VEOS\TargetModules\Config.
        /// </summary>
        internal static string KeyStorageManagement {
            get {
                return ResourceManager.GetString("KeyStorageManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to torneTec\VEOS.
        /// </summary>
        internal static string PathCommon {
            get {
                return ResourceManager.GetString("PathCommon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TargetModules\TargetProcessors.xml.
        /// </summary>
        internal static string PathCompilerConfigFile {
            get {
                return ResourceManager.GetString("PathCompilerConfigFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TargetModules\Config.
        /// </summary>
        internal static string PathConfig {
            get {
                return ResourceManager.GetString("PathConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the namespace URI of the compiler configuration schema.
        /// </summary>
        internal static string XmlCompilerConfigNamespaceUri {
            get {
                return ResourceManager.GetString("XmlCompilerConfigNamespaceUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XmlCompilerConfig.xsd.
        /// </summary>
        internal static string XmlCompilerConfigSchemaFileName {
            get {
                return ResourceManager.GetString("XmlCompilerConfigSchemaFileName", resourceCulture);
            }
        }
    }
}
