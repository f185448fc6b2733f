namespace torneTec.ModelDesk.PluginInterfaces.Interfaces
{
    /// <summary>
    /// A plug-in that converts a file from one version of its format to another.
    /// </summary>
    public interface IPluginConvertFile : IPlugin
    {
        bool CanHandleFile(string filePath);

        bool ConvertFile(string sourceFilePath, string targetFilePath);

        bool ConvertFile(string sourceFilePath, string targetFilePath, string sourceVersion, string targetVersion);
    }
}
