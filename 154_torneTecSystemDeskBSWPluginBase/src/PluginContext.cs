namespace torneTec.SystemDesk.BSWPluginBase.PluginInterface
{
    /// <summary>Where a BSW plug-in is asked from: the module configuration editor, adding module configurations, or the HSBT.</summary>
    public enum PluginContext
    {
        Editor,
        AddModuleConfiguration,
        Hsbt,
    }
}
