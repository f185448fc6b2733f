/*
 * Builds an error-severity message about a table conversion that cannot be done, tagged with fixed
 * module and code numbers and carrying one caller-supplied string.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
	using torneTec.SystemDesk.Core;

	/// <summary>
	/// Message that contains information for the TableConversionNotPossibleException
	/// </summary>
	public class TableConversionNotPossibleMessage : RawMessage
    {
		public TableConversionNotPossibleMessage(string value) : base(Severity.Error)
		{
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1260;
            this.DialogFormat = DialogFormat.Default;

			// The caller's string is added as a parameter after the identifying fields are set.
			this.AddParameter(value);
		}
	}
}
