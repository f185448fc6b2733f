namespace torneTec.Veos.Common.Libraries.BuilderTypes.IO
{
    /// <summary>
    /// A program file the builder runs as an external process.
    /// </summary>
    public interface IExecutableFileDescriptor : IFileDescriptor
    {
    }
}
