namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// Implementing Classes have to serialize themselves - just as every entity has to serlialize itself -  
    /// and leaf connectivity settings (e.g. instantiate all 'final' base/concrete class objects) of subclasses 
    /// in their constructor that
    /// </summary>
    public interface IPersistableCollection
    {
        /// <summary>
        /// Turns the collection and its content into persisted state.
        /// </summary>
        void MakePersistent();

        /// <summary>
        /// Untyped counterpart of SetIList on entity lists, used where the element type is not
        /// known at compile time.
        /// </summary>
        void SetIList(object oList);
    }
}
