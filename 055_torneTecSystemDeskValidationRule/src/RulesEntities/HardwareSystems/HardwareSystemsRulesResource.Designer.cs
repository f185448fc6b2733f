namespace torneTec.SystemDesk.ValidationRules.RulesEntities.HardwareSystems {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class HardwareSystemsRulesResource {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal HardwareSystemsRulesResource() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("torneTec.SystemDesk.ValidationRules.RulesEntities.HardwareSystems.HardwareSystemsRulesResource", typeof(HardwareSystemsRulesResource).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string RuleDescriptionEcuCommPortHasCorrectBusType {
            get {
                return ResourceManager.GetString("RuleDescriptionEcuCommPortHasCorrectBusType", resourceCulture);
            }
        }

        internal static string RuleDescriptionEcuPlatformExists {
            get {
                return ResourceManager.GetString("RuleDescriptionEcuPlatformExists", resourceCulture);
            }
        }
    }
}
