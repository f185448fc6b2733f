namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
    /// <summary>
    /// An interface declaring an "Sort" method to sort a logical list used when reading or writing .pdesc files.<br/>
    /// The interface will be used by dERCP to support reordering of the inner elements of a collection.<br/>
    /// </summary>
    /// <remarks>
    /// By using this ISortabeCollection interface, the implementing "subcollections" can automatically perform a sorting of their
    /// own elements when the save method is called ("WriteAttributesAndElementsAsXml"). For reading, the load method ("load") has to make sure to keep the original order of the elements,
    /// otherwise the sorting when saving can not work correctly.
    /// </remarks>
    public interface ISortableCollection
    {
        /// <summary>
        /// Sorts the contents of the collection by writing a new internal array with the new element sequence, according to the values of the element properties.
        /// </summary>
        void Sort();
    }
}
