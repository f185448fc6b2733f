using System.Collections.Generic;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    // The read-only lists are walked and copied (new List<T>(list)) by their callers; every list
    // behind them is a list of T.
    public partial interface IReadOnlyEntityList<T> : IEnumerable<T>
    {
    }
}
