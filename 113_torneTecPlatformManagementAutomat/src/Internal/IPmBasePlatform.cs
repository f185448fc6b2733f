namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>A base (real-time) platform that platform management shows.</summary>
    public interface IPmBasePlatform
    {
    }
}
