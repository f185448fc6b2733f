using System;
using System.Xml;
using torneTec.SystemDesk.Components.ValidationManager.Messages;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
	/// <summary>
	///	This class implements a validate configuration editor for Validation Manager.
	///	This class has the responsibility of:
	///  <list type = "bullet" >
	///  <item>
	///  Reading and adding configurations
	///  </item>
	///  <item>
	///  Enabling-Disabling of rules
	///  </item>
	/// </list>
	/// </summary>
	/// <since>1.0.0</since>
	internal class ConfigurationEditor
	{
		/// <summary>
		/// The validation manager rules element
		/// </summary>
		private RuleConfiguration ruleconfiguration;

		/// <summary>
		/// The validation manager rules
		/// </summary>
		private readonly ValidationRuleCollection validationManagerRules;

        /// <summary>
        /// The configuration path
        /// </summary>
        private readonly string configurationpath;

		/// <summary>
		/// Initializes a new instance of the <see cref="ConfigurationEditor"/> class.
		/// </summary>
		/// <param name="allknownRules">All known rules.</param>
		/// <param name="pathtoxmlfile">The pathtoxmlfile.</param>
		/// <since>1.0.0</since>
		internal ConfigurationEditor(ValidationRuleCollection allknownRules, string pathtoxmlfile)
		{
			this.validationManagerRules = allknownRules;
            this.configurationpath = pathtoxmlfile;
			// Created before Initialize runs, so the rule list and the XML sync always work on a
			// fresh, empty configuration owned by this editor.
			this.RuleConfiguration = new RuleConfiguration();
			Initialize();
		}

		/// <summary>
		/// Gets the Rule Configuration.
		/// </summary>
		/// <value>The rule configuration element read from xml.</value>
		/// <since>1.0.0</since>
		public RuleConfiguration RuleConfiguration
		{
			get { return this.ruleconfiguration; }
			private set { this.ruleconfiguration = value; }
		}

		/// <summary>
		/// Initializes this instance.
		/// </summary>
		/// <since>1.0.0</since>
		private void Initialize()
		{
			// Order matters: the known rules must be added first so the XML sync has entries whose
			// enabled states it can overwrite; reversing the calls would leave nothing to merge
			// into.
			AddAllKnownRulesToRuleConfiguration();
			ConfigurationXMLHelper.SynchronizeRuleConfigurationWithXMLRules(this.RuleConfiguration, this.configurationpath);
		}

		/// <summary>
		/// Adds all rules to Rule Configuration.
		/// </summary>
		/// <since>1.0.0</since>
		private void AddAllKnownRulesToRuleConfiguration()
		{
			foreach (ValidationRuleBase rule in this.validationManagerRules)
			{
                //add python script rule
                ValidationRulePythonScript scriptrule = rule as ValidationRulePythonScript;
                if (scriptrule != null)
                {
                    // Time consuming is always passed as false here, and the rule's current
                    // Enabled value is the starting state until the XML sync runs.
                    ConfigurationEditorRule addrule = new ConfigurationEditorRule(scriptrule.RuleId, scriptrule.RuleSeverity.ToString(), scriptrule.RuleName, scriptrule.RuleDescription, ConfigurationXMLHelper.GetEntityDerivedTypeNames(rule.EntityType), true, scriptrule.PythonFileName, scriptrule.PythonClassName, scriptrule.PythonModuleName, false, scriptrule.Enabled, scriptrule.EnabledForDefaultConfiguration);
                    this.RuleConfiguration.AddRule(addrule);
                }
                // add .net rule
                else if (rule.RuleType == ValidationRuleBase.ValidationRuleType.NetOnly)
				{
					// Built-in rules carry no file, class or module, so those three values are
					// null and custom rule is false.
					ConfigurationEditorRule addrule = new ConfigurationEditorRule(rule.RuleId, rule.RuleSeverity.ToString(), rule.RuleName, rule.RuleDescription, ConfigurationXMLHelper.GetEntityDerivedTypeNames(rule.EntityType), false, null, null, null, false, rule.Enabled, rule.EnabledForDefaultConfiguration);
					this.RuleConfiguration.AddRule(addrule);
				}
			}
		}

		/// <summary>
		/// Saves the current configuration.
		/// </summary>
		/// <param name="path">The configuration file path to save.</param>
		/// <returns>true, if file saved, elsewhere false.</returns>
		internal bool SaveCurrentConfiguration(string path)
		{
			bool result = false;
			// The document is built outside the try block, so a failure while building it is not
			// caught here and reaches the caller.
			XmlDocument document = ConfigurationXMLHelper.GetXMLConfigurationDocument(this.RuleConfiguration);
			try
			{
				document.Save(path);
				result = true;
				// The changed flag is cleared only after a successful save; on failure it stays
				// set so the unsaved edits are still reported.
				RuleConfiguration.Changed = false;
			}
			catch (Exception ex)
			{
				// Save errors are shown to the user instead of being thrown, and the method then
				// returns false.
				new ValidationManagerFileAccessErrorMessage(ex.Message, path, "", true).Submit().Display();
			}
			return result;
		}

		/// <summary>
		/// Gets the default value.
		/// </summary>
		/// <param name="ruleID">The rule ID.</param>
		/// <returns>true, if default value set.</returns>
		/// <since>1.0.0</since>
		internal bool GetDefaultValue(string ruleID)
		{
			// The rule ID must be present in the configuration; the lookup is not checked before
			// the property is read.
			return this.ruleconfiguration[ruleID].EnabledForDefaultConfiguration;
		}

		/// <summary>
		/// Changes the enable status of a rule.
		/// </summary>
		/// <param name="ruleID">The rule ID.</param>
		/// <param name="status">The status.</param>
		/// <since>1.0.0</since>
		internal void ChangeRuleEnableStatus(string ruleID, bool status)
		{
			this.ruleconfiguration[ruleID].Enabled = status;
			// Every call marks the configuration as changed, even when the new status equals the
			// old one.
			this.ruleconfiguration.Changed = true;
		}
	}
}
