using System;
using System.Xml;

namespace torneTec.CmnEcuConfigBaseServices
{
    /// <summary>Reads administrative data of module definitions.</summary>
    public static class ModuleConfigHelper
    {
        /// <summary>One DOC-REVISION entry of a definition's ADMIN-DATA.</summary>
        public class DocRevision
        {
            public DocRevision(string revisionLabel, string issuedBy, string date)
            {
                RevisionLabel = revisionLabel;
                IssuedBy = issuedBy;
                Date = date;
            }

            public string RevisionLabel { get; set; }

            public string IssuedBy { get; set; }

            public string Date { get; set; }
        }

        /// <summary>The latest of the given revisions by their labels (a later one wins a tie); null for none.</summary>
        public static DocRevision GetLatestDocRevision(System.Collections.Generic.IEnumerable<DocRevision> revisions)
        {
            DocRevision latest = null;
            foreach (var revision in revisions)
            {
                if (latest == null || CompareLabels(revision.RevisionLabel, latest.RevisionLabel) >= 0)
                {
                    latest = revision;
                }
            }
            return latest;
        }

        /// <summary>
        /// The newest DOC-REVISION of the module definition (ADMIN-DATA/DOC-REVISIONS): the one with
        /// the highest revision label compared number by number (1.10.0 above 1.9.2); null when the
        /// definition has none.
        /// </summary>
        public static DocRevision GetLatestDocRevision(XmlNode module)
        {
            var revisions = module?["ADMIN-DATA"]?["DOC-REVISIONS"];
            if (revisions == null)
            {
                return null;
            }
            var entries = new System.Collections.Generic.List<DocRevision>();
            foreach (XmlNode node in revisions.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element && node.LocalName == "DOC-REVISION")
                {
                    entries.Add(new DocRevision(node["REVISION-LABEL"]?.InnerText, node["ISSUED-BY"]?.InnerText, node["DATE"]?.InnerText));
                }
            }
            return GetLatestDocRevision(entries);
        }

        private static int CompareLabels(string left, string right)
        {
            var leftParts = (left ?? string.Empty).Split('.', '_', '-');
            var rightParts = (right ?? string.Empty).Split('.', '_', '-');
            for (int i = 0; i < Math.Max(leftParts.Length, rightParts.Length); i++)
            {
                var l = i < leftParts.Length ? leftParts[i] : "0";
                var r = i < rightParts.Length ? rightParts[i] : "0";
                int result = long.TryParse(l, out var ln) && long.TryParse(r, out var rn)
                    ? ln.CompareTo(rn)
                    : string.CompareOrdinal(l, r);
                if (result != 0)
                {
                    return result;
                }
            }
            return 0;
        }
    }
}
