using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
	/// <summary>
	/// Represents the Element not properly defined exception.
	/// </summary>
	public sealed class ElementNotProperlyDefinedException : BaseEntityException
	{
		#region ctor
		/// <summary>
		/// Instantiates a new instance of type ElementNotProperlyDefinedException and initializes the Message property with the given parameter.
		/// </summary>
		/// <param name="correspondingMessage">
		/// The associated message defining the Message property of the exception. Must not be null.
		/// </param>
		public ElementNotProperlyDefinedException(ElementNotProperlyDefinedMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
		#endregion // ctor
	}
}
