namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    /// <summary>
    /// Identifier of an inter-runnable variable, built from a data dictionary path.
    /// </summary>
    public class InterRunnableVariableID : RteVariableID
    {
        public InterRunnableVariableID(string ddVariablePath) : base(ddVariablePath)
        {

        }
    }
}
