namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    /// <summary>
    /// How a typed element reaches its type.
    /// </summary>
    public enum EntityTypeAccessKind
    {
        /// <summary>
        /// Type is defined locally.
        /// </summary>
        LocalType,

        /// <summary>
        /// Library reference that is turned off.
        /// </summary>
        DisabledLibraryReference,

        LibraryReference,

        /// <summary>
        /// The names the SystemDesk format serializers test for a type the part holds itself.
        /// </summary>
        Embedded = LocalType,
        Own = LocalType,
        Entity = LocalType,
        Empty = LocalType,
    }
}
