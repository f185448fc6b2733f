namespace torneTec.Veos.Common.Libraries.VeosCore.IO
{
    /// <summary>
    ///  This class wraps a directory containing simulation files for a specific target.
    /// </summary>
    public class SimulationFilesDirectoryAccess : DirectoryAccess
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationFilesDirectoryAccess" /> class.
        /// </summary>
        /// <param name="parent">Paretn directory of this directory.</param>
        public SimulationFilesDirectoryAccess(TargetModulesDirectoryAccess parent)
            : base("SimFiles", parent)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Gets the simulation files directory for a specific TSM.
        /// </summary>
        /// <param name="tsmConfiguration">The mc configuration.</param>
        /// <returns></returns>
        public TsmSpecificDirectoryAccess GetTsmSimFilesSpecificDirectory(ITsmConfiguration tsmConfiguration)
        {
            // Path is SimFiles\<target board>\<compiler>.
            return new TsmSpecificDirectoryAccess(tsmConfiguration, this);
        }
        #endregion
    }
}
