using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
	/// <summary>
	/// Represents the exception indicating that a deep update is running.
	/// </summary>
	public sealed class DeepUpdateRunningInconsistencyException : BaseEntityException
	{
		#region ctor
		/// <summary>
		/// Instantiates a new instance of type DeepUpdateRunningInconsistencyException and initializes the Message property with the given parameter.
		/// </summary>
		/// <param name="correspondingMessage">
		/// The associated message defining the Message property of the exception. Must not be null.
		/// </param>
		public DeepUpdateRunningInconsistencyException(DeepUpdateRunningInconsistencyMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
		#endregion //ctor
	}
}
