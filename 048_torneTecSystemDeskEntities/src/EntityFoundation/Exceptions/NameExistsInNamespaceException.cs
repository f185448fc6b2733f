using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
	/// <summary>
	/// Exception class for NameExistsInNamespaceMessage.
	/// </summary>
	public sealed class NameExistsInNamespaceException : BaseEntityException
	{
		/// <summary>
		/// Generated code.
		/// </summary>
		/// <param name="correspondingMessage">Generated code.</param>
		public NameExistsInNamespaceException( NameExistsInNamespaceMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
