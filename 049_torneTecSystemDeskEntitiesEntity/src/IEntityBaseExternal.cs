namespace torneTec.SystemDesk.Entities.EntityFoundation
{
    /// <summary>
    /// Describes the external interface of the EntityBase and all subclasses
    /// </summary>
    public interface IEntityBaseExternal
    {
        /// <summary>
        /// abstract property to get the dirty status of an EntityBase
        /// </summary>
        bool IsDirty { get; set; }
        
        /// <summary>
        /// This method will be called by the ORMapper, to initialize
        /// the object.
        /// </summary>
        void InitializeByORMapper();

        /// <summary>
        /// Returns if this entity is a copy, which has to be saved as new entity (insert).
        /// </summary>
        bool IsCopied { get; }
    }
}
