using System.Text;
using torneTec.SetupGen.SetupGenDB.Interfaces;

namespace torneTec.SetupGen.SetupGenDB
{
    /// <summary>
    /// Visibility of a package below its parent package in the feature tree.
    /// Compared by value (lists in order); strings start empty so that ToString never meets null.
    /// </summary>
    public class PackageVisibility : IPackageVisibility
    {
        public string ParentPackageName { get; set; } = "";

        public string ChildPackageName { get; set; } = "";

        public bool IsRequired { get; set; }

        public bool IsOptional { get; set; }

        /// <summary>
        /// Check for deep value equality
        /// </summary>
        public override bool Equals(object obj)
        {
            PackageVisibility other = obj as PackageVisibility;
            if (other == null || other.GetType() != this.GetType())
            {
                return false;
            }
            return this.ParentPackageName == other.ParentPackageName
                && this.ChildPackageName == other.ChildPackageName
                && this.IsRequired == other.IsRequired
                && this.IsOptional == other.IsOptional;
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
            myBuilder.AppendLine("ParentPackageName: " + this.ParentPackageName);
            myBuilder.AppendLine("ChildPackageName: " + this.ChildPackageName);
            myBuilder.AppendLine("IsRequired: " + this.IsRequired);
            myBuilder.AppendLine("IsOptional: " + this.IsOptional);
            return myBuilder.ToString().TrimEnd();
        }
    }
}
