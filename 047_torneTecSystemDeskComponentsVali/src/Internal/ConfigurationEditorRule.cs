using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
	/// <summary>
	///	This class implements a validate configuration editor rule for Validation Manager.
	/// </summary>
	/// <since>1.0.0</since>
	internal class ConfigurationEditorRule
	{
		/// <summary>
		/// The unique ID
		/// </summary>
		private readonly string id;

		/// <summary>
		/// The severity.
		/// </summary>
		private readonly string severity;

		/// <summary>
		/// The name
		/// </summary>
		private readonly string name;

		/// <summary>
		/// The description
		/// </summary>
		private readonly string description;

		/// <summary>
		/// The element types
		/// </summary>
		private readonly List<string> elementtypes;

		/// <summary>
		/// The enabled
		/// </summary>
		private bool enabled;

		/// <summary>
		/// The custom rule.
		/// </summary>
		private readonly bool customrule;

		/// <summary>
		/// The custom rule path
		/// </summary>
		private readonly string customrulepath;

		/// <summary>
		/// The time consuming
		/// </summary>
		private readonly bool timeconsuming;

        /// <summary>
        /// The custom rule class
        /// </summary>
        private readonly string customruleclass;

        /// <summary>
        /// The custom rule module
        /// </summary>
        private readonly string customrulemodule;

        /// <summary>
        /// The enabled for default configuration
        /// </summary>
        private readonly bool enabledForDefaultConfiguration;

		/// <summary>
		/// Initializes a new instance of the <see cref="ConfigurationEditorRule"/> class.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="severity">The severity.</param>
		/// <param name="name">The name.</param>
		/// <param name="Description">The description.</param>
		/// <param name="elementtypes">The elementtypes.</param>
		/// <param name="customrule">if set to <c>true</c> [customrule].</param>
		/// <param name="customrulepath">The customrulepath.</param>
		/// <param name="customruleclass">The customruleclass.</param>
		/// <param name="customrulemodule">The customrulemodule.</param>
		/// <param name="timeconsuming">if set to <c>true</c> [timeconsuming].</param>
		/// <param name="enabled">if set to <c>true</c> [enabled].</param>
		/// <param name="enabledForDefaultConfiguration">if set to <c>true</c> [enabled for default configuration].</param>
		/// <since>1.0.0</since>
		public ConfigurationEditorRule(string id, string severity, string name, string Description, List<string> elementtypes, bool customrule, string customrulepath, string customruleclass, string customrulemodule, bool timeconsuming, bool enabled, bool enabledForDefaultConfiguration)
		{
			// Every value except enabled is fixed at construction; only the enabled state can
			// change later, through the setter.
			this.id = id;
			this.severity = severity;
			this.name = name;
			this.description = Description;
			// The list is stored as given and not copied, so changes made through ElementTypes
			// also affect the caller's list and the other way round.
			this.elementtypes = elementtypes;
			this.customrule = customrule;
			// For built-in rules the editor passes null for the path, class and module, so callers
			// must handle null in these three values.
			this.customrulepath = customrulepath;
			this.timeconsuming = timeconsuming;
			// Enabled is the state the user switches; enabledForDefaultConfiguration stays fixed
			// and gives the value used when defaults are restored.
			this.enabled = enabled;
            this.customruleclass = customruleclass;
            this.customrulemodule = customrulemodule;
            this.enabledForDefaultConfiguration = enabledForDefaultConfiguration;
		}

		/// <summary>
		/// Gets the unique ID.
		/// </summary>
		/// <value>The ID.</value>
		/// <since>1.0.0</since>
		public string ID
		{
			get { return this.id; }
		}

		/// <summary>
		/// Gets the severity.
		/// </summary>
		/// <value>The severity.</value>
		/// <since>1.0.0</since>
		public string Severity
		{
			get { return this.severity; }
		}

		/// <summary>
		/// Gets the name.
		/// </summary>
		/// <value>The name.</value>
		/// <since>1.0.0</since>
		public string Name
		{
			get { return this.name; }
		}

		/// <summary>
		/// Gets the description.
		/// </summary>
		/// <value>The description.</value>
		/// <since>1.0.0</since>
		public string Description
		{
			get { return this.description; }
		}

		/// <summary>
		/// Gets the element types.
		/// </summary>
		/// <value>The element types.</value>
		/// <since>1.0.0</since>
		public List<string> ElementTypes
		{
			// The stored list itself is returned, so callers can change its contents.
			get { return this.elementtypes; }
		}

		/// <summary>
		/// Gets a value indicating whether [custom rule].
		/// </summary>
		/// <value><c>true</c> if [custom rule]; otherwise, <c>false</c>.</value>
		/// <since>1.0.0</since>
		public bool CustomRule
		{
			get { return this.customrule; }
		}

		/// <summary>
		/// Gets the custom rule path.
		/// </summary>
		/// <value>The custom rule path.</value>
		/// <since>1.0.0</since>
		public string CustomRulePath
		{
			get { return this.customrulepath; }
		}

		/// <summary>
		/// Gets a value indicating whether [time consuming].
		/// </summary>
		/// <value><c>true</c> if [time consuming]; otherwise, <c>false</c>.</value>
		/// <since>1.0.0</since>
		public bool TimeConsuming
		{
			get { return this.timeconsuming; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="ConfigurationEditorRule"/> is enabled.
		/// </summary>
		/// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
		/// <since>1.0.0</since>
		public bool Enabled
		{
			get { return this.enabled; }
			// The setter does not mark the configuration as changed; ChangeRuleEnableStatus sets
			// that flag itself.
			set { this.enabled = value; }
		}

		/// <summary>
		/// Gets the custom rule class.
		/// If custom rule is not a python rule, the function will return null.
		/// </summary>
		/// <value>The custom rule class.</value>
		/// <since>1.0.0</since>
		public string CustomRuleClass
		{
			get { return this.customruleclass; }
		}

        /// <summary>
        /// Gets the custom rule module.
        /// If custom rule is not a python rule, the function will return null. 
        /// </summary>
        /// <value>The custom rule module.</value>
        /// <since>1.0.0</since>
        public string CustomRuleModule
        {
            get { return this.customrulemodule; }
        }

        /// <summary>
        /// Gets a value indicating whether [enabled for default configuration].
        /// </summary>
        /// <value>
        /// <c>true</c> if [enabled for default configuration]; otherwise, <c>false</c>.
        /// </value>
        /// <since>1.3.0</since>
        public bool EnabledForDefaultConfiguration
        {
            get { return this.enabledForDefaultConfiguration; }
        }
	}
}
