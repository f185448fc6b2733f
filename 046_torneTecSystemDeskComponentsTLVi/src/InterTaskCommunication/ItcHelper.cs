using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder.Interfaces;


namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication
{
}
