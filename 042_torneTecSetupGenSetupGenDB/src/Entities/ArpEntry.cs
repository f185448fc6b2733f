/*
 * Holds the Add or Remove Programs values of one MSI package as settable properties and gives them
 * value semantics: Equals compares every property, ToString prints each one as a line, and
 * GetHashCode hashes that printed text. Because ToString covers exactly the fields that Equals
 * compares, two equal entries always produce the same text and so the same hash. The hash follows
 * mutable properties, so an entry must not change while it is a key in a dictionary or set.
 */
using System.Text;
using torneTec.SetupGen.SetupGenDB.Interfaces;

namespace torneTec.SetupGen.SetupGenDB
{
    /// <summary>
    /// Entry of the setup in the "Add or Remove Programs" list (ARP properties of the MSI package).
    /// Compared by value (lists in order); strings start empty so that ToString never meets null.
    /// </summary>
    public class ArpEntry : IArpEntry
    {
        public string Comments { get; set; } = "";

        public string Contact { get; set; } = "";

        public string DisplayName { get; set; } = "";

        public int EstimatedSize { get; set; }

        public string HelpLink { get; set; } = "";

        public string HelpTelephone { get; set; } = "";

        public string IconFileComponent { get; set; } = "";

        public string IconFileName { get; set; } = "";

        public bool NoModify { get; set; }

        public bool NoRepair { get; set; }

        public string ProductId { get; set; } = "";

        public string Publisher { get; set; } = "";

        public string Readme { get; set; } = "";

        public bool SystemComponent { get; set; }

        public string UrlInfoAbout { get; set; } = "";

        public string UrlUpdateInfo { get; set; } = "";

        /// <summary>
        /// Check for deep value equality
        /// </summary>
        public override bool Equals(object obj)
        {
            ArpEntry other = obj as ArpEntry;
            // The exact type check keeps the comparison symmetric: an instance of a derived type
            // is never equal to a plain ArpEntry, in either direction.
            if (other == null || other.GetType() != this.GetType())
            {
                return false;
            }
            // String == compares by value and handles null, so a property set to null equals only
            // another null and never an empty string.
            return this.Comments == other.Comments
                && this.Contact == other.Contact
                && this.DisplayName == other.DisplayName
                && this.EstimatedSize == other.EstimatedSize
                && this.HelpLink == other.HelpLink
                && this.HelpTelephone == other.HelpTelephone
                && this.IconFileComponent == other.IconFileComponent
                && this.IconFileName == other.IconFileName
                && this.NoModify == other.NoModify
                && this.NoRepair == other.NoRepair
                && this.ProductId == other.ProductId
                && this.Publisher == other.Publisher
                && this.Readme == other.Readme
                && this.SystemComponent == other.SystemComponent
                && this.UrlInfoAbout == other.UrlInfoAbout
                && this.UrlUpdateInfo == other.UrlUpdateInfo;
        }

        /// <summary>
        /// Hash of the printed values, so equal objects hash alike
        /// </summary>
        public override int GetHashCode()
        {
            // A null and an empty string print alike, so such entries share a hash while Equals
            // still tells them apart; that is allowed, since only equal objects must hash alike.
            return this.ToString().GetHashCode();
        }

        /// <summary>
        /// One "Property: value" line per property
        /// </summary>
        public override string ToString()
        {
            StringBuilder myBuilder = new StringBuilder();
            myBuilder.AppendLine("Comments: " + this.Comments);
            myBuilder.AppendLine("Contact: " + this.Contact);
            myBuilder.AppendLine("DisplayName: " + this.DisplayName);
            myBuilder.AppendLine("EstimatedSize: " + this.EstimatedSize);
            myBuilder.AppendLine("HelpLink: " + this.HelpLink);
            myBuilder.AppendLine("HelpTelephone: " + this.HelpTelephone);
            myBuilder.AppendLine("IconFileComponent: " + this.IconFileComponent);
            myBuilder.AppendLine("IconFileName: " + this.IconFileName);
            // Booleans print as True or False, e.g. "NoModify: False".
            myBuilder.AppendLine("NoModify: " + this.NoModify);
            myBuilder.AppendLine("NoRepair: " + this.NoRepair);
            myBuilder.AppendLine("ProductId: " + this.ProductId);
            myBuilder.AppendLine("Publisher: " + this.Publisher);
            myBuilder.AppendLine("Readme: " + this.Readme);
            myBuilder.AppendLine("SystemComponent: " + this.SystemComponent);
            myBuilder.AppendLine("UrlInfoAbout: " + this.UrlInfoAbout);
            myBuilder.AppendLine("UrlUpdateInfo: " + this.UrlUpdateInfo);
            // TrimEnd drops the final line break, and with it any trailing spaces of
            // UrlUpdateInfo: "x " prints as "x".
            return myBuilder.ToString().TrimEnd();
        }
    }
}
