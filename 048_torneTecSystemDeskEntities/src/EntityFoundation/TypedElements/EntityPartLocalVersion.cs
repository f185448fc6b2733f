namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    /// <summary>
    /// The local version of a part of the newer model generation, kept by the library element
    /// the part stands for (its type).
    /// </summary>
    internal static class EntityPartLocalVersionExtension
    {
        /// <summary>
        /// Sets the local version of the part's type when that type is a library element, so the
        /// part is seen as matching the value it was made from; other types keep no version.
        /// </summary>
        internal static void SetLocalVersion(this EntityPart part, ulong version)
        {
            LibraryElement libraryType = (object)part.EntityType as LibraryElement;
            if (libraryType != null)
            {
                libraryType.UpdateLocalVersionTo(version);
            }
        }
    }
}
