using System.Collections.Generic;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
    /// <summary>
    /// A list of platform description objects that is itself part of the object tree (it has a parent
    /// element and is visited, deleted and filled like an element).
    /// </summary>
    /// <typeparam name="TT">The element type.</typeparam>
    public interface IPlatformDescriptionObjectCollection<TT> : IList<TT>, IPlatformDescriptionObjectBaseCollection where TT : IPlatformDescriptionObjectBase
    {
    }
}
