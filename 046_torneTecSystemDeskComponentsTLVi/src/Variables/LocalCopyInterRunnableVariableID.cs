/*
 * Marks an inter-runnable variable ID as a local copy, passing the path straight to the base.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    public class LocalCopyInterRunnableVariableID : InterRunnableVariableID
    {
        public LocalCopyInterRunnableVariableID(string ddVariablePath) : base (ddVariablePath)
        {

        }
    }
}
