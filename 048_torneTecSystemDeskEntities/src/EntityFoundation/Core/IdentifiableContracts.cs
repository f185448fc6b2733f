using System.Collections.Generic;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// An element whose object references are resolved again after a synchronization.
    /// </summary>
    public interface IOrResolvable
    {
        List<ElementCheckResult> SynchronizeObjectReferences();
    }

    /// <summary>
    /// An element that keeps the plain text it was imported from.
    /// </summary>
    public interface IStorePlainImportData
    {
        string PlainImportData { get; set; }
    }

    /// <summary>
    /// An element with an id that can be found again by it (Identifiable and its kind).
    /// </summary>
    public interface IIdentifiable : IEntityId, IEntityBase
    {
    }
}
