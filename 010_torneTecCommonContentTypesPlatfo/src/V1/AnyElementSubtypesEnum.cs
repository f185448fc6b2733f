namespace torneTec.Common.ContentTypes.PlatformDescription.V1
{
    /// <summary>
    /// Specifies the kind of a SpecialDataGroup or a non intialized element.
    /// </summary>
    public enum AnyElementSubtypesEnum
    {
        /// <summary>
        /// Used for Special Data Groups 
        /// </summary>
        SpecialDataGroup,
    }
}
