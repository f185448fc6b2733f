using System;
using System.Collections.Generic;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// The elements an object owns or refers to, in the order they were added, looked up by GUID.
    /// </summary>
    public interface IReadOnlyReferenceCollection<T> : IReadOnlyElementCollection<T> where T : IVeosObject
    {
        int Count { get; }

        /// <summary>The element with the given GUID; throws <see cref="KeyNotFoundException"/> for an unknown one.</summary>
        T this[Guid id] { get; }

        bool Contains(Guid id);
    }

    /// <summary>
    /// Elements of the model that can be enumerated but not changed through the collection.
    /// </summary>
    public interface IReadOnlyElementCollection<out T> : IEnumerable<T>
    {
    }
}
