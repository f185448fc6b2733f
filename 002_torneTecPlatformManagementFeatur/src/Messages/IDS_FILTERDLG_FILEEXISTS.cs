/*
 * Builds a message with Severity.Yes, code 12 under module 6 and submodule 1803, combining the
 * MessageBox and YesNo dialog flags, with the file name as parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class IDS_FILTERDLG_FILEEXISTS : BaseMessage
	{
		public IDS_FILTERDLG_FILEEXISTS(string fileName)
			: base(Severity.Yes)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 12;
			base.DialogFormat = DialogFormat.MessageBox | DialogFormat.YesNo;
			base.AddParameter(fileName);
		}
	}
}
