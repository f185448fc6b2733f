namespace torneTec.InstallationManager.API.Internal
{
    /// <summary>
    /// Access to the API from setups.
    /// </summary>
    internal interface IApiAccess
    {
        /// <summary>
        /// Lets changes through while the installation manager application itself is running.
        /// </summary>
        bool ForceAccess { get; set; }
    }

    /// <summary>
    /// The access flags of this process; every ApiAccess shares them.
    /// </summary>
    internal class ApiAccess : IApiAccess
    {
        internal static bool Forced { get; private set; }

        internal ApiAccess()
        {
        }

        public bool ForceAccess
        {
            get { return Forced; }
            set { Forced = value; }
        }
    }

    /// <summary>
    /// The configuration of this machine as a whole.
    /// </summary>
    internal interface Configuration
    {
        /// <summary>
        /// Writes the installation sets with their state and MATLAB integrations to target as XML,
        /// under name and description; an existing target is replaced only with overwrite.
        /// </summary>
        void ExportConfiguration(string name, string description, string target, bool overwrite);
    }
}
