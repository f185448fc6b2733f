using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems;

namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    public abstract partial class ValueElement
    {
        /// <summary>
        /// Constructor the object-relational mapper calls for the values of the older generation
        /// (entity values): the element is filled from the database afterwards.
        /// </summary>
        protected ValueElement(ORInitialize init)
            : base(init)
        {
        }

        /// <summary>
        /// Constructs a value as a copy of another of the given copy kind (the older generation's
        /// copy constructors); the owner system value is remapped as in the plain copy.
        /// </summary>
        protected ValueElement(ValueElement source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            if (source.ownerSystemValue != null && copyProtocol != null && copyProtocol.Contains(source.ownerSystemValue))
            {
                this.ownerSystemValue = copyProtocol[source.ownerSystemValue] as SystemValue;
            }
            else
            {
                this.ownerSystemValue = copyKind == CopyKind.ShallowCopy ? source.ownerSystemValue : null;
            }
        }
    }

    public abstract partial class SynchronizableValueElement
    {
        /// <summary>
        /// Constructor the object-relational mapper calls for the values of the older generation;
        /// the library link and version come from the loaded data.
        /// </summary>
        protected SynchronizableValueElement(ORInitialize init)
            : base(init)
        {
        }

        /// <summary>
        /// Constructs a value as a copy of another of the given copy kind; the library link,
        /// version and link state go with the copy.
        /// </summary>
        protected SynchronizableValueElement(SynchronizableValueElement source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            if (source.libraryElementLink != null)
            {
                this.libraryElementLink = copyKind == CopyKind.DeepCopy
                    ? source.libraryElementLink.DeepCopy(copyProtocol) as ObjectReference
                    : source.libraryElementLink.ShallowCopy() as ObjectReference;
            }
            this.localVersion = source.localVersion;
            this.isLibraryLinkActive = source.isLibraryLinkActive;
        }
    }
}
