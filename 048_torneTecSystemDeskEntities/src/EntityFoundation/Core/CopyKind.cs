namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// kind of copy support
    /// there is no non-shallow and/or one way only copy functionality. (Always valid software systems are to be preserved).
    /// </summary>
    public enum CopyKind
    {
        /// <summary>
        /// Referenced entities that belong to the copied entity are copied as well, and references
        /// are redirected to those copies.
        /// </summary>
        DeepCopy,
        ShallowCopy
    }
}
