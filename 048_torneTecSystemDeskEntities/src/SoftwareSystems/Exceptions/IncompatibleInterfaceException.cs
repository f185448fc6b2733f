using System;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// This exception is thrown when an attempt is made to connect two incompatible interfaces
    /// </summary>
    [Serializable]
    public class IncompatibleInterfaceException : SoftwareComponentsBaseException
    {
        /// <summary>
        /// Doubled quotes in the verbatim string produce literal quotes. {0} takes the sink name
        /// and {1} the source name, so sink "A" and source "B" give: Cannot connect port "A" and
        /// port "B". A null argument throws NullReferenceException before the base constructor
        /// runs.
        /// </summary>
        private const string message = @"Cannot connect port ""{0}"" and port ""{1}""";

        /// <summary>
        /// Creates a new instance of the <see cref="IncompatibleInterfaceException"/> class with a given sink interface and source interface
        /// </summary>
        /// <param name="sink">The interface to act as sink</param>
        /// <param name="source">The interface to act as source</param>
        public IncompatibleInterfaceException(INamedEntity sink, INamedEntity source)
            : base(string.Format(message, sink.Name, source.Name))
        {
        }

    }
}
