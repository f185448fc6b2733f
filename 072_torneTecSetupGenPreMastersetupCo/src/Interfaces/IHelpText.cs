namespace torneTec.SetupGen.PreMastersetup.Core.Interfaces
{
    /// <summary>
    /// The help text shared by the setup variants.
    /// </summary>
    public interface IHelpText
    {
        string GetHelpTitle();
        string GetHelpHeaderText();
    }
}
