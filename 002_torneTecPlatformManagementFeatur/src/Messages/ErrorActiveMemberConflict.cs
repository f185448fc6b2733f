/*
 * Error message 80 of the Platform Management module (main number 6, submodule 1803), shown with
 * an OK dialog; the member name is its one parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class ErrorActiveMemberConflict : BaseMessage
	{
		public ErrorActiveMemberConflict(string memberName) : base(Severity.Error)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 80;
			DialogFormat = DialogFormat.OK;
			AddParameter(memberName);
		}
	}
}
