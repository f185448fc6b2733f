namespace torneTec.Veos.Common.Libraries.VeosCore.IO
{
    /// <summary>
    /// This class wraps a target's parser engine directory.
    /// </summary>
    public class ParserEngineDirectoryAccess : DirectoryAccess
    {
        #region Fields

        /// <summary>
        /// Directory of the parser engine binaries.
        /// </summary>
        public readonly DirectoryAccess Binaries;

        /// <summary>
        /// Directory of the parser.
        /// </summary>
        public readonly DirectoryAccess Parser;

        /// <summary>
        /// Directory for the schemes.
        /// </summary>
        public readonly DirectoryAccess Schemas;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ParserEngineDirectoryAccess" /> class.
        /// </summary>
        /// <param name="parent">Parent directory of this directory.</param>
        public ParserEngineDirectoryAccess(TargetModulesDirectoryAccess parent)
            : base("BuildEngine", parent)
        {
            // Parser engine subdirectories are placed under the folder named "BuildEngine", passed
            // to the base constructor.
            Binaries = new DirectoryAccess("Bin", this);
            Parser = new DirectoryAccess("Parser", this);
            Schemas = new DirectoryAccess("Schemas", this);
        }
        #endregion
    }
}
