namespace torneTec.SystemDesk.ValidationRules.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("torneTec.SystemDesk.ValidationRules.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string SystemDeskComponentName {
            get {
                return ResourceManager.GetString("SystemDeskComponentName", resourceCulture);
            }
        }

        internal static string EntityPropertyAccessDenied {
            get {
                return ResourceManager.GetString("EntityPropertyAccessDenied", resourceCulture);
            }
        }

        internal static string ValidationRulesWrongEntityTypeInternalExceptionMessage {
            get {
                return ResourceManager.GetString("ValidationRulesWrongEntityTypeInternalExceptionMessage", resourceCulture);
            }
        }
    }
}
