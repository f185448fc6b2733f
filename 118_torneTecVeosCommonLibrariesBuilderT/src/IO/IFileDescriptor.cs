namespace torneTec.Veos.Common.Libraries.BuilderTypes.IO
{
    /// <summary>
    /// A file the builder reads or produces: its name, the directory it lies in, and the two joined.
    /// </summary>
    public interface IFileDescriptor
    {
        /// <summary>
        /// The file name with extension.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The directory of the file.
        /// </summary>
        string Path { get; }

        /// <summary>
        /// Directory and name joined.
        /// </summary>
        string FullPath { get; }

        /// <summary>
        /// Whether the file exists now.
        /// </summary>
        bool Exists { get; }
    }

    /// <summary>
    /// The kind of a code file handed to the build.
    /// </summary>
    public enum CodeFileFormat
    {
        C,
        Header,
        Assembler,
    }

    /// <summary>
    /// A code file of a build, with its kind.
    /// </summary>
    public interface ICodeFileDescriptor : IFileDescriptor
    {
        CodeFileFormat FileFormat { get; }
    }
}
