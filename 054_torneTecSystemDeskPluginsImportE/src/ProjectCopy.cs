using System.Collections.Generic;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat
{
    /// <summary>
    /// Copies an imported project or project library into the existing one (the existing project,
    /// library and root folder keep their ids) and moves package group membership from an imported
    /// entity to the existing entity it was merged into.
    /// </summary>
    internal static class ProjectCopy
    {
        /// <summary>
        /// The existing entity takes over the package group of the imported one; nothing happens
        /// when either is no package element or the imported one has no group.
        /// </summary>
        internal static void AdjustGroupReference(object imported, object existing)
        {
            IPackageElement from = imported as IPackageElement;
            IPackageElement to = existing as IPackageElement;
            if (from == null || to == null || !from.CheckGetPackageGroupReference() || from.PackageGroupReference == null)
            {
                return;
            }
            PackageGroup group = from.PackageGroupReference.Target as PackageGroup;
            if (group != null)
            {
                group.AddElementToPackageGroup(to);
            }
        }

        /// <summary>
        /// Updates the existing project library with the content of the imported one; the update's
        /// protocol and the updated library are handed back through the lists.
        /// </summary>
        internal static void CopyProjectLibrary(ProjectLibrary imported, ProjectLibrary existing, List<IUpdateProtocol> updateProtocols, List<EntityBase> addedEntities)
        {
            if (imported == null || existing == null)
            {
                return;
            }
            IUpdateProtocol protocol;
            existing.DeepUpdate(imported, out protocol);
            updateProtocols.Add(protocol);
            addedEntities.Add(existing);
        }

        /// <summary>
        /// Updates the existing project's library and root folder with those of the imported project.
        /// </summary>
        internal static void CopyProject(Project imported, Project existing, List<IUpdateProtocol> updateProtocols, List<EntityBase> addedEntities)
        {
            if (imported == null || existing == null)
            {
                return;
            }
            CopyProjectLibrary(imported.ProjectLibrary, existing.ProjectLibrary, updateProtocols, addedEntities);
            if (imported.Root != null && existing.Root != null)
            {
                IUpdateProtocol protocol;
                existing.Root.DeepUpdate(imported.Root, out protocol);
                updateProtocols.Add(protocol);
                addedEntities.Add(existing.Root);
            }
        }
    }
}
