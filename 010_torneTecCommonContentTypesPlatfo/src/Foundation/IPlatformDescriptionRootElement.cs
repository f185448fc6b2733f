using System.Linq;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
    /// <summary>
    /// Marks the object that is the root element of a platform description document: it has no parent
    /// and is read from and written to the document's root XML element.
    /// </summary>
    public interface IPlatformDescriptionRootElement : IPlatformDescriptionObjectBase, IXmlFormat
    {
    }
}
