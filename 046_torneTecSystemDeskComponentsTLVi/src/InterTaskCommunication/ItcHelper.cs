using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Editors;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder.Interfaces;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.CodeModel.Core;


namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication
{
}
