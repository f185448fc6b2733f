using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// The event arguments for EntityRepository.Deleted.
    /// </summary>
    public class DeleteEventArgs : EventArgs
    {
        /// <summary>
        /// The deleted element.
        /// </summary>
        public readonly BaseElement DeletedElement = null;

        /// <summary>
        /// Stores the element as given; a null element is kept as null, not rejected.
        /// </summary>
        public DeleteEventArgs(BaseElement element)
        {
            DeletedElement = element;
        }
    }
}
