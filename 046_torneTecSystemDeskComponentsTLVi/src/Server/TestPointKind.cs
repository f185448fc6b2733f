/*
 * Enumerates four kinds of test point: read, write, status and feedback status.
 */
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Helper;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    internal enum TestPointKind
    {
        READ,
        WRITE,
        /// <summary>
        /// STATUS and FEEDBACK_STATUS are separate members, so a switch over this type has to
        /// handle both.
        /// </summary>
        STATUS,
        FEEDBACK_STATUS
    }
}
