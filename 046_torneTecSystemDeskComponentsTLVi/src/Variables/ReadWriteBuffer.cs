/*
 * Defines what kind of local buffer is used and in which direction a buffer update goes.
 */
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    /// <summary>
    /// Seven kinds: plain read-write, read with status, read-only, write-only, protected read,
    /// protected write and port.
    /// </summary>
    internal enum LocalBufferKind
    {
        READ_WRITE,
        READ_WITH_STATUS,
        READ_ONLY,
        WRITE_ONLY,
        PROTECTED_READ,
        PROTECTED_WRITE,
        PORT
    }
    internal enum LocalBufferUpdateKind
    {
        READ,
        WRITE
    }
}
