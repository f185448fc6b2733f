namespace torneTec.Veos.Common.Libraries.VeosCore.IO
{
    /// <summary>
    ///  This class wraps a directory containing all source files without specific ECU code.
    /// </summary>
    public class SourceFilesDirectoryAccess : DirectoryAccess
    {
        #region Fields

        /// <summary>
        /// Directory of the source code independent of an operating system or a compiler.
        /// </summary>
        public readonly GenericDirectoryAccess Generic;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SourceFilesDirectoryAccess" /> class.
        /// </summary>
        /// <param name="parent">Parent directory of this directory.</param>
        public SourceFilesDirectoryAccess(TargetModulesDirectoryAccess parent)
            : base("SrcFiles", parent)
        {
            this.Generic = new GenericDirectoryAccess(this);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Gets the source files directory for a specific TSM.
        /// </summary>
        /// <param name="tsmConfiguration">The mc configuration.</param>
        /// <returns></returns>
        public DirectoryAccess GetTsmSrcFilesSpecificDirectory(ITsmConfiguration tsmConfiguration)
        {
            // Passing true uses the MyC value instead of the target board, so the path is
            // SrcFiles\<MyC>\<compiler>.
            var result = new TsmSpecificDirectoryAccess(tsmConfiguration, this, true);
            return result;
        }
        #endregion
    }
}
