namespace torneTec.PlatformManagement.BasicControls.Properties
{
    /// <summary>The texts of the firmware update controls.</summary>
    public static partial class Resources
    {
        /// <summary>The archive hint when the active release supports no installed archive of the platform.</summary>
        public static string TextUseAnotherTool => "The active release provides no firmware for this platform. Select an archive of another release or use the firmware tool of that release.";
    }
}
