namespace torneTec.Veos.Common.Libraries.VeosCore.IO
{
    /// <summary>
    /// This class wraps a target's basic software directory in RTOS.
    /// </summary>
    public class BasicSwDirectoryAccess : DirectoryAccess
    {
        #region Fields

        /// <summary>
        /// Directory of the basic software configuration.
        /// </summary>
        public readonly ConfigDirectoryAccess Config;

        /// <summary>
        /// Directory of the basic software autosar descriptions.
        /// </summary>
        public readonly DirectoryAccess Autosar;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BasicSwDirectoryAccess" /> class.
        /// </summary>
        /// <param name="parent">Parent directory of this directory.</param>
        public BasicSwDirectoryAccess(TargetModulesDirectoryAccess parent)
            : base("BasicSw", parent)
        {
            // Config and Autosar are created as wrappers only; nothing is created on disk here.
            Config = new ConfigDirectoryAccess(this);
            Autosar = new DirectoryAccess("Autosar", this);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the BSW directory for a specific C basic-software module.
        /// </summary>
        /// <param name="moduleName">Name of the module.</param>
        /// <returns></returns>
        public BswModuleImplementationDirectoryAccess GetBasicSoftwareDirectory(string moduleName)
        {
            // Each call builds a new wrapper that is added to the shared instance list.
            return new BswModuleImplementationDirectoryAccess(moduleName, this);
        }
        #endregion
    }
}
