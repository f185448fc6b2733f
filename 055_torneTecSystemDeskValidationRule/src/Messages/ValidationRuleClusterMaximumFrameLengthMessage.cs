/*
 * Builds the error message with code 1264 for an element that a cluster frame-length rule flags.
 * It sets the shared module identification and Error severity, then adds the element's parameter
 * text, the rule name and the element's full name.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;
using TE = torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
namespace torneTec.SystemDesk.ValidationRules.Messages
{
	 class ValidationRuleClusterMaximumFrameLengthMessage : ErrorMessage
	{

        internal ValidationRuleClusterMaximumFrameLengthMessage(string ruleName, BaseElement element)
		 : base()
		{

            ModuleName = Properties.Resources.SystemDeskComponentName;

            MainModuleNumber = 100;

            SubModuleNumber = 1000;

            // This code, 1264, is the only identification value that differs from the sibling
            // messages in this folder.
            MessageCode = 1264;

			 Severity = torneTec.Common.MessageHandler.Severity.Error;

            string entityMessageName;

            string entityMessageParameter;

            string entityFullName;

            EntityMessageHelper.GetEntityMessageInfos(element, out entityMessageName, out entityMessageParameter, out entityFullName);

            // If the helper returns no display name, the parameter text is added alone, so
            // parameter positions stay the same in both cases.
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
