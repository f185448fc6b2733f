using System.IO;
using torneTec.Veos.Common.Libraries.VeosCore.IO;

namespace torneTec.Veos.Components.ApplicationCoreServices.Environment
{
    /// <summary>
    /// The directories of the build folder the application's components use.
    /// </summary>
    public enum BuildDirectoryKind
    {
        /// <summary>
        /// The tools that parse and write variable description files.
        /// </summary>
        VariableFileParserBinDirectory,
    }

    /// <summary>
    /// Where the application lies.
    /// </summary>
    public interface IApplicationEnvironment
    {
        IApplicationRootDirectory ApplicationRootDirectory { get; }
    }

    /// <summary>
    /// The root directory of the application.
    /// </summary>
    public interface IApplicationRootDirectory : IDirectoryAccess
    {
        IBuildFolder BuildFolder { get; }
    }

    /// <summary>
    /// The folder of the build tools below the application root.
    /// </summary>
    public interface IBuildFolder : IDirectoryAccess
    {
        IDirectoryAccess GetBuildDirectory(BuildDirectoryKind kind);
    }

    /// <summary>
    /// An application under a root directory: its build folder is "Build", the variable file parsers lie in
    /// "Build/VariableFileParser/bin".
    /// </summary>
    public sealed class ApplicationEnvironment : IApplicationEnvironment
    {
        public ApplicationEnvironment(string rootDirectory)
        {
            ApplicationRootDirectory = new RootDirectory(Path.GetFullPath(rootDirectory));
        }

        public IApplicationRootDirectory ApplicationRootDirectory { get; }

        private sealed class RootDirectory : IApplicationRootDirectory
        {
            public RootDirectory(string fullPath)
            {
                FullPath = fullPath;
                BuildFolder = new BuildFolderDirectory(Path.Combine(fullPath, "Build"));
            }

            public string FullPath { get; }

            public IBuildFolder BuildFolder { get; }
        }

        private sealed class BuildFolderDirectory : IBuildFolder
        {
            public BuildFolderDirectory(string fullPath)
            {
                FullPath = fullPath;
            }

            public string FullPath { get; }

            public IDirectoryAccess GetBuildDirectory(BuildDirectoryKind kind)
            {
                switch (kind)
                {
                    case BuildDirectoryKind.VariableFileParserBinDirectory:
                        return new DirectoryAccess(Path.Combine(FullPath, "VariableFileParser", "bin"));
                    default:
                        return null;
                }
            }
        }
    }
}
