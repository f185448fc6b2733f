using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>The file field of the implementation file dialog for a file of the software system.</summary>
    public partial class XSoftwareSystemFileWrapper
    {
        /// <summary>The file's location (relative to the project root).</summary>
        public Uri FileUri
        {
            get { return EditableEntity.URIdentifier; }
            set { HandleErrorProvider(EditableEntity.TrySetURIdentifier(value), "FileUri"); }
        }

        /// <summary>The folder the file browser starts in: the project root.</summary>
        public string GetRootPath()
        {
            return EnvironmentManager.ProjectRoot ?? string.Empty;
        }
    }

    /// <summary>The file field of the implementation file dialog for a file dependency.</summary>
    public partial class FileDependencyWrapper
    {
        /// <summary>The location of the file the dependency names; setting it gives the dependency its file first when it has none.</summary>
        public Uri FileUri
        {
            get { return EditableEntity.FileURI == null ? null : EditableEntity.FileURI.URIdentifier; }
            set { HandleErrorProvider(DependencyFiles.SetUri(EditableEntity, value), "FileUri"); }
        }

        public string GetRootPath()
        {
            return EnvironmentManager.ProjectRoot ?? string.Empty;
        }
    }

    /// <summary>The file field of the implementation file dialog for a library dependency.</summary>
    public partial class LibraryDependencyWrapper
    {
        /// <summary>The location of the library the dependency names; setting it gives the dependency its file first when it has none.</summary>
        public Uri FileUri
        {
            get { return EditableEntity.FileURI == null ? null : EditableEntity.FileURI.URIdentifier; }
            set { HandleErrorProvider(DependencyFiles.SetUri(EditableEntity, value), "FileUri"); }
        }

        public string GetRootPath()
        {
            return EnvironmentManager.ProjectRoot ?? string.Empty;
        }
    }

    internal static class DependencyFiles
    {
        /// <summary>Sets the location of the dependency's file, creating the file entry when the dependency has none.</summary>
        public static bool SetUri(FileDependency dependency, Uri uri)
        {
            if (dependency.FileURI == null && !dependency.TrySetFileURI(new XSoftwareSystemFile()))
            {
                return false;
            }

            return dependency.FileURI.TrySetURIdentifier(uri);
        }
    }
}
