namespace torneTec.SetupGen.SetupGenDB.Interfaces
{
    /// <summary>
    /// Entry of the setup in the "Add or Remove Programs" list (ARP properties of the MSI package).
    /// </summary>
    public interface IArpEntry
    {
        string Comments { get; }

        string Contact { get; }

        string DisplayName { get; }

        int EstimatedSize { get; }

        string HelpLink { get; }

        string HelpTelephone { get; }

        string IconFileComponent { get; }

        string IconFileName { get; }

        bool NoModify { get; }

        bool NoRepair { get; }

        string ProductId { get; }

        string Publisher { get; }

        string Readme { get; }

        bool SystemComponent { get; }

        string UrlInfoAbout { get; }

        string UrlUpdateInfo { get; }
    }
}
