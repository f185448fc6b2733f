namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Properties {

  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute(), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
  internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
    
    private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
    
    public static Settings Default {
      get {
        return defaultInstance;
      }
    }
    
    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("")]
    public string RecentUsedFiles {
      get {
        return ((string)(this["RecentUsedFiles"]));
      }
      set {
        this["RecentUsedFiles"] = value;
      }
    }
    
    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("50, 50")]
    public global::System.Drawing.Point ExportDialogPosition {
      get {
        return ((global::System.Drawing.Point)(this["ExportDialogPosition"]));
      }
      set {
        this["ExportDialogPosition"] = value;
      }
    }
    
    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("0")]
    public byte ExportAllReferenced {
      get {
        return ((byte)(this["ExportAllReferenced"]));
      }
      set {
        this["ExportAllReferenced"] = value;
      }
    }
    
    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("")]
    public string LastDefaultPackage {
      get {
        return ((string)(this["LastDefaultPackage"]));
      }
      set {
        this["LastDefaultPackage"] = value;
      }
    }
  }
}
