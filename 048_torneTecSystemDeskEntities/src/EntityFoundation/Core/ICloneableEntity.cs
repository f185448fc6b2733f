namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// <para>All Entities that support copying should implement this Interface.</para>
    /// <para>Note: during the copy process every newly created entity gets a new guid. Therefore, the newly created
    /// entity has the same attribute values as the original one but is a different entity (different Guid) by definition.
    /// Preparations have been done to avoid this, but this might be implemented in later versions.</para>
    /// </summary>
    public interface ICloneableEntity
    {
        /// <summary>
        /// Returns the deep copy of the entity. For all references (ownership and non owning) that reference
        /// entities which are part of the original entity, the copied entities are created as deep copies
        /// of these entities. Therefore, in the new entity these references reference copies and the references
        /// are updated accordingly
        /// </summary>
        object DeepCopy();

        /// <summary>
        /// Returns the shallow copy of the entity.
        /// 
        /// For all references (ownership and non-owning) that reference entities which are part of the original entity,
        /// the references in the new entity still reference to the original entities
        /// </summary>
        object ShallowCopy();
    }
}
