using dsdddotnetapi;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>
    /// Identifies one object of the data dictionary pool by its handle. Two IDs of the same
    /// object are equal, so IDs serve as dictionary keys.
    /// </summary>
    public abstract class DDObjectID
    {
        private readonly uint ddHandle;

        protected DDObjectID(uint ddHandle)
        {
            this.ddHandle = ddHandle;
        }

        public uint DdHandle
        {
            get { return ddHandle; }
        }

        /// <summary>The object's name in the data dictionary.</summary>
        public string Name
        {
            get { return new DSCDDObject(ddHandle).Name; }
        }

        /// <summary>The object's name without the groups it lies in.</summary>
        public string GetShortName()
        {
            return Name;
        }

        public override bool Equals(object obj)
        {
            DDObjectID other = obj as DDObjectID;
            return other != null && other.GetType() == GetType() && other.ddHandle == ddHandle;
        }

        public override int GetHashCode()
        {
            return (int)ddHandle;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
