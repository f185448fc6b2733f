/*
 * Builds a public error message derived from RawMessage with code 1237. Its severity is passed to
 * the base constructor rather than assigned, and it is shown in multi-line dialog format. Besides
 * the element and rule name, it carries a path and a category supplied by the caller.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Properties;

namespace torneTec.SystemDesk.ValidationRules.Messages
{ 
   public class ValidationRuleCalibrationArrayUnsupportedCategoryMessage : RawMessage
   {
      /// <summary>
      /// Both the path and the category come straight from the arguments, so the caller decides
      /// what path the message shows.
      /// </summary>
      public ValidationRuleCalibrationArrayUnsupportedCategoryMessage(BaseElement testedEntity, string ruleName, string pathToElement, string category)
         : base(torneTec.SystemDesk.Core.Severity.Error)
      {
         ModuleName = Resources.SystemDeskComponentName;
         MainModuleNumber = 100;
         SubModuleNumber = 1000;
         MessageCode = 1237;
         // DialogFormat.MultiLine is set here alone among these messages, and it affects only how
         // the message is laid out.
         DialogFormat = DialogFormat.MultiLine;
            // add message parameters:
            string messageKey, messageEntry, testedElementPath;
            EntityMessageHelper.GetEntityMessageInfos(testedEntity, out messageKey, out messageEntry, out testedElementPath);
            if (!string.IsNullOrEmpty(messageKey))
            {
                AddParameter(messageEntry, messageKey);
            }
            else
            {
                AddParameter(messageEntry);
            }

            AddParameter(ruleName);
            AddParameter(pathToElement);
            // The category is the last parameter, after the caller's path.
            AddParameter(category);
      }
   }
}
