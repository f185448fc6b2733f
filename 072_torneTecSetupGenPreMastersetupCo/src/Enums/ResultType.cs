namespace torneTec.SetupGen.PreMastersetup.Core.Enums
{
    /// <summary>
    /// Weight of a message; the order matters: everything up to Error is suppressed in unattended runs.
    /// </summary>
    public enum ResultType
    {
        Information,
        Warning,
        Error,
        Abort
    }
}
