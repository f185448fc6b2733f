namespace torneTec.ModelDesk.PluginInterfaces.Interfaces
{
    /// <summary>
    /// The plug-in host, handed to each plug-in on Initialize.
    /// </summary>
    public interface IHost
    {
    }
}
