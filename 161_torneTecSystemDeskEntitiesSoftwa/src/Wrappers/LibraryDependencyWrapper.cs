/*
 * Adapts a LibraryDependency to BaseEntityWrapper so its property dialog can bind to it, adding
 * only a constructor and a conversion.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over LibraryDependency for its property dialog.</summary>
    public partial class LibraryDependencyWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.LibraryDependency>
    {
        public LibraryDependencyWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.LibraryDependency entity)
            : base(entity)
        {
        }

        public static implicit operator LibraryDependencyWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.LibraryDependency entity)
        {
            // A null dependency is returned as null rather than wrapped. Otherwise a new wrapper
            // is made each time the conversion runs.
            return entity == null ? null : new LibraryDependencyWrapper(entity);
        }
    }
}
