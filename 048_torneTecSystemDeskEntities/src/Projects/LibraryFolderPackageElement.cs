using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.Projects
{
    /// <summary>
    /// A library folder (and so the project library) belongs to a package group like the other
    /// package elements: it holds its package group reference and its target.
    /// </summary>
    public partial class LibraryFolder : IPackageElement
    {
    }
}
