using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
	/// <summary>
	/// Exception class for ElementNotWriteableMessage.
	/// </summary>
	public sealed class ElementNotWriteableException : BaseEntityException
	{
		/// <summary>
		/// Generated code.
		/// </summary>
		/// <param name="correspondingMessage">Generated code.</param>
		public ElementNotWriteableException( ElementNotWriteableMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
