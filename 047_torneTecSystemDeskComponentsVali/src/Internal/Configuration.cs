namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
    /// <summary>
    /// This class implements a configuration file information for Validation Manager.
    /// </summary>
    internal class Configuration
    {
        // The Path for the configuration file
        private readonly string path;

        // The startup status of the configuration
        // If the status is false this configuration will not activated after restart SystemDesk.
        private bool active;

        /// <summary>
        /// Gets the path of configuration file.
        /// </summary>
        /// <value>The path.</value>
        public string Path
        {
            get { return this.path; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="torneTec.SystemDesk.Components.ValidationManager.Internal.Configuration"/> is active.
        /// </summary>
        /// <value><c>true</c> if active; otherwise, <c>false</c>.</value>
        public bool Active
        {
            // Active only records whether this configuration should be used after a restart;
            // changing it does not save anything to the file.
            get { return this.active; }
            set { this.active = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="torneTec.SystemDesk.Components.ValidationManager.Internal.Configuration"/> class.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="active">if set to <c>true</c> [active].</param>
        public Configuration(string path, bool active)
        {
            // The path is fixed at construction, so pointing to another file needs a new instance,
            // while Active can still be changed.
            this.path = path;
            this.active = active;
        }
    }
}
