/*
 * Holds the validation manager's per-user settings through the .NET application settings
 * infrastructure, exposed as one shared, synchronized instance.
 */
using System.Collections.Specialized;
using System.Configuration;

namespace torneTec.SystemDesk.Components.ValidationManager.Properties
{
    /// <summary>
    /// The validation manager's user preferences: the default rule configuration file (name and
    /// folder) and the Python rules (on/off and their folders).
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so property reads and writes from several threads are
        /// serialized; every caller of Default gets this same wrapper.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("ValidationConfiguration.xml")]
        public string RuleConfigurationFileName
        {
            get { return (string)this["RuleConfigurationFileName"]; }
            set { this["RuleConfigurationFileName"] = value; }
        }

        /// <summary>
        /// An empty default path means the file name is combined with no folder, so it resolves
        /// relative to the current directory.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string RuleConfigurationPathName
        {
            get { return (string)this["RuleConfigurationPathName"]; }
            set { this["RuleConfigurationPathName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool EnablePythonRules
        {
            get { return (bool)this["EnablePythonRules"]; }
            set { this["EnablePythonRules"] = value; }
        }

        /// <summary>
        /// The default is an XML-serialized empty string array, so a fresh user gets an empty
        /// collection rather than null.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?><ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public StringCollection PythonRulesPath
        {
            get { return (StringCollection)this["PythonRulesPath"]; }
            set { this["PythonRulesPath"] = value; }
        }
    }
}
