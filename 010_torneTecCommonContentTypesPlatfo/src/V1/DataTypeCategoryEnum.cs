namespace torneTec.Common.ContentTypes.PlatformDescription.V1
{
    /// <summary>
    /// The available object types for aliases are the same as for all C missing in programming.
    /// </summary>
    public enum DataTypeCategoryEnum
    {
        /// <summary>
        /// The declaration order fixes the implicit values starting at 0; inserting a member
        /// renumbers every member after it.
        /// </summary>
        Boolean,
        SignedInteger,
        UnsignedInteger,
        FloatingPoint,
        Character,
        Struct,
        Union,
        Bitfield,
        Pointer,
        PointerDiff,
        Size,
        Enumeration,
    }
}
