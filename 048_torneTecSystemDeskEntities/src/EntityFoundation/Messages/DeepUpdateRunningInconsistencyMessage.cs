using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Message to indicate  that a BaseElement is in DeepUpdate.
    /// </summary>
	public class DeepUpdateRunningInconsistencyMessage : RawMessage
	{
		/// <summary>
		/// Instantiates a new instance.
		/// </summary>
		public DeepUpdateRunningInconsistencyMessage() :
			base(Severity.Error)
		{
			// Shares 101/120 with the other EntityFoundation messages; code 1096 must differ from
			// 1044, 1054 and 1084.
			ModuleName = "EntityFoundation";
			MainModuleNumber = 101;
			SubModuleNumber = 120;
			MessageCode = 1096;
			DialogFormat = DialogFormat.DetailedMessageFormat;
		}
	}
}
