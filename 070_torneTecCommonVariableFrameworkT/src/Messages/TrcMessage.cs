namespace torneTec.Common.VariableFramework.TrcParser.Messages
{
    /// <summary>
    /// A message of the trace template parser.
    /// </summary>
    public class TrcMessage
    {
        internal TrcMessage(string text)
        {
            Text = text;
        }

        public string Text { get; }

        public override string ToString() => Text;
    }
}
