/*
 * Declares the name, description and qualified-path contract for identifiable entities; each value
 * comes as a property plus Try and Check forms that take EntityMessageContainer arrays.
 */
namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// interface for entities with name
    /// </summary>
    public interface INamedEntity : IIdentifiable
    {
        string Description { get; set; }

        /// <summary>
        /// Try forms hand back the value through out and return a bool; Check forms return only the
        /// bool.
        /// </summary>
        bool TryGetDescription(out string value, params EntityMessageContainer[] messages);

        bool TrySetDescription(string value, params EntityMessageContainer[] messages);

        bool CheckGetDescription(params EntityMessageContainer[] messages);

        bool CheckSetDescription(string value, params EntityMessageContainer[] messages);

        string Name { get; set; }

        bool TryGetName(out string value, params EntityMessageContainer[] messages);

        bool TrySetName(string value, params EntityMessageContainer[] messages);

        bool CheckGetName(params EntityMessageContainer[] messages);

        bool CheckSetName(string value, params EntityMessageContainer[] messages);

        /// <summary>
        /// Takes no candidate name, unlike the overload above.
        /// </summary>
        bool CheckSetName(params EntityMessageContainer[] messages);

        Pathname QualifiedName { get; }

        Pathname AutosarPackagePath { get; }

        bool TryGetQualifiedName(out Pathname path, params EntityMessageContainer[] messages);

        bool CheckGetQualifiedName(params EntityMessageContainer[] messages);
    }
}
