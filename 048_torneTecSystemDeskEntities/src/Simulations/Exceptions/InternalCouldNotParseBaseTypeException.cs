using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
	/// Exception which is invoked when the base type string (e.g. from XML) cannot be parsed to a BaseType.
    /// </summary>
    public sealed class InternalCouldNotParseBaseTypeException : SimulationsBaseException
    {
        /// <summary>
        /// Exception is invoked when the base type string (e.g. from XML) cannot be parsed to a BaseType.
        /// </summary>
        public InternalCouldNotParseBaseTypeException(string baseType)
            : base("Could not parse base type '" + baseType + "'.")
        {
        }
    }
}
