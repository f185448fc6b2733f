namespace torneTec.SetupGen.SetupGenDB.Interfaces
{
    /// <summary>
    /// File extension the setup registers for an executable.
    /// </summary>
    public interface IFileExtension
    {
        string Arguments { get; }

        string BrComponentName { get; }

        string ContextMenuText { get; }

        string Executable { get; }

        string Extension { get; }
    }
}
