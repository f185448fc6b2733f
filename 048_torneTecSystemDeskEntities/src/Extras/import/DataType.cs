namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// A data type is an AUTOSAR package element (as scaling types are): it holds the package group
    /// reference and its members already.
    /// </summary>
    public partial class DataType : IPackageElement
    {
    }
}
