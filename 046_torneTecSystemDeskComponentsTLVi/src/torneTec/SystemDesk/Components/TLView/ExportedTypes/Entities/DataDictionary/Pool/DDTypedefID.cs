using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>
    /// A type of the data dictionary pool: a base type, a rename of one, an array or a struct
    /// with named components.
    /// </summary>
    public class DDTypedefID : DDObjectID
    {
        private readonly List<KeyValuePair<string, DDTypedefID>> components = new List<KeyValuePair<string, DDTypedefID>>();

        public DDTypedefID(uint ddHandle, RteBaseTypeEnum? rteBaseType)
            : base(ddHandle)
        {
            RteBaseType = rteBaseType;
        }

        /// <summary>The base type the type is made of; null for a type that has none.</summary>
        public RteBaseTypeEnum? RteBaseType { get; private set; }

        /// <summary>The components of a struct type, by name, in component order.</summary>
        public List<KeyValuePair<string, DDTypedefID>> Components
        {
            get { return components; }
        }
    }
}
