namespace torneTec.ModelDesk.PluginInterfaces
{
    /// <summary>
    /// What a plug-in tells the host about itself.
    /// </summary>
    public class PluginInformation
    {
        public string Author { get; set; }

        public string Description { get; set; }

        public string Name { get; set; }

        public string Version { get; set; }
    }
}
