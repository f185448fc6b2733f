namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.VpuHandlers
{
    using System.IO;

    using torneTec.Veos.Common.Components.SystemBuilder.Exceptions;
    using torneTec.Veos.Common.Components.SystemBuilder.Messages;
    using torneTec.Veos.Common.Components.SystemBuilder.Properties;
    using torneTec.Veos.Common.Libraries.VeosCore.IO;

    /// <summary>
    /// Utility object for providing information about the VPU build area on the file system.
    /// </summary>
    internal class VpuBuilderWorkingDirectory : DirectoryAccess
    {
        #region Constants

        /// <summary>
        /// Subfolder names are joined under the owner's target directory; changing them moves where
        /// existing build output is looked for.
        /// </summary>
        private const string BuildDataDirectoryName = "BuildData";
        private const string GeneratedCodeDirectoryName = "GeneratedCode";
        private const string ExtractedDataDirectoryName = "ExtractedData";

        /// <summary>
        /// Combined folder paths longer than this many characters are rejected before any
        /// DirectoryInfo is created for them.
        /// </summary>
        private const int MaxFolderPathLength = 248;

        #endregion

        #region Members

        /// <summary>
        /// FullPath is read from this owner on every access, so the folders follow later changes to
        /// the owner's TargetDirectory.
        /// </summary>
        private IVpuBuilder owner;

        private DirectoryInfo extractedDataDirectory;

        private DirectoryInfo generatedCodeDirectory;

        private DirectoryInfo buildDataDirectory;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VpuBuilderWorkingDirectory"/> class.
        /// </summary>
        /// <param name="vpuBuilder">The <see cref="IVpuBuilder"/> that is to use this working directory.</param>
        public VpuBuilderWorkingDirectory(IVpuBuilder vpuBuilder)
            : base(vpuBuilder.TargetDirectory)
        {
            this.owner = vpuBuilder;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the directory information for the build data directory.
        /// </summary>
        public DirectoryInfo BuildDataDirectory
        {
            get
            {
                // The cached DirectoryInfo is refreshed if the target directory changed since the
                // last access.
                this.CheckReferencedDirectory(ref this.buildDataDirectory, BuildDataDirectoryName);
                return this.buildDataDirectory;
            }
        }

        /// <summary>
        /// Gets the directory information for the generated code directory.
        /// </summary>
        public DirectoryInfo GeneratedCodeDirectory
        {
            get
            {
                this.CheckReferencedDirectory(ref this.generatedCodeDirectory, GeneratedCodeDirectoryName);
                return this.generatedCodeDirectory;
            }
        }

        /// <summary>
        /// Gets the directory information for the extracted data directory.
        /// </summary>
        public DirectoryInfo ExtractedDataDirectory
        {
            get
            {
                this.CheckReferencedDirectory(ref this.extractedDataDirectory, ExtractedDataDirectoryName);
                return this.extractedDataDirectory;
            }
        }

        /// <summary>
        /// Gets the directory of the target builder.
        /// </summary>
        public ModelDirectoryAccess TargetBuilderDirectory
        {
            get
            {
                // A new wrapper is created on every access, named after the owner's current Name.
                return new ModelDirectoryAccess(this.owner.Name, this);
            }
        }

        /// <summary>
        /// Gets the full path to the directory.
        /// </summary>
        public override string FullPath
        {
            get
            {
                return this.owner.TargetDirectory;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reuses the cached DirectoryInfo while its full name still matches the combined path,
        /// ignoring case; otherwise it is replaced. The folder itself is never created here.
        /// </summary>
        private void CheckReferencedDirectory(ref DirectoryInfo directoryInfo, string subDirectoryName)
        {
            string newDirectoryName = Path.Combine(this.FullPath, subDirectoryName);
            // For example, a 245-character target path plus "\BuildData" gives 255 characters and
            // fails, even though the target path alone is within the limit.
            if (newDirectoryName.Length > MaxFolderPathLength)
            {
                // The message is submitted before the throw, so it is reported even if a caller
                // catches the exception.
                new TargetPathTooLongMessage(newDirectoryName).Submit();

                throw new SystemBuilderException(
                    string.Format(
                        Resources.VpuBuilderWorkingDirectory_CheckReferencedDirectory_PathTooLong,
                        newDirectoryName),
                    new PathTooLongException());
            }

            // We try to be clever here ...
            if (directoryInfo == null ||
                !string.Equals(
                    directoryInfo.FullName, newDirectoryName, System.StringComparison.InvariantCultureIgnoreCase))
            {
                directoryInfo = new DirectoryInfo(newDirectoryName);
            }
        }

        #endregion
    }
}
