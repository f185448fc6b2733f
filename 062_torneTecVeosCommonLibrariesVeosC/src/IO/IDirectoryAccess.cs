namespace torneTec.Veos.Common.Libraries.VeosCore.IO
{
    /// <summary>
    /// A directory handed between the simulator's components by its path.
    /// </summary>
    public interface IDirectoryAccess
    {
        /// <summary>
        /// Gets the full path of the directory.
        /// </summary>
        string FullPath { get; }
    }
}
