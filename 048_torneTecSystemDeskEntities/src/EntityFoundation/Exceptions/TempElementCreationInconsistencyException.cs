using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
	/// <summary>
	/// Represents the Temp element creation inconsistency creation exception.
	/// </summary>
	public sealed class TempElementCreationInconsistencyException : BaseEntityException
	{
		#region ctor
		/// <summary>
		/// Instantiates a new instance of type TempElementCreationInconsistencyException and initializes the Message property with the given parameter.
		/// </summary>
		/// <param name="correspondingMessage">
		/// The associated message defining the Message property of the exception. Must not be null.
		/// </param>
		public TempElementCreationInconsistencyException(TempElementCreationInconsistencyMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
		#endregion // ctor
	}
}
