namespace torneTec.HostCoreServer.VDFGenerator
{
    using System.Diagnostics;

    /// <summary>
    /// Represents a document part.
    /// </summary>
    [DebuggerDisplay("Name: {Name}; Groups#: {CountGroups}; Variables#: {CountVariables}; Fragments#: {fragments.Count}; SortIndex: {sortIdx}")]
    internal sealed class VDFCategory : VDFGroup, IVDFCategory
    {
        private readonly int sortIdx;

        /// <summary>
        /// Initializes a new instance of the <see cref="VDFCategory"/> class.
        /// </summary>
        /// <param name="itsDocument">The document the category is attached to.</param>
        /// <param name="sortIdx">The sort order as defined by <see cref="VDFCategoryType"/>.</param>
        /// <param name="name">The name of the category.</param>
        internal VDFCategory(VDFDocument itsDocument, int sortIdx, string name)
            : base(itsDocument, null, name, true)
        {
            // The index is the key in the document's sorted category list, so two categories with
            // the same index replace each other there.
            this.sortIdx = sortIdx;
            // Categories are always root groups; the base constructor receives no parent group.
            this.IsRootGroup = true;
        }

        /// <summary>
        /// Gets the sort order as defined by <see cref="VDFCategoryType"/>.
        /// </summary>
        internal int SortIndex
        {
            get { return this.sortIdx; }
        }
    }
}
