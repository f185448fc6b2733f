using System.Collections.Generic;
using System.Linq;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
    /// <summary>
    /// An interface describing a typed subcollection of a container object.
    /// </summary>
    /// <remarks>
    /// The order of objects held by this collection are organized in the same way as eintries in an XML file, e.g. if
    /// someone inserts an entry manually between two other entries and saves the file, the inserted entry will reside
    /// between both other entries when reading the file again.
    /// To achieve this, the <see cref="IXmlFormat.ReadAttributesFromXml(System.Xml.XmlReader)">ReadAttributesFromXml()</see>
    /// method has to be called after calling the <see cref="IList{T}.Add(T)">Add()</see> method of the
    /// implementing class to write the values read from the XML file to the read only list, upon which the
    /// sorting relies. Correspondingly, the order which is used to write the entries into an XML file is taken
    /// from this list.<br/>
    /// Your implementing class should also implement the <see cref="ISortableCollection"/> interface if you want
    /// to call the Sort method of the container object.
    /// </remarks>
    public interface IPlatformDescriptionObjectSubcollection<TT> : IPlatformDescriptionObjectBase, IEnumerable<TT> where TT : IPlatformDescriptionObjectBase
    {
        /// <summary>
        /// Removes all entries from this collection.
        /// </summary>
        void Clear();

        /// <summary>
        /// Returns the number of contained entries.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Indexer to read or assign an element by its index (position in the list).
        /// </summary>
        TT this[int index] { get; set; }

        /// <summary>
        /// Determines whether the list contains a specific value. 
        /// </summary>
        bool Contains(TT item);

        /// <summary>
        /// Determines the index of a specific item in the list. 
        /// </summary>
        int IndexOf(TT item);

        /// <summary>
        /// Removes the first occurrence of the specified collection element from this list. 
        /// </summary>
        bool Remove(TT item);

        /// <summary>
        /// Removes the element at the specified list position from this list. 
        /// </summary>
        void RemoveAt(int index);
    }
}
