/*
 * Builds info message 1070, with the component's module numbers, announcing that validation of an
 * entity branch starts. The helper splits the entity into name, link and type. The name is the
 * first parameter, with the link attached only when one exists, and the type is the second.
 */
using torneTec.SystemDesk.Core.Messages;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Components.ValidationManager.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
	/// <summary>
	/// Validation start message
	/// </summary>
	public class ValidationElementBranchStartInfoMessage : InfoMessage
	{
		internal ValidationElementBranchStartInfoMessage(EntityBase entity)
		{
			ModuleName = Resources.SystemDeskComponentName;
			MainModuleNumber = ValidationManagerComponent.MainModuleNumber;
			SubModuleNumber = ValidationManagerComponent.SubModuleNumber;
			MessageCode = 1070;

            string entityName;
            string linkInfo;
            string entityType;
            EntityMessageHelper.GetEntityMessageInfos(entity, out linkInfo, out entityName, out entityType);

            // A null or empty link uses the plain-name overload, so no empty link is attached to
            // the name.
            if (!string.IsNullOrEmpty(linkInfo))
            {
                AddParameter(entityName, linkInfo);
            }
            else
            {
                AddParameter(entityName);
            }

            AddParameter(entityType);
		}
	}
}
