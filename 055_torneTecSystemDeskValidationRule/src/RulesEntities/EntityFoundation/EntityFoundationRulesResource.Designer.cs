namespace torneTec.SystemDesk.ValidationRules.RulesEntities.EntityFoundation {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class EntityFoundationRulesResource {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal EntityFoundationRulesResource() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("torneTec.SystemDesk.ValidationRules.RulesEntities.EntityFoundation.EntityFoundationRulesResource", typeof(EntityFoundationRulesResource).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string RuleDescriptionElementTypeMustBeDefined {
            get {
                return ResourceManager.GetString("RuleDescriptionElementTypeMustBeDefined", resourceCulture);
            }
        }

        internal static string RuleDescriptionUUIDValid {
            get {
                return ResourceManager.GetString("RuleDescriptionUUIDValid", resourceCulture);
            }
        }
    }
}
