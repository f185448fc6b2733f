/*
 * Lets the dialog add code descriptors, file dependencies and library dependencies to the wrapped
 * implementation value. Each method delegates to the entity and returns what the entity creates,
 * so the caller can open the new item for editing.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class ImplementationValueEntityWrapper
    {
        /// <summary>Calls the entity's AddNewCodeDescriptor.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.CodeDescriptor AddNewCodeDescriptor()
        {
            // The wrapper keeps no list of its own, so there is nothing here to refresh after the
            // entity adds the item.
            return EditableEntity.AddNewCodeDescriptor();
        }

        /// <summary>Calls the entity's AddNewFileDependency.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.FileDependency AddNewFileDependency()
        {
            return EditableEntity.AddNewFileDependency();
        }

        /// <summary>Calls the entity's AddNewLibraryDependency.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.LibraryDependency AddNewLibraryDependency()
        {
            return EditableEntity.AddNewLibraryDependency();
        }
    }
}
