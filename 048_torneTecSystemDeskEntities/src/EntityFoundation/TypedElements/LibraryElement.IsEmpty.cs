namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    public abstract partial class LibraryElement
    {
        /// <summary>
        /// Whether a link to this element is empty, as the value classes test their library link
        /// (the links of the older generation were references that a deletion of the target
        /// emptied): true once the element is deleted.
        /// </summary>
        public bool IsEmpty
        {
            get { return this.IsDeleted; }
        }
    }
}
