namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat
{
    using torneTec.SystemDesk.Components;

    public partial class SystemDeskImportPlugin
    {
        /// <summary>The host's bar keeper; unset while the plug-in runs outside the host.</summary>
        internal IBarKeeper rpBarKeeper;
    }
}
