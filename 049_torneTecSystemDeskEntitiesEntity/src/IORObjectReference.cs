namespace torneTec.SystemDesk.Entities.EntityFoundation
{
    /// <summary>
    /// Interface for all references for Mapped ORMapper
    /// </summary>
    public interface IORObjectReference
    {
        /// <summary>
        /// Property to check if reference is emptry
        /// </summary>
        bool IsEmpty { get; }
    }
}
