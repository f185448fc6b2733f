namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    /// <summary>
    /// Identifier of a sender-receiver variable, built from a data dictionary path.
    /// </summary>
    public class SenderReceiverVariableID : RteVariableID
    {
        public SenderReceiverVariableID(string ddVariablePath) : base(ddVariablePath)
        {

        }
    }
}
