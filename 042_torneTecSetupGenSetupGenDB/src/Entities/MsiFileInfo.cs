/*
 * Describes one MSI package of a setup together with its ARP entry and the list of packages it
 * carries, and gives it value semantics. Equals compares the nested ArpEntry through its own
 * Equals and the package list element by element. ToString nests the ArpEntry text between marker
 * lines, and GetHashCode hashes that text. The interface reaches the same list and entry through
 * IEnumerable<string> and IArpEntry.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using torneTec.SetupGen.SetupGenDB.Interfaces;

namespace torneTec.SetupGen.SetupGenDB
{
    /// <summary>
    /// One MSI package of the setup with its packages and ARP entry.
    /// Compared by value (lists in order); strings start empty so that ToString never meets null.
    /// </summary>
    public class MsiFileInfo : IMsiFileInfo
    {
        public ArpEntry ArpEntry { get; set; }

        public bool EmbedCab { get; set; }

        public int InstallSequence { get; set; }

        public bool Is64Bit { get; set; }

        public string Name { get; set; } = "";

        public string PackageGUID { get; set; } = "";

        /// <summary>
        /// Get-only, so the list is filled in place and never replaced, and it is never null.
        /// </summary>
        public List<string> Packages { get; } = new List<string>();

        public string ProductGUID { get; set; } = "";

        public string RootPath { get; set; } = "";

        public string UpgradeCodeGUID { get; set; } = "";

        public string Version { get; set; } = "";

        IArpEntry IMsiFileInfo.ArpEntry
        {
            get { return this.ArpEntry; }
        }

        IEnumerable<string> IMsiFileInfo.Packages
        {
            get { return this.Packages; }
        }

        /// <summary>
        /// Check for deep value equality
        /// </summary>
        public override bool Equals(object obj)
        {
            MsiFileInfo other = obj as MsiFileInfo;
            if (other == null || other.GetType() != this.GetType())
            {
                return false;
            }
            // object.Equals treats two null entries as equal and a null against a set entry as
            // unequal. Package order matters: ["a","b"] and ["b","a"] are unequal.
            return object.Equals(this.ArpEntry, other.ArpEntry)
                && this.EmbedCab == other.EmbedCab
                && this.InstallSequence == other.InstallSequence
                && this.Is64Bit == other.Is64Bit
                && this.Name == other.Name
                && this.PackageGUID == other.PackageGUID
                && this.Packages.SequenceEqual(other.Packages)
                && this.ProductGUID == other.ProductGUID
                && this.RootPath == other.RootPath
                && this.UpgradeCodeGUID == other.UpgradeCodeGUID
                && this.Version == other.Version;
        }

        /// <summary>
        /// Hash of the printed values, so equal objects hash alike
        /// </summary>
        public override int GetHashCode()
        {
            return this.ToString().GetHashCode();
        }

        /// <summary>
        /// One "Property: value" line per property
        /// </summary>
        public override string ToString()
        {
            StringBuilder myBuilder = new StringBuilder();
            myBuilder.AppendLine("ArpEntry:+++");
            // A missing entry prints as the word null between the marker lines.
            myBuilder.AppendLine((this.ArpEntry != null ? this.ArpEntry.ToString() : "null"));
            myBuilder.AppendLine("ArpEntry:---");
            myBuilder.AppendLine("EmbedCab: " + this.EmbedCab);
            myBuilder.AppendLine("InstallSequence: " + this.InstallSequence);
            myBuilder.AppendLine("Is64Bit: " + this.Is64Bit);
            myBuilder.AppendLine("Name: " + this.Name);
            myBuilder.AppendLine("PackageGUID: " + this.PackageGUID);
            // Joined with ", ", so ["a, b"] and ["a","b"] both print "a, b" and share a hash,
            // though Equals tells them apart.
            myBuilder.AppendLine("Packages: " + string.Join(", ", this.Packages));
            myBuilder.AppendLine("ProductGUID: " + this.ProductGUID);
            myBuilder.AppendLine("RootPath: " + this.RootPath);
            myBuilder.AppendLine("UpgradeCodeGUID: " + this.UpgradeCodeGUID);
            myBuilder.AppendLine("Version: " + this.Version);
            // TrimEnd removes the final line break and any trailing spaces of Version.
            return myBuilder.ToString().TrimEnd();
        }
    }
}
