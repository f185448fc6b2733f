using System.IO;
namespace torneTec.Veos.Common.Libraries.VeosCore.IO
{
    /// <summary>
    /// This class wraps a directory for code that is independent of an operating system or a compiler.
    /// </summary>
    public class GenericDirectoryAccess : DirectoryAccess
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericDirectoryAccess" /> class.
        /// </summary>
        /// <param name="parent">Directory of the target's basic software</param>
        public GenericDirectoryAccess(BswModuleImplementationDirectoryAccess parent)
            : base(Path.Combine("Generic", parent.Name), parent.Parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericDirectoryAccess" /> class.
        /// </summary>
        /// <param name="parent">Paretn directory of the directory.</param>
        public GenericDirectoryAccess(SimulationFilesDirectoryAccess parent)
            : base("Generic", parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericDirectoryAccess" /> class.
        /// </summary>
        /// <param name="parent">Parent directory of this directory.</param>
        public GenericDirectoryAccess(SourceFilesDirectoryAccess parent)
            : base("Generic", parent)
        {
        }
        #endregion
    }
}
