using System.Collections.Generic;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1
{
    /// <summary>
    /// And interface defining a ion collection of abstract data definition to be used in a referred core or additional element library.
    /// </summary>
    public interface IAbstractDataCollection : IPlatformDescriptionObjectCollection<IAbstractDataType>
    {
        /// <summary>
        /// Searches for elements matching the specified criteria. Returns all elements if no criteria were specified.
        /// </summary>
        /// <param name="dataTypeCategory">Data type category.</param>
        /// <param name="numberOfBits">Number of bits.</param>
        /// <returns>List of elements that have been found. List will be empty if no element could be found. List will never be null.</returns>
        IList<IAbstractDataType> FindAbstractDataType(DataTypeCategoryEnum dataTypeCategory, uint numberOfBits = 0);

        /// <summary>
        /// Gets an element by its name property.
        /// </summary>
        new IPlatformDescriptionReferrableObject this[string name] { get; }
        /// <summary>
        /// Creates and adds a new abstract data definition instance.
        /// </summary>
        IAbstractDataType AddNew();
    }
}
