using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// A library element whose object references follow those of the value it was made from.
    /// </summary>
    public interface IOrResolvableLibraryElement
    {
        IList<ElementCheckResult> SynchronizeORFromValue(SynchronizableValueElement value);
    }
}
