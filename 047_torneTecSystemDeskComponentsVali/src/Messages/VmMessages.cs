/*
 * Defines the validation manager's info and warning message classes. Each constructor sets the
 * module name from resources, main module 93, submodule 400 and its own message code, then adds
 * parameters in a fixed order. The classes that describe an entity first get its texts from
 * EntityMessageHelper.GetEntityMessageInfos. They add the GUI text alone or paired with the
 * runtime text, then add any counts. The warning summaries end with a note whose text depends on
 * whether custom rules were executed.
 */
using System;
using torneTec.SystemDesk.Core.Messages;
using  torneTec.SystemDesk.Components.ValidationManager;
using torneTec.SystemDesk.Components.ValidationManager.Properties; 
using torneTec.SystemDesk.Entities.EntityFoundation.Core; 

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// Displays Info-message during validation initialization.
    /// </summary>
    internal class ValidationInitDoneInfoMessage : InfoMessage
    {
        /// <summary>
        /// The three counts are added as strings through ToString, in the order integrated, custom,
        /// disabled. Code 1160 separates this summary from the start message, which uses 1170 and
        /// the same module numbers.
        /// </summary>
        internal ValidationInitDoneInfoMessage(int integratedRules, int customRules, int disabledRules)
        {
            ModuleName = Properties.Resources.SystemDeskComponentName;
            MainModuleNumber = 93;
            SubModuleNumber = 400;
            MessageCode = 1160;

            AddParameter(integratedRules.ToString());
            AddParameter(customRules.ToString());
            AddParameter(disabledRules.ToString());
        }
    }

    /// <summary>
    /// Displays Info-message during validation initialization.
    /// </summary>
    internal class ValidationInitStartInfoMessage : InfoMessage
    {
        /// <summary>
        /// Takes no parameters, so the message text has nothing to fill in; only the code differs
        /// from the init-done message.
        /// </summary>
        internal ValidationInitStartInfoMessage()
        {
            ModuleName = Properties.Resources.SystemDeskComponentName;
            MainModuleNumber = 93;
            SubModuleNumber = 400;
            MessageCode = 1170;
        }
    }

    /// <summary>
    /// Writes Info-message "No rules applied" for given entity and branch.
    /// </summary>
    internal class ValidationNoRulesFoundMessageBranch : InfoMessage
    {
        internal ValidationNoRulesFoundMessageBranch(EntityBase entity, int rulesElementsValidated)
        {
            ModuleName = Properties.Resources.SystemDeskComponentName;
            MainModuleNumber = 93;
            SubModuleNumber = 400;
            MessageCode = 1150;

            string tempGuiStringValidation;
            string tempOriginalStringValidation;
            string tempRuntimeStringValidation;
            // Fills the runtime, GUI and original texts of the entity through out parameters; the
            // same call and branching recur in every entity message below.
            EntityMessageHelper.GetEntityMessageInfos(entity, out tempRuntimeStringValidation, out tempGuiStringValidation, out tempOriginalStringValidation); 
            // A null or empty runtime text falls back to the single-argument AddParameter with
            // just the GUI text; otherwise GUI and runtime texts go into one two-argument call, so
            // the entity is always described before any later parameter.
            if (!String.IsNullOrEmpty(tempRuntimeStringValidation))
            {
                AddParameter(tempGuiStringValidation, tempRuntimeStringValidation);
            }
            else
            {
                AddParameter(tempGuiStringValidation);
            }

            // The element count follows the entity. It is the only parameter this branch message
            // (1150) has beyond the single-entity message (1140).
            AddParameter(rulesElementsValidated.ToString());
        }
    }

    /// <summary>
    /// Writes Info-message "No rules applied" for given entity.
    /// </summary>
    internal class ValidationNoRulesFoundMessageSingle : InfoMessage
    {
        /// <summary>
        /// Same entity handling as the branch variant but without a count, so the message carries
        /// only the entity description.
        /// </summary>
        internal ValidationNoRulesFoundMessageSingle(EntityBase entity)
        {
            ModuleName = Properties.Resources.SystemDeskComponentName;
            MainModuleNumber = 93;
            SubModuleNumber = 400;
            MessageCode = 1140;

            string tempGuiStringValidation;
            string tempOriginalStringValidation;
            string tempRuntimeStringValidation;
            EntityMessageHelper.GetEntityMessageInfos(entity, out tempRuntimeStringValidation, out tempGuiStringValidation, out tempOriginalStringValidation); 
            if (!String.IsNullOrEmpty(tempRuntimeStringValidation))
            {
                AddParameter(tempGuiStringValidation, tempRuntimeStringValidation);
            }
            else
            {
                AddParameter(tempGuiStringValidation);
            }
        }
    }

    /// <summary>
    /// Writes warning message on recursive Python call from automation.
    /// </summary>
    internal class ValidationRecursivePythonCallFromAutomation : WarningMessage
    {
        /// <summary>
        /// Derives from WarningMessage rather than InfoMessage and uses code 1180; its only
        /// parameter is the entity description, built as in the no-rules messages.
        /// </summary>
        internal ValidationRecursivePythonCallFromAutomation(EntityBase entity)
        {
            ModuleName = Properties.Resources.SystemDeskComponentName;
            MainModuleNumber = 93;
            SubModuleNumber = 400;

            MessageCode = 1180;

            string tempGuiStringValidation;
            string tempOriginalStringValidation;
            string tempRuntimeStringValidation;
            EntityMessageHelper.GetEntityMessageInfos(entity, out tempRuntimeStringValidation, out tempGuiStringValidation, out tempOriginalStringValidation); 
            if (!String.IsNullOrEmpty(tempRuntimeStringValidation))
            {
                AddParameter(tempGuiStringValidation, tempRuntimeStringValidation);
            }
            else
            {
                AddParameter(tempGuiStringValidation);
            }
        }
    }

    /// <summary>
    /// Displays warning message for given entity and branch, containg the number of occured warnings.
    /// </summary>
    internal class ValidationWarningFoundMessageBranch : WarningMessage
    {
        /// <summary>
        /// Parameters are added in this order: entity, warning count, normal rules executed, script
        /// rules executed, elements validated, custom-rules note. The message text depends on this
        /// sequence.
        /// </summary>
        internal ValidationWarningFoundMessageBranch(int warningCount, EntityBase entity, int rulesNormalExecutedCount, int rulesScriptExecutedCount, int rulesElementsValidated, bool executeCustomRules)
        {
            ModuleName = Properties.Resources.SystemDeskComponentName;
            MainModuleNumber = 93;
            SubModuleNumber = 400;
            MessageCode = 1200;

            string tempGuiStringValidation;
            string tempOriginalStringValidation;
            string tempRuntimeStringValidation;
            EntityMessageHelper.GetEntityMessageInfos(entity, out tempRuntimeStringValidation, out tempGuiStringValidation, out tempOriginalStringValidation); 
            if (!String.IsNullOrEmpty(tempRuntimeStringValidation))
            {
                AddParameter(tempGuiStringValidation, tempRuntimeStringValidation);
            }
            else
            {
                AddParameter(tempGuiStringValidation);
            }

            // Counts are passed as integers here, unlike the ToString conversions in the init-done
            // message.
            AddParameter(warningCount);
            AddParameter(rulesNormalExecutedCount);
            AddParameter(rulesScriptExecutedCount);
            AddParameter(rulesElementsValidated);
            // When custom rules were skipped, the resource note is added; otherwise an empty
            // string is added. Either way the parameter count stays the same, for example six
            // additions after a single-argument entity with executeCustomRules false, the last
            // being the note.
            if (!executeCustomRules)
            {
                AddParameter(Properties.Resources.ValidationIgnoreCustomRulesMessage);
            }
            else
            {
                AddParameter(string.Empty);
            }
        }
    }

    /// <summary>
    /// Displays warning message for given entity, containg the number of occured warnings.
    /// </summary>
    internal class ValidationWarningFoundMessageSingle : WarningMessage
    {
        /// <summary>
        /// Mirrors the branch warning (1200) but omits the elements-validated count, using code
        /// 1190.
        /// </summary>
        internal ValidationWarningFoundMessageSingle(int warningCount, EntityBase entity, int rulesNormalExecutedCount, int rulesScriptExecutedCount, bool executeCustomRules)
        {
            ModuleName = Properties.Resources.SystemDeskComponentName;
            MainModuleNumber = 93;
            SubModuleNumber = 400;
            MessageCode = 1190;

            string tempGuiStringValidation;
            string tempOriginalStringValidation;
            string tempRuntimeStringValidation;
            EntityMessageHelper.GetEntityMessageInfos(entity, out tempRuntimeStringValidation, out tempGuiStringValidation, out tempOriginalStringValidation); 
            if (!String.IsNullOrEmpty(tempRuntimeStringValidation))
            {
                AddParameter(tempGuiStringValidation, tempRuntimeStringValidation);
            }
            else
            {
                AddParameter(tempGuiStringValidation);
            }
            AddParameter(warningCount);

            AddParameter(rulesNormalExecutedCount);
            AddParameter(rulesScriptExecutedCount);
            // Adds the skipped-custom-rules note or an empty string, keeping the last parameter
            // present in both cases, as in the branch variant.
            if (!executeCustomRules)
            {
                AddParameter(Properties.Resources.ValidationIgnoreCustomRulesMessage);
            }
            else
            {
                AddParameter(string.Empty);
            }
        }
    }
}
