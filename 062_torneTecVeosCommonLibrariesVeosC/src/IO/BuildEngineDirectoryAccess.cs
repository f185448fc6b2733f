namespace torneTec.Veos.Common.Libraries.VeosCore.IO
{
    /// <summary>
    /// This class wraps a target's build engine directory.
    /// </summary>
    public class BuildEngineDirectoryAccess : DirectoryAccess
    {
        #region Fields

        /// <summary>
        /// Directory of the build engine binaries.
        /// </summary>
        public readonly DirectoryAccess Binaries;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BuildEngineDirectoryAccess" /> class.
        /// </summary>
        /// <param name="parent">Parent directory of this directory.</param>
        public BuildEngineDirectoryAccess(TargetModulesDirectoryAccess parent)
            : base("BuildEngine", parent)
        {
            // Wraps the Bin subdirectory of BuildEngine.
            Binaries = new DirectoryAccess("Bin", this);
        }
        #endregion
    }
}
