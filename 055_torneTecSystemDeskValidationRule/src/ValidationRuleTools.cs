namespace torneTec.SystemDesk.ValidationRules
{
    using System.Globalization;

    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

    /// <summary>
    /// Helpers shared by the rules and their messages: the part and type behind a value, the
    /// component owning an interface part, the index parameter of a message.
    /// </summary>
    internal static class ValidationRuleTools
    {
        /// <summary>
        /// The part the value belongs to.
        /// </summary>
        internal static EntityPart GetEntityPart(EntityValue value)
        {
            return value.EntityPartTarget;
        }

        /// <summary>
        /// The type of a part, or of the part a value belongs to; null for any other element.
        /// </summary>
        internal static EntityType GetEntityType(object element)
        {
            EntityValue value = element as EntityValue;
            EntityPart part = value != null ? GetEntityPart(value) : element as EntityPart;
            return part != null ? part.EntityType : null;
        }

        /// <summary>
        /// The atomic software component that owns the interface part.
        /// </summary>
        internal static HierarchicallyEntity GetAtomicSwcOfInterfacePart(InterfacePart interfacePart)
        {
            return interfacePart.OwnerType;
        }

        /// <summary>
        /// Message parameter for an optional value index: empty without an index, else "[index]".
        /// </summary>
        internal static string GetOptionalIndexParameterName(int? valueIndex)
        {
            return valueIndex.HasValue ? string.Format(CultureInfo.InvariantCulture, "[{0}]", valueIndex.Value) : string.Empty;
        }
    }
}
