/*
 * Holds one shortcut definition as settable strings plus two window-state flags, and gives it
 * value semantics. Equals compares every property, ToString prints each one on its own labelled
 * line, and GetHashCode hashes that text. The three stay consistent only while they cover the same
 * properties, so a property added to the class must be added to Equals and ToString together.
 */
using System.Text;
using torneTec.SetupGen.SetupGenDB.Interfaces;

namespace torneTec.SetupGen.SetupGenDB
{
    /// <summary>
    /// Shortcut the setup creates.
    /// Compared by value (lists in order); strings start empty so that ToString never meets null.
    /// </summary>
    public class ShortCut : IShortCut
    {
        public string Arguments { get; set; } = "";

        public string BrComponentName { get; set; } = "";

        public string Description { get; set; } = "";

        public string DestPath { get; set; } = "";

        public string IconFileComponent { get; set; } = "";

        public string IconFileName { get; set; } = "";

        public string IconIndex { get; set; } = "";

        public string Name { get; set; } = "";

        public string ShortcutName { get; set; } = "";

        public bool ShowMaximized { get; set; }

        public bool ShowMinimized { get; set; }

        public string Target { get; set; } = "";

        public string WorkDir { get; set; } = "";

        /// <summary>
        /// Check for deep value equality
        /// </summary>
        public override bool Equals(object obj)
        {
            // The as cast gives null for null or unrelated objects, and the GetType check also
            // rejects subclasses, so a ShortCut never equals an instance of a derived type.
            ShortCut other = obj as ShortCut;
            if (other == null || other.GetType() != this.GetType())
            {
                return false;
            }
            // Strings are compared with ==, which is ordinal and case-sensitive, so "App" and
            // "app" differ.
            return this.Arguments == other.Arguments
                && this.BrComponentName == other.BrComponentName
                && this.Description == other.Description
                && this.DestPath == other.DestPath
                && this.IconFileComponent == other.IconFileComponent
                && this.IconFileName == other.IconFileName
                && this.IconIndex == other.IconIndex
                && this.Name == other.Name
                && this.ShortcutName == other.ShortcutName
                && this.ShowMaximized == other.ShowMaximized
                && this.ShowMinimized == other.ShowMinimized
                && this.Target == other.Target
                && this.WorkDir == other.WorkDir;
        }

        /// <summary>
        /// Hash of the printed values, so equal objects hash alike
        /// </summary>
        public override int GetHashCode()
        {
            // The hash follows the current property values, so a shortcut changed after going into
            // a hash set or becoming a dictionary key is no longer found there.
            return this.ToString().GetHashCode();
        }

        /// <summary>
        /// One "Property: value" line per property
        /// </summary>
        public override string ToString()
        {
            StringBuilder myBuilder = new StringBuilder();
            myBuilder.AppendLine("Arguments: " + this.Arguments);
            myBuilder.AppendLine("BrComponentName: " + this.BrComponentName);
            myBuilder.AppendLine("Description: " + this.Description);
            myBuilder.AppendLine("DestPath: " + this.DestPath);
            myBuilder.AppendLine("IconFileComponent: " + this.IconFileComponent);
            myBuilder.AppendLine("IconFileName: " + this.IconFileName);
            myBuilder.AppendLine("IconIndex: " + this.IconIndex);
            myBuilder.AppendLine("Name: " + this.Name);
            myBuilder.AppendLine("ShortcutName: " + this.ShortcutName);
            // Booleans print as True or False.
            myBuilder.AppendLine("ShowMaximized: " + this.ShowMaximized);
            myBuilder.AppendLine("ShowMinimized: " + this.ShowMinimized);
            myBuilder.AppendLine("Target: " + this.Target);
            myBuilder.AppendLine("WorkDir: " + this.WorkDir);
            // TrimEnd drops the line break after the last line, along with any trailing whitespace
            // in WorkDir; a null property prints as an empty value.
            return myBuilder.ToString().TrimEnd();
        }
    }
}
