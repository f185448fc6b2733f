namespace torneTec.SetupGen.SetupGenDB.Interfaces
{
    /// <summary>
    /// Translation of a build directory into an installation path (MSI property).
    /// </summary>
    public interface IPathTranslation
    {
        string BrDirName { get; set; }

        string ReplacementPath { get; set; }

        string MSIPropertyName { get; set; }

        int PathTranslationSequence { get; set; }
    }
}
