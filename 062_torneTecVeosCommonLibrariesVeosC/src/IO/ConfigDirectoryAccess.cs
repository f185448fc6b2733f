namespace torneTec.Veos.Common.Libraries.VeosCore.IO
{
    /// <summary>
    /// This class wraps a target's basic software configuration directory.
    /// </summary>
    public class ConfigDirectoryAccess : DirectoryAccess
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigDirectoryAccess" /> class.
        /// </summary>
        /// <param name="parent">The parent directory of this directory.</param>
        public ConfigDirectoryAccess(BasicSwDirectoryAccess parent)
            : base("Config", parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigDirectoryAccess" /> class.
        /// </summary>
        /// <param name="parent">The parent directory of the directory.</param>
        public ConfigDirectoryAccess(TargetModulesDirectoryAccess parent)
            : base("Config", parent)
        {
        }
        #endregion
    }
}
