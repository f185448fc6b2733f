/*
 * Keeps the rule list of one configuration together with a flag telling whether it was modified.
 * Rules are appended through either AddRule overload, in insertion order and without any check for
 * duplicate IDs, and are found by ID through the indexer. ConfigurationXMLHelper fills the Enabled
 * state of these rules from a configuration file and writes them back out when saving.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.ValidationManager.Messages;

namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
    /// <summary>
    /// This class holds the rules of a configuration for the RviConfigurationEditor together with
    /// the information whether the configuration has been changed.
    /// </summary>
    internal class RuleConfiguration
    {
        internal RuleConfiguration()
        {
            // Starting with an empty list means Rules is never null, so the indexer and the saving
            // code can iterate at once.
            Rules = new List<ConfigurationEditorRule>();
            Changed = false;
        }

        /// <summary>
        /// Collection of the ConfigurationEditorRules of this configuration.
        /// </summary>
        internal List<ConfigurationEditorRule> Rules
        {
            get; private set;
        }

        /// <summary>
        /// Apart from the constructor resetting it to false, nothing here updates this flag, so
        /// code that edits rules must set it itself.
        /// </summary>
        private bool changed;
        /// <summary>
        /// Indicates whether the configuration has been modified.
        /// </summary>
        internal bool Changed
        {
            get { return changed; }
            set { changed = value; }
        }

        /// <summary>
        /// Returns a ConfigurationEditorRule by its ruleID
        /// </summary>
        /// <param name="ruleID"></param>
        /// <returns></returns>
        internal ConfigurationEditorRule this[string ruleID]
        {
            get
            {
                // Linear scan with an exact, case-sensitive comparison: the first rule with a
                // matching ID wins, so later duplicates are unreachable here, and an unknown ID
                // yields null, which callers must check.
                foreach (ConfigurationEditorRule rule in Rules)
                {
                    if (rule.ID == ruleID) { return rule; }
                }
                return null;
            }
        }


        internal void AddRule(ConfigurationEditorRule rule)
        {
            // Stores the given instance itself, so later edits to that object show up in this
            // configuration.
            Rules.Add(rule);
        }


        internal void AddRule(string id
                             , string severity
                             , string name
                             , string description
                             , List<string> elementypes
                             , bool customrule
                             , string customrulepath
                             , bool timeconsuming
                             , bool enabled
                             , string customrulemodule
                             , string customruleclass
                             , bool enabledfordefaultconfiguration)
        {
            // The constructor takes class before module and timeconsuming after them, unlike this
            // method's own parameter order, so reordering either list changes which value lands
            // where.
            ConfigurationEditorRule rule = new ConfigurationEditorRule(id
                                                                     , severity
                                                                     , name
                                                                     , description
                                                                     , elementypes
                                                                     , customrule
                                                                     , customrulepath
                                                                     , customruleclass
                                                                     , customrulemodule
                                                                     , timeconsuming
                                                                     , enabled
                                                                     , enabledfordefaultconfiguration);
            Rules.Add(rule);
        }
    }
}
