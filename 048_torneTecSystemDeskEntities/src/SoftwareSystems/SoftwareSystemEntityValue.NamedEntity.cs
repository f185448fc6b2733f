using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
    /// <summary>
    /// A software system value is a named entity as the newer generation's values are (it holds the name,
    /// description and qualified name members), so object references and named lists can point to it.
    /// </summary>
    public partial class SoftwareSystemEntityValue : INamedEntity
    {
    }
}
