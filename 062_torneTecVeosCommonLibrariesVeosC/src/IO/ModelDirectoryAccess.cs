using System.Text;
using System.IO;
namespace torneTec.Veos.Common.Libraries.VeosCore.IO
{
    /// <summary>
    /// This class wraps a directory that contains the models directory.
    /// </summary>
    public class ModelDirectoryAccess : DirectoryAccess
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelDirectoryAccess" /> class.
        /// </summary>
        /// <param name="targetpath">Models directory.</param>
        /// <param name="modelname">Model name.</param>
        public ModelDirectoryAccess(string targetpath, string modelname)
            : base(Path.Combine(targetpath, "TLSim", modelname))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelDirectoryAccess" /> class.
        /// </summary>
        /// <param name="directoryName">The name.</param>
        /// <param name="parentDirectory">The specific for the parent directory.</param>
        public ModelDirectoryAccess(string directoryName, DirectoryAccess parentDirectory)
            : base(directoryName, parentDirectory)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Combines the path to a TSM specific directory under the build sub directory of models.
        /// </summary>
        /// <param name="tsmConfiguration">The MC configuration.</param>
        /// <returns></returns>
        public DirectoryAccess GetModelBuildDirectory(ITsmConfiguration tsmConfiguration)
        {
            // Directory name is the target board and compiler joined by an underscore, for example
            // board "B1" with compiler "C2" gives "B1_C2".
            string name = new StringBuilder(tsmConfiguration.TargetBoard).Append("_").Append(tsmConfiguration.Compiler).ToString();
            return new DirectoryAccess(name, this);
        }
        #endregion
    }
}
