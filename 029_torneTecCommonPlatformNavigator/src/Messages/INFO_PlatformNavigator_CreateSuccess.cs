/*
 * Defines an informational message, code 7007 under module 6 and submodule 1303, shown with the
 * continue dialog format. Unlike the error messages beside it, it adds no parameters.
 */
using torneTec.Common.MessageHandler;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.PlatformNavigator.Messages
{
	public class INFO_PlatformNavigator_CreateSuccess : BaseMessage
	{		
		public INFO_PlatformNavigator_CreateSuccess() :
			base(Severity.SEV_INFORMATION)
		{
            //This message is about sucess on Platform Navigator create/recreate.
			ModuleName = "Platform Management";
			MainModuleNumber = 6; 
			SubModuleNumber = 1303; 
			MessageCode = 7007; 
			DialogFormat = DialogFormat.DIALOG_CONTINUE;
		}
	}
}
