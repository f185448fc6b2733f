using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Systems;

namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
    /// <summary>
    /// The library link of a software system, as the 3.x import reads it: the link of its top-level
    /// composition value.
    /// </summary>
    public partial class SoftwareSystem
    {
        /// <summary>The library type the top-level composition value is linked to.</summary>
        public LibraryElement LibraryElementLink
        {
            get { return TopLevelCompositionValue != null ? TopLevelCompositionValue.LibraryElementLink : null; }
        }

        /// <summary>Links the top-level composition value to the library type.</summary>
        public ElementCheckResult TrySetLibraryElementLink(LibraryElement value)
        {
            return TopLevelCompositionValue.TrySetLibraryElementLink(value);
        }

        /// <summary>The system this software system is the architecture of.</summary>
        public SystemValue OwnerSystemValue
        {
            get { return Owner as SystemValue; }
        }

        /// <summary>Cuts the library link of the top-level composition value only.</summary>
        public void DeleteLibraryLinkForSoftwareSystemOnly()
        {
            TopLevelCompositionValue.DeleteLibraryLinkForSoftwareSystemOnly();
        }
    }
}

namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    public abstract partial class SynchronizableValueElement
    {
        /// <summary>
        /// Cuts this element's library link without touching the values it owns (an imported
        /// architecture that stands alone once its library copy is deleted).
        /// </summary>
        public void DeleteLibraryLinkForSoftwareSystemOnly()
        {
            ClearLibraryLinkForArImport();
        }
    }
}
