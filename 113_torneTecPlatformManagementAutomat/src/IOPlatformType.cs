namespace torneTec.PlatformManagement.Automation
{
    /// <summary>The kinds of I/O boards platform management registers on their own.</summary>
    public enum IOPlatformType
    {
        DS2302,
        DS2304,
    }
}
