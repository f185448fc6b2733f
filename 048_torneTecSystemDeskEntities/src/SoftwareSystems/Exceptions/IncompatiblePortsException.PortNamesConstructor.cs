namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    public partial class IncompatiblePortsException
    {
        /// <summary>
        /// Creates a new instance of the <see cref="IncompatiblePortsException"/> class for ports
        /// given by their names (the port values and basic software connections name them so).
        /// </summary>
        /// <param name="sinkName">The name of the port to act as sink.</param>
        /// <param name="sourceName">The name of the port to act as source.</param>
        public IncompatiblePortsException(string sinkName, string sourceName)
            : base(string.Format(message, sinkName, sourceName))
        {
        }
    }
}
