namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    public class InterRunnableVariableID
    {
    }
}
