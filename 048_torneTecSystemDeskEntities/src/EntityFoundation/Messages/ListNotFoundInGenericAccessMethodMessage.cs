/*
 * Builds an error-severity message for the EntityFoundation module with fixed module numbers and
 * message code, carrying the list type and then the owner type as its two parameters.
 */
using System.Runtime.Remoting.Messaging;
using System.Security.Permissions;

using torneTec.SystemDesk.Core;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
	public class ListNotFoundInGenericAccessMethodMessage : RawMessage
	{
		public ListNotFoundInGenericAccessMethodMessage(string TypeOfList, string TypeOfOwner)
			: base(Severity.Error)
		{
			ModuleName = "EntityFoundation";
			MainModuleNumber = 101;
			SubModuleNumber = 120;
			MessageCode = 1087;
			DialogFormat = DialogFormat.ExpandedNoExample;
			AddParameter(TypeOfList);
			AddParameter(TypeOfOwner);
		}
	}
}
