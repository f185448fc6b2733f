namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FilterTriggeredEvents {
            get {
                return ((bool)(this["FilterTriggeredEvents"]));
            }
            set {
                this["FilterTriggeredEvents"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection LibraryElementSelectionLRU {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["LibraryElementSelectionLRU"]));
            }
            set {
                this["LibraryElementSelectionLRU"] = value;
            }
        }
    }
}
