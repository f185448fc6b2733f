using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    /// <summary>
    /// A data type is a package element (as the scaling type beside it): it keeps its package group
    /// reference, and the AUTOSAR exports place it in the package of its group.
    /// </summary>
    public partial class DataType : IPackageElement
    {
    }
}
