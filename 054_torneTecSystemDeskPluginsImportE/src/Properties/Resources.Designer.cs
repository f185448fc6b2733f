namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SystemDesk Format.
        /// </summary>
        internal static string Caption {
            get {
                return ResourceManager.GetString("Caption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Elements in the SystemDesk XML format (*.sdxml).
        /// </summary>
        internal static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SystemDesk Format (*.sdxml)|*.sdxml|All files (*.*)|*.*.
        /// </summary>
        internal static string ExportFileFilter {
            get {
                return ResourceManager.GetString("ExportFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SystemDesk Format (*.sdxml)|*.sdxml|All files (*.*)|*.*.
        /// </summary>
        internal static string ImportFileFilter {
            get {
                return ResourceManager.GetString("ImportFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Exports the element to a SystemDesk format file (*.sdxml).
        /// </summary>
        internal static string ToolTipExport {
            get {
                return ResourceManager.GetString("ToolTipExport", resourceCulture);
            }
        }
    }
}
