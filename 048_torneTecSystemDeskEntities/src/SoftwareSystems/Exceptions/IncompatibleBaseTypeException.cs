using System;

using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	/// <summary>
	///    Exception thrown by the RecordLayout validation if the base types 
	///    do not fit to the RecordLayout.
	/// </summary>
	public sealed class IncompatibleBaseTypeException : BaseEntityException
	{
		/// <summary>
		///    Constructor.
		/// </summary>
		/// <param name="correspondingMessage">
		///    Corresponding <see cref="IncompatibleBaseTypeMessage"/>.
		/// </param>
		public IncompatibleBaseTypeException(IncompatibleBaseTypeMessage correspondingMessage) : base(correspondingMessage)
		{
		}
	}
}
