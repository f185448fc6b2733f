namespace torneTec.Veos.Common.Libraries.VeosCore.IO
{
    /// <summary>
    /// Creates a directory wrapper for the target folder.
    /// </summary>
    public class TargetModulesDirectoryAccess : DirectoryAccess
    {
        #region Static and Constant Fields

        /// <summary>
        /// Lock object
        /// </summary>
        private static object m_lock = new object();

        /// <summary>
        /// Volatile, together with the lock, makes the one instance visible to every thread once
        /// created.
        /// </summary>
        private static volatile TargetModulesDirectoryAccess instance;

        #endregion

        #region Fields

        /// <summary>
        /// Directory of the simulator code independent of an operating system or a compiler.
        /// </summary>
        public readonly BasicSwDirectoryAccess BasicSw;

        /// <summary>
        /// Directory of the configurations that are not tied to any of the basic software modules.
        /// </summary>
        public readonly ConfigDirectoryAccess Config;

        /// <summary>
        /// Directory of the simulation files.
        /// </summary>
        public readonly SimulationFilesDirectoryAccess SimFiles;

        /// <summary>
        /// Directory of the source files.
        /// </summary>
        public readonly SourceFilesDirectoryAccess SrcFiles;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Private so that GetInstance is the only way to create the target root.
        /// </summary>
        private TargetModulesDirectoryAccess(string directory)
            : base(directory)
        {
            // Each child takes this as parent, so the root path must already be set by the base
            // constructor.
            BasicSw = new BasicSwDirectoryAccess(this);
            Config = new ConfigDirectoryAccess(this);
            SimFiles = new SimulationFilesDirectoryAccess(this);
            SrcFiles = new SourceFilesDirectoryAccess(this);
        }

        #endregion

        #region Methods
        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <param name="directory">The directory.</param>
        /// <returns></returns>
        public static TargetModulesDirectoryAccess GetInstance(string directory)
        {
            // The directory argument only matters on the first call; later calls return the first
            // instance whatever path they pass.
            lock (m_lock)
            {
                if (instance == null)
                    instance = new TargetModulesDirectoryAccess(directory);

                return instance;
            }
        }
        #endregion
    }
}
