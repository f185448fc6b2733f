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

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    // The fields of the implementation file dialog, bound by name.

    public partial class XSoftwareSystemFileWrapper
    {
        /// <summary>The name of the tool the file is made for; empty for none.</summary>
        public string ToolName
        {
            get { return EditableEntity.Tool == null ? string.Empty : EditableEntity.Tool.Name; }
        }

        public string Notation
        {
            get { return EditableEntity.Notation; }
            set { HandleErrorProvider(EditableEntity.TrySetNotation(value), "Notation"); }
        }

        /// <summary>The file's location as text (as it was given, relative to the project root).</summary>
        public string File
        {
            get { return EditableEntity.URIdentifier == null ? string.Empty : EditableEntity.URIdentifier.OriginalString; }
        }
    }

    public partial class LibraryDependencyWrapper
    {
        /// <summary>The name of the tool the library file is made for; empty for none.</summary>
        public string ToolName
        {
            get { return EditableEntity.FileURI == null || EditableEntity.FileURI.Tool == null ? string.Empty : EditableEntity.FileURI.Tool.Name; }
        }

        public string Notation
        {
            get { return EditableEntity.FileURI == null ? string.Empty : EditableEntity.FileURI.Notation; }
            set { HandleErrorProvider(EditableEntity.FileURI != null && EditableEntity.FileURI.TrySetNotation(value), "Notation"); }
        }

        /// <summary>The library file's location as text (as it was given, relative to the project root).</summary>
        public string File
        {
            get { return FileUri == null ? string.Empty : FileUri.OriginalString; }
        }

        public DependencyUsageEnum Usage
        {
            get { return EditableEntity.Usages; }
            set { HandleErrorProvider(EditableEntity.TrySetUsages(value), "Usage"); }
        }

        public Version MinVersion
        {
            get { return EditableEntity.MinVersion; }
            set { HandleErrorProvider(EditableEntity.TrySetMinVersion(value), "MinVersion"); }
        }

        public Version MaxVersion
        {
            get { return EditableEntity.MaxVersion; }
            set { HandleErrorProvider(EditableEntity.TrySetMaxVersion(value), "MaxVersion"); }
        }
    }
}
