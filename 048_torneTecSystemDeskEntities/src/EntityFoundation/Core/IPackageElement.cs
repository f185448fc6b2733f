namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// interface for packageable elements
    /// </summary>
    public interface IPackageElement : INamedEntity
    {
        /// <summary>
        /// Reference to the package group the element belongs to.
        /// </summary>
        ObjectReference PackageGroupReference { get; }

        /// <summary>
        /// Resolved target of PackageGroupReference.
        /// </summary>
        PackageGroup PackageGroupReferenceTarget { get; }

        /// <summary>
        /// Tells whether PackageGroupReference can be read.
        /// </summary>
        bool CheckGetPackageGroupReference(params EntityMessageContainer[] messages);

        /// <summary>
        /// remove the packagegroup reference generated from the given package group
        /// </summary>
        /// <param name="group"></param>
        void RemovePackageGroupReference(PackageGroup group);
    }
}
