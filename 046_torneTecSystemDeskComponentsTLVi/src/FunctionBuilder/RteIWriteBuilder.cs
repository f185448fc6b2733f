namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    public class RteIWriteBuilder
    {
    }
}
