namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    /// <summary>
    /// Identifier of a local copy of a sender-receiver variable, built from a data dictionary path.
    /// </summary>
    public class LocalCopySenderReceiverVariableID : SenderReceiverVariableID
    {
        public LocalCopySenderReceiverVariableID(string ddVariablePath) : base(ddVariablePath)
        {

        }
    }
}
