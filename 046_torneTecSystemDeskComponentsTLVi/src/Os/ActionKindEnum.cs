/*
 * Defines which kind of operating-system action is taken, with three members.
 */
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication;

using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os
{
    internal enum ActionKindEnum
    {
        /// <summary>
        /// INVALID is member 0, so a default-initialized field of this type holds INVALID rather
        /// than one of the two real actions.
        /// </summary>
        INVALID,
        ACTIVATE_TASK,
        SET_EVENT
    }
}
