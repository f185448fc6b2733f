using System.Text;
using torneTec.SetupGen.SetupGenDB.Interfaces;

namespace torneTec.SetupGen.SetupGenDB
{
    /// <summary>
    /// Translation of a build directory into an installation path (MSI property).
    /// Compared by value (lists in order); strings start empty so that ToString never meets null.
    /// </summary>
    public class PathTranslation : IPathTranslation
    {
        public string BrDirName { get; set; } = "";

        public string ReplacementPath { get; set; } = "";

        public string MSIPropertyName { get; set; } = "";

        public int PathTranslationSequence { get; set; }

        /// <summary>
        /// Check for deep value equality
        /// </summary>
        public override bool Equals(object obj)
        {
            PathTranslation other = obj as PathTranslation;
            if (other == null || other.GetType() != this.GetType())
            {
                return false;
            }
            return this.BrDirName == other.BrDirName
                && this.ReplacementPath == other.ReplacementPath
                && this.MSIPropertyName == other.MSIPropertyName
                && this.PathTranslationSequence == other.PathTranslationSequence;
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
            myBuilder.AppendLine("BrDirName: " + this.BrDirName);
            myBuilder.AppendLine("ReplacementPath: " + this.ReplacementPath);
            myBuilder.AppendLine("MSIPropertyName: " + this.MSIPropertyName);
            myBuilder.AppendLine("PathTranslationSequence: " + this.PathTranslationSequence);
            return myBuilder.ToString().TrimEnd();
        }
    }
}
