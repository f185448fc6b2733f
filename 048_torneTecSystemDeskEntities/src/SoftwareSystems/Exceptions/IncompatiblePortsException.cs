using System;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// This exception is thrown when an attempt is made to connect two incompatible ports.
    /// </summary>
    [Serializable]
    public partial class IncompatiblePortsException : SoftwareComponentsBaseException
    {
        /// <summary>
        /// Placeholder order follows the constructor: {0} is the sink and {1} the source. Swapping
        /// the arguments swaps the names in the message. A null port throws NullReferenceException
        /// while the message is being built.
        /// </summary>
        private const string message = @"Cannot connect port ""{0}"" and port ""{1}""";

        /// <summary>
        /// Creates a new instance of the <see cref="IncompatiblePortsException"/> class with a given sink port and source port.
        /// </summary>
        /// <param name="sink">The port to act as sink.</param>
        /// <param name="source">The port to act as source.</param>
        public IncompatiblePortsException(INamedEntity sink, INamedEntity source)
            : base(string.Format(message, sink.Name, source.Name))
        {
        }

    }
}
