/*
 * Holds the raw Property, CT_BS_Info and CT_Custom_Properties rows of one MSI package as key/value
 * dictionaries, which are the only serialized data. Every product property is recomputed on each
 * read by looking up a key and parsing it. Missing keys, null tables and unparsable text all
 * collapse to an empty string, Guid.Empty or 0, so reading never throws. Validate turns those
 * empty results into error messages, and CompareTo orders packages by install sequence.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.SetupGen.MasterSetup.Core.Validation;
using torneTec.SetupGen.MasterSetup.DataAccess;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    /// <summary>
    /// An MSI package of a product setup on the DVD with the content of its Property, CT_BS_Info and
    /// CT_Custom_Properties tables (read by <see cref="DsSetupBase.InitProductDvd"/>); the product
    /// data is taken from those tables. Sorted by the install sequence number.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsMsiFile : DsEntityBase, IComparable<DsMsiFile>
    {
        public DsMsiFile()
        {
        }

        public DsMsiFile(string msiFileName)
        {
            MsiFileName = msiFileName;
        }

        [DataMember]
        public string MsiFileName { get; set; } = string.Empty;

        [DataMember]
        public Dictionary<string, string> PropertyTableContent { get; set; } = new Dictionary<string, string>();

        [DataMember]
        public Dictionary<string, string> CT_BS_Info_TableContent { get; set; } = new Dictionary<string, string>();

        [DataMember]
        public Dictionary<string, string> CT_Custom_Properties_Content { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Text that is not a GUID, such as "abc", yields Guid.Empty, which Validate reports.
        /// </summary>
        public Guid ProductCodeOfMsiFileDb => ToGuid(Get(PropertyTableContent, MsiData.ProductCodeKeyName));

        public string ProductVersionOfMsiFileDb => Get(PropertyTableContent, MsiData.ProductVersion);

        public Guid MainProductCodeOfMsiFileDb => ToGuid(Get(CT_BS_Info_TableContent, MsiData.MainProductCodeKeyName));

        public string DisplayVersionOfMsiFileDb => Get(CT_BS_Info_TableContent, MsiData.DisplayVersion);

        public string CreationTimestamp => Get(CT_BS_Info_TableContent, "CreationTimestamp");

        /// <summary>MsiInstallSequence of CT_BS_Info (0 when not given).</summary>
        public int SequenceNo => ToInt(Get(CT_BS_Info_TableContent, MsiData.MsiInstallSequence));

        /// <summary>Transformations of CT_BS_Info: 1 for a multi-instance setup.</summary>
        public int Transformations => ToInt(Get(CT_BS_Info_TableContent, MsiData.Transformations));

        /// <summary>CP_FORCETARGETDIR of the Property table: 1 when the target folder is fixed.</summary>
        public int CpForceTargetDir => ToInt(Get(PropertyTableContent, MsiData.CpForceTargetDir));

        /// <summary>
        /// Relies on the base call to assign the list. The checks below only append, so base errors
        /// come first, and the result is true only when no error at all was added.
        /// </summary>
        public override bool Validate(out List<string> valErrors)
        {
            base.Validate(out valErrors);
            if (ProductCodeOfMsiFileDb.Equals(Guid.Empty))
            {
                valErrors.Add("The Property table has no valid <ProductCode>.");
            }
            // Version.TryParse needs at least major and minor: "1.2" passes, while "1" or an empty
            // value fails.
            if (!Version.TryParse(ProductVersionOfMsiFileDb, out _))
            {
                valErrors.Add("The Property table has no valid <ProductVersion>.");
            }
            if (MainProductCodeOfMsiFileDb.Equals(Guid.Empty))
            {
                valErrors.Add("The CT_BS_Info table has no valid <MAINPRODUCTCODE>.");
            }
            return valErrors.Count == 0;
        }

        /// <summary>
        /// A null other sorts before this, and equal sequence numbers compare as 0. A missing
        /// number counts as 0, so such packages sort ahead of ones numbered 10 or 20.
        /// </summary>
        public int CompareTo(DsMsiFile other)
        {
            return other == null ? 1 : SequenceNo.CompareTo(other.SequenceNo);
        }

        private static string Get(Dictionary<string, string> table, string key)
        {
            // Lookups use the dictionary's own comparer, so key case matters with a default
            // dictionary.
            return table != null && table.TryGetValue(key, out string value) ? value : string.Empty;
        }

        private static Guid ToGuid(string text)
        {
            return Guid.TryParse(text, out Guid guid) ? guid : Guid.Empty;
        }

        private static int ToInt(string text)
        {
            return int.TryParse(text, out int number) ? number : 0;
        }
    }
}
