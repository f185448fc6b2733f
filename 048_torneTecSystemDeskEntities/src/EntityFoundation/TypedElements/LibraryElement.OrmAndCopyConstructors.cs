using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    public abstract partial class LibraryElement
    {
        /// <summary>
        /// Constructor the object-relational mapper calls for the library elements of the older
        /// generation (runnables, behaviours, access details...): the element is filled from the
        /// database afterwards, so the version stamp is left to the loaded data.
        /// </summary>
        protected LibraryElement(ORInitialize init)
            : base(init)
        {
        }

        /// <summary>
        /// Constructs a LibraryElement as a copy of another of the given copy kind (the older
        /// generation's copy constructors); the version and import data go with the copy.
        /// </summary>
        protected LibraryElement(LibraryElement source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            InitializePrimitivesForCopy(source);
        }
    }
}
