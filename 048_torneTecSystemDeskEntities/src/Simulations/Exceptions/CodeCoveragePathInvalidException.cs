using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
	/// Exception is invoked when the path specified for the code coverage log file is invalid.
	/// </summary>
	public sealed class CodeCoveragePathInvalidException : SimulationsBaseException
	{
        /// <summary>
		/// Constructor.
      	/// </summary>
        public CodeCoveragePathInvalidException() : base(new CodeCoveragePathInvalidMessage()) { }

    }
}
