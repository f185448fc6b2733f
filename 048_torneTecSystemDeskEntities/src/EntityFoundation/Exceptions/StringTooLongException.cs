using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
	/// <summary>
	/// Exception class for StringTooLongMessage.
	/// </summary>
	public sealed class StringTooLongException : BaseEntityException
	{
		/// <summary>
		/// Generated code.
		/// </summary>
		/// <param name="correspondingMessage">Generated code.</param>
		public StringTooLongException( StringTooLongMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
