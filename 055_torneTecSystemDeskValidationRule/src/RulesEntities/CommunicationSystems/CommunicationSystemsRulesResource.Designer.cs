namespace torneTec.SystemDesk.ValidationRules.RulesEntities.CommunicationSystems {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.: the texts of
    ///   the rules on the communication systems of the older model (cluster signals).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CommunicationSystemsRulesResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal CommunicationSystemsRulesResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("torneTec.SystemDesk.ValidationRules.RulesEntities.CommunicationSystems.CommunicationSystemsRulesResource", typeof(CommunicationSystemsRulesResource).Assembly);
                    resourceMan = temp;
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
        ///   Looks up a localized string similar to Check whether the bits of a cluster signal lie within the length of its frame..
        /// </summary>
        internal static string RuleDescriptionClusterSignal {
            get {
                return ResourceManager.GetString("RuleDescriptionClusterSignal", resourceCulture);
            }
        }
    }
}
