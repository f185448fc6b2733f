namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// interface for mutable named references with an update functionality
    /// </summary>
    public interface INamedObjectReference : IObjectReference
    {
        //regarding  target name changes: see 'NamedObjectReferenceUpdateFunctionality'
        Pathname TargetQualifiedName { get; }

        /// <summary>
        /// Target seen as a named entity, which qualified name matching needs.
        /// </summary>
        INamedEntity NamedTarget { get; }

        /// <summary>
        /// Package path of the target.
        /// </summary>
        string PackageTargetPath { get; }

        /// <summary>
        /// Null-free variant of NamedTarget; a false result means no target.
        /// </summary>
        bool TryNamedTarget(out INamedEntity target);

        //...must be cached at all times. to much overhead for implicit call in this case
        string TargetName { get; }

        /// <summary>
        /// Tells whether TargetName can be read.
        /// </summary>
        bool CheckGetTargetName(params EntityMessageContainer[] messages);

        bool TryGetTargetName(out string value, params EntityMessageContainer[] messages);

        /// <summary>
        /// Tells whether NamedTarget can be resolved.
        /// </summary>
        bool CheckGetNamedTarget(params EntityMessageContainer[] messages);
    }
}
