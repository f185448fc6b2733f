/*
 * Rejects a test-pattern value longer than 128 characters. It passes the error to
 * DoErrorHandlingSetter, keyed by the Gui property name. CheckSetTestPattern calls it only after
 * the writeability check passes.
 */
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
	public partial class MeasuredExecutionTime
	{
		internal bool InternalCheckSetTestPattern(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			// Null, empty and strings of up to 128 characters pass unchanged. A 129-character
			// string reaches the error handler, and its return value becomes the result.
			if (!string.IsNullOrEmpty(value) && value.Length > 128)
			{
				result &= base.DoErrorHandlingSetter(TestPatternPropertyName, torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, (string)null, errorHandling, messages);
			}
			return result;
		}
	}
}// namespace SoftwareSystems
