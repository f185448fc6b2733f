namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
	using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

	/// <summary>
	/// Exception that holds information message for parameter TableConversionNotPossibleMessage.
	/// </summary>
	public sealed class TableConversionNotPossibleException : BaseEntityException
    {				
		#region instance methods

		/// <summary>
		/// Initializes a new instance of the <see cref="TableConversionNotPossibleException"/> class.
		/// </summary>
		/// <param name="correspondingMessage">
        /// An instance of <see cref="TableConversionNotPossibleMessage"/>
        /// that holds information about this exception.
        /// </param>
		public TableConversionNotPossibleException(TableConversionNotPossibleMessage correspondingMessage)
			: base(correspondingMessage)
			{
		}

		#endregion
	}
}
