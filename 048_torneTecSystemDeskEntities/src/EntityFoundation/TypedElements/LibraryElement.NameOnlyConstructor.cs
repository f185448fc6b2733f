using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    public abstract partial class LibraryElement
    {
        /// <summary>
        /// Constructs a LibraryElement with the given name and no owner yet, as the older
        /// generation's library classes (units) are made before their owner is set.
        /// </summary>
        protected LibraryElement(string name)
            : this(name, (BaseElement)null)
        {
        }
    }
}
