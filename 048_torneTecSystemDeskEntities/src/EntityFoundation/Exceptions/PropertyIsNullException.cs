using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
	/// <summary>
	/// Represents the Property is null exception.
	/// </summary>
	public sealed class PropertyIsNullException : BaseEntityException
	{
		#region ctor
		/// <summary>
		/// Instantiates a new instance of type PropertyIsNullException and initializes the Message property with the given parameter.
		/// </summary>
		/// <param name="correspondingMessage">
		/// The associated message defining the Message property of the exception. Must not be null.
		/// </param>
		public PropertyIsNullException(PropertyIsNullMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
		#endregion // ctor
	}
}
