using System;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary
{
    /// <summary>
    /// Path of an object in the data dictionary: the groups it lies in ("RTE/CalParameter/Swc")
    /// and its own name, written "group/group/name".
    /// </summary>
    public class DDPathName
    {
        private readonly string groupPath;
        private readonly string name;

        /// <summary>
        /// A full path; its last segment is the object's name, the segments before it its groups.
        /// </summary>
        public DDPathName(string fullPath)
        {
            string path = (fullPath ?? string.Empty).Trim('/');
            int slash = path.LastIndexOf('/');
            groupPath = slash < 0 ? string.Empty : path.Substring(0, slash);
            name = slash < 0 ? path : path.Substring(slash + 1);
        }

        /// <summary>
        /// The groups and the object's name given apart; an empty name makes a path of groups only.
        /// </summary>
        public DDPathName(string groupPath, string name)
        {
            this.groupPath = (groupPath ?? string.Empty).Trim('/');
            this.name = name ?? string.Empty;
        }

        /// <summary>The object's own name, the last segment of the path.</summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>The groups the object lies in, outermost first.</summary>
        public string[] SplitPath
        {
            get { return groupPath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries); }
        }

        public override string ToString()
        {
            if (groupPath.Length == 0)
            {
                return name;
            }
            return name.Length == 0 ? groupPath : groupPath + "/" + name;
        }
    }
}
