/*
 * Creates the error message with code 1260 for a model element. It fills the same module name,
 * module numbers and severity as its siblings, then adds the element's parameter text, the rule
 * name and the element's full name, in that order.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;
using TE = torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
namespace torneTec.SystemDesk.ValidationRules.Messages
{
	 class MoreThanOneClusterConnectedToSameControllerMessage : ErrorMessage
	{

       internal MoreThanOneClusterConnectedToSameControllerMessage(string ruleName, BaseElement entity)
		 : base()
		{

            ModuleName = Properties.Resources.SystemDeskComponentName;

            MainModuleNumber = 100;

            SubModuleNumber = 1000;

			 // This code, 1260, is what tells this message apart; module name, module numbers and
			 // severity match the other messages shown.
			 MessageCode = 1260;

			 Severity = torneTec.Common.MessageHandler.Severity.Error;

            string entityMessageName;

            string entityMessageParameter;

            string entityFullName;

            EntityMessageHelper.GetEntityMessageInfos(entity, out entityMessageName, out entityMessageParameter, out entityFullName);

            // An empty or null display name falls back to adding the parameter text alone, so the
            // later parameters stay in the second and third slots.
            if (!String.IsNullOrEmpty(entityMessageName))
            {
                 this.AddParameter(entityMessageParameter, entityMessageName);
            }
            else
            {
                 this.AddParameter(entityMessageParameter);
            }
			 this.AddParameter(ruleName);
            this.AddParameter(entityFullName);

        }

	}
}
