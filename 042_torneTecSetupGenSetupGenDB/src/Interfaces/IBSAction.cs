namespace torneTec.SetupGen.SetupGenDB.Interfaces
{
    /// <summary>
    /// Action the bootstrapper runs before or after the MSI installation.
    /// </summary>
    public interface IBSAction
    {
        string Name { get; }

        uint SequenceNumber { get; }

        bool ExecutePostMsiInstall { get; }

        string Executable { get; }

        string QueryValue { get; }

        string TrueActionArguments { get; }

        string FalseActionArguments { get; }

        string UiErrorMessage { get; }

        bool IsVital { get; }

        bool IsInternal { get; }

        bool IsUI { get; }
    }
}
