using System.IO;
namespace torneTec.Veos.Common.Libraries.VeosCore.IO
{
    /// <summary>
    /// Directory for the TSM specific build.
    /// </summary>
    public class TsmSpecificDirectoryAccess : DirectoryAccess
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TsmSpecificDirectoryAccess" /> class.
        /// </summary>
        /// <param name="tsmConfiguration">The MC configuration.</param>
        /// <param name="parentDirectory">The parent directory.</param>
        public TsmSpecificDirectoryAccess(ITsmConfiguration tsmConfiguration, DirectoryAccess parentDirectory)
            : this(tsmConfiguration, parentDirectory, false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TsmSpecificDirectoryAccess" /> class.
        /// </summary>
        /// <param name="tsmConfiguration">The MC configuration.</param>
        /// <param name="parentDirectory">The parent directory.</param>
        /// <param name="useMycroController">if set to <c>true</c> [use MC tuning boards].</param>
        public TsmSpecificDirectoryAccess(ITsmConfiguration tsmConfiguration, DirectoryAccess parentDirectory, bool useMycroController)
            : base(Path.Combine(useMycroController ? tsmConfiguration.MyC : tsmConfiguration.TargetBoard, tsmConfiguration.Compiler), parentDirectory)
        {
        }
        #endregion
    }
}
