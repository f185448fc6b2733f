/*
 * Builds an error message for a data type whose invalid value fits its base type; the class is
 * internal to its assembly. Unlike the sibling messages, it derives from ErrorMessage and sets
 * Severity as a property rather than through a base constructor. It also takes its module name
 * from resources and leaves DialogFormat unset. Parameters follow a fixed sequence: entity,
 * invalid value, base type, rule name, then qualified name.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    #region Using directives

    using System.Diagnostics.CodeAnalysis;

    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRulesBase;
    using torneTec.SystemDesk.ValidationRules.Properties;

    #endregion

    /// <summary>
    /// Message class "invalid value fits base type" using torneTec.SystemDesk.Core.Messages.ErrorMessage
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502")]
    [SuppressMessage("Microsoft.Maintainability", "CA1500")]
    internal class DataTypeInvalidValueFitsBaseTypeMessage : ErrorMessage
    {
        /// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="entity">part of the message</param>
        /// <param name="invalidValue">part of the message</param>
        /// <param name="baseType">part of the message</param>
        /// <param name="ruleName">part of the message</param>
        /// <param name="path">part of the message</param>
        internal DataTypeInvalidValueFitsBaseTypeMessage(BaseElement entity, string invalidValue, string baseType, string ruleName, string path)
        {
            // The module name is read from Resources.SystemDeskComponentName rather than set as
            // the "ValidationRules" literal that the RawMessage-based messages use.
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1262;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string parameterText;
            string parameterTypeText;
            string visibleQualifiedName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out parameterText, out parameterTypeText, out visibleQualifiedName);

            // When the entity has no name, only its type text is added, so the entity still makes
            // one AddParameter call. For example, an unnamed entity is still followed directly by
            // invalidValue.
            if (!string.IsNullOrEmpty(parameterText))
            {
                AddParameter(parameterTypeText, parameterText);
            }
            else
            {
                AddParameter(parameterTypeText);
            }

            AddParameter(invalidValue);

            AddParameter(baseType);
            AddParameter(ruleName);
            AddParameter(visibleQualifiedName);
        }
    }
}
