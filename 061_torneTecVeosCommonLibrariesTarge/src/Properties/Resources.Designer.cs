namespace torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Properties {
    /// <summary>
    /// The strings of the symbol table parser, from Properties/Resources.resx.
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The symbol table parser wrapper has already been disposed.
        /// </summary>
        internal static string NativeWrapper_Disposed {
            get { return ResourceManager.GetString("NativeWrapper_Disposed"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The symbol table parser library {0} was not found.
        /// </summary>
        internal static string NativeWrapper_ParserDllNotFound {
            get { return ResourceManager.GetString("NativeWrapper_ParserDllNotFound"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The symbol table parser configuration file {0} is missing.
        /// </summary>
        internal static string ParserConfiguration_ParseConfigFile_SymbolTableParserConfigurationMissing {
            get { return ResourceManager.GetString("ParserConfiguration_ParseConfigFile_SymbolTableParserConfigurationMissing"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The symbol table parser engine has already been disposed.
        /// </summary>
        internal static string ParserEngine_Disposed {
            get { return ResourceManager.GetString("ParserEngine_Disposed"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The file was not found.
        /// </summary>
        internal static string SymbolTableParser_AssertFileExists_NotFound {
            get { return ResourceManager.GetString("SymbolTableParser_AssertFileExists_NotFound"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The file is locked by another process.
        /// </summary>
        internal static string SymbolTableParser_AssertFileIsReadable_FileLocked {
            get { return ResourceManager.GetString("SymbolTableParser_AssertFileIsReadable_FileLocked"); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The TargetLink symbol table could not be created.
        /// </summary>
        internal static string TlExceptionString {
            get { return ResourceManager.GetString("TlExceptionString"); }
        }

    }
}
