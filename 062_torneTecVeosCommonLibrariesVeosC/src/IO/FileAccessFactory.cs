namespace torneTec.Veos.Common.Libraries.VeosCore.IO
{
    /// <summary>
    /// Creates empty files with fixed extensions in a given directory.
    /// </summary>
    public static class FileAccessFactory
    {
        #region Methods

        /// <summary>
        /// Creates a SSD file.
        /// </summary>
        /// <param name="ssdFileName">Name of the file.</param>
        /// <param name="directoryAccess">Path where the file will located.</param>
        /// <returns></returns>
        public static FileAccess CreateSsd(string ssdFileName, DirectoryAccess directoryAccess)
        {
            // Any existing file with that name is replaced by an empty one.
            return directoryAccess.CreateFile(ssdFileName, Extensions.ssd);
        }

        /// <summary>
        /// Creates a VPU configuration file.
        /// </summary>
        /// <param name="vpuFileName">Name of the file.</param>
        /// <param name="directoryAccess">Path where the file will be located.</param>
        /// <returns></returns>
        public static FileAccess CreateVpu(string vpuFileName, DirectoryAccess directoryAccess)
        {
            return directoryAccess.CreateFile(vpuFileName, Extensions.vpu);
        }
        #endregion
    }
}
