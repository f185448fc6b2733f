namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
    /// <summary>
    /// Interface for a container class providing functionality to add new elements.
    /// </summary>
    public interface IPlatformDescriptionObjectBaseCollection : IPlatformDescriptionObjectBase
    {
        /// <summary>
        /// Adds a new element, if element is not yet added.
        /// </summary>
        /// <param name="element">The new element.</param>
        /// <returns>True if the element could be added, false otherwise.</returns>
        bool TryAdd(object element);
    }
}
