namespace torneTec.PlatformManagement.Automation
{
    /// <summary>The host's online state (global state OnlineState).</summary>
    public enum OnlineState
    {
        Offline = 0,
        Online = 1,
    }
}
