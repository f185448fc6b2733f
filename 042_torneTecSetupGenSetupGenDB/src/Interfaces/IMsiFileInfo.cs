using System.Collections.Generic;

namespace torneTec.SetupGen.SetupGenDB.Interfaces
{
    /// <summary>
    /// One MSI package of the setup with its packages and ARP entry.
    /// </summary>
    public interface IMsiFileInfo
    {
        IArpEntry ArpEntry { get; }

        bool EmbedCab { get; }

        int InstallSequence { get; }

        bool Is64Bit { get; }

        string Name { get; }

        string PackageGUID { get; }

        IEnumerable<string> Packages { get; }

        string ProductGUID { get; }

        string RootPath { get; }

        string UpgradeCodeGUID { get; }

        string Version { get; }
    }
}
