/*
 * Holds one manifest file path together with the definition it belongs to. Equality and hashing
 * use only the file name, so list operations such as Contains, IndexOf and Remove match entries by
 * path.
 */
using torneTec.SystemDesk.GuiFoundation.Helper.PropertyChanged;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wizard
{
    /// <summary>
    /// Bamf file data
    /// </summary>
    internal class BamfFileEntry : BasePropertyChanged, IBamfFileEntry
    {
        public BamfFileEntry(IDefinitionEntry parentDefinition, string filename)
        {
            ParentDefinition = parentDefinition;
            Filename = filename;
        }

        /// <summary>
        /// Settable so that removal can detach an entry by setting it to null.
        /// </summary>
        public IDefinitionEntry ParentDefinition { get; set; }

        private string filename;
        public string Filename
        {
            get => filename;
            set => SetValue(ref filename, value);
        }

        /// <summary>
        /// Ordinal, case-sensitive comparison: two entries with the same path compare equal even
        /// when their ParentDefinition values differ.
        /// </summary>
        protected bool Equals(BamfFileEntry other)
        {
            return string.Equals(filename, other.filename);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((BamfFileEntry) obj);
        }

        public override int GetHashCode()
        {
            // Consistent with Equals: a null file name hashes to 0.
            return  Filename?.GetHashCode() ?? 0;
        }
    }
}
