/*
 * Turns the events of a ModuleConversionExecutor into log and user messages for one module
 * conversion. Attach submits header messages and makes the main "converting" message the message
 * context, so later messages group under it. It also subscribes a handler to each executor event,
 * and Dispose removes the context and unsubscribes every handler. Values left unconverted at step
 * 4 are reported in nested contexts per definition kind, and error handlers show their message to
 * the user.
 */
using torneTec.SystemDesk.Core;
using static torneTec.SystemDesk.Core.MessageHelper;
using torneTec.SystemDesk.DomainModel.EcuConfigurationHelper;
using torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.CustomEventArgs;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using System;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter
{
    internal class MessageHandling : IDisposable
    {
        /// <summary>
        /// The attached executor; null before Attach and after Dispose.
        /// </summary>
        private ModuleConversionExecutor executor;
        private SubmittedMessageAdapter mainContext;
        /// <summary>
        /// Call Dispose before attaching again: Attach overwrites executor and mainContext without
        /// unsubscribing handlers or removing the previous context.
        /// </summary>
        public void Attach(ModuleConversionExecutor executor)
        {
            this.executor = executor;

            ModuleConversion input = executor.ModuleConversion;
            // Messages submitted after SetAsContext are grouped under this one until Dispose
            // removes it; missing definitions print as "unknown".
            mainContext = EcuConfigurationManagerMessages.ConvertingModuleConfigurationMessage(executor.Source, FqmdToString(input.SourceFqmd),
                FqmdToString(input.TargetFqmd)).Submit().SetAsContext();
            // Target may be null, in which case null is passed as the target text.
            EcuConfigurationManagerMessages.ConversionTargetMessage(input.Target?.ModuleConfigurationString).Submit();
            EcuConfigurationManagerMessages.ConversionKeepSourceMessage(input.KeepSource ? "Yes" : "No").Submit();

            this.executor.Step1_GenerateConversionFile_Begin += ExecutorStep1GenerateConversionFileBegin;
            this.executor.Step3_ExecuteConversionFile_Begin += ExecutorStep3ExecuteConversionFileBegin;
            this.executor.Step4_End += ExecutorStep4End;
            this.executor.Step5_RerouteReferences_Begin += ExecutorStep5RerouteReferencesBegin;
            this.executor.FinishedSuccessfully += ExecutorFinishedSuccessfully;
            this.executor.UserInputErrorOccurred += ExecutorUserInputErrorOccurred;
            this.executor.ScriptErrorOccurred += ExecutorScriptErrorOccurred;
            this.executor.UnexpectedErrorOccurred += ExecutorUnexpectedErrorOccurred;
        }

        private void ExecutorStep1GenerateConversionFileBegin(object sender, EventArgs e)
        {
            EcuConfigurationManagerMessages.GeneratingDefaultConversionFileMessage().Submit();
        }

        private void ExecutorStep3ExecuteConversionFileBegin(object sender, SingleValueEventArgs<string> e)
        {
            EcuConfigurationManagerMessages.ExecutingConversionMessage(e.Value).Submit();
        }

        private void ExecutorStep4End(object sender, NotConvertedValuesEventArgs e)
        {
            // When all three lists are empty, only the success message is submitted and no context
            // is opened.
            if (e.ContainerDefs.Count == 0 && e.ParameterDefs.Count == 0 && e.ReferenceDefs.Count == 0)
            {
                EcuConfigurationManagerMessages.AllValuesConvertedMessage().Submit();
                return;
            }

            SubmittedMessageAdapter notConvertedMessages = EcuConfigurationManagerMessages.SomeValuesNotConverted().Submit().SetAsContext();
            // Walks three (label, list) pairs so each non-empty definition kind gets its own
            // heading followed by one message per definition.
            foreach ((string DisplayName, System.Collections.Generic.IReadOnlyList<string> List) in new Tuple<string, System.Collections.Generic.IReadOnlyList<string>>[] {
                new Tuple<string, System.Collections.Generic.IReadOnlyList<string>>("container", e.ContainerDefs),
                new Tuple<string, System.Collections.Generic.IReadOnlyList<string>>("parameter", e.ParameterDefs),
                new Tuple<string, System.Collections.Generic.IReadOnlyList<string>>("reference", e.ReferenceDefs)
            })
            {
                if (List.Count > 0)
                {
                    SubmittedMessageAdapter subContext = EcuConfigurationManagerMessages.ValuesWithFollowingDefinitionWereNotConverted(DisplayName).Submit().SetAsContext();
                    foreach (string item in List)
                    {
                        EcuConfigurationManagerMessages.GeneralInfoMessage(item).Submit();
                    }
                    // Removing the sub-context before the next kind keeps container, parameter and
                    // reference headings as siblings instead of nesting each under the previous
                    // one.
                    subContext.RemoveContext();
                }
            }
            // Ends the grouping under the not-converted message, so messages from later steps are
            // not placed beneath it.
            notConvertedMessages.RemoveContext();
        }

        private void ExecutorStep5RerouteReferencesBegin(object sender, EventArgs e)
        {
            EcuConfigurationManagerMessages.ModuleConversionPostProcessingMessage().Submit();
        }

        private void ExecutorFinishedSuccessfully(object sender, EventArgs e)
        {
            EcuConfigurationManagerMessages.ModuleConversionFinishedMessage(executor.Target).Submit();
        }

        private void ExecutorUserInputErrorOccurred(object sender, ExceptionEventArgs<Exceptions.InputErrorException> e)
        {
            EcuConfigurationManagerMessages.ModuleConversionInputValidationMessage(e.Exception.Message).Submit().Display();
            EcuConfigurationManagerMessages.OnlyLogMessage(e.Exception.ToString()).Submit();
        }

        private void ExecutorScriptErrorOccurred(object sender, ExceptionEventArgs<Exceptions.ScriptErrorException> e)
        {
            // Unlike the other error handlers this logs no full exception text;
            // RunConversionInstance logs the original exception before throwing
            // ScriptErrorException.
            EcuConfigurationManagerMessages.ModuleConversionScriptErrorMessage(e.Exception.Message).Submit().Display();
        }

        private void ExecutorUnexpectedErrorOccurred(object sender, ExceptionEventArgs<Exception> e)
        {
            EcuConfigurationManagerMessages.ModuleConversionUnexpectedErrorMessage(e.Exception.Message).Submit().Display();
            EcuConfigurationManagerMessages.OnlyLogMessage(e.Exception.ToString()).Submit();
        }

        /// <summary>
        /// Both fields are checked for null, so Dispose may run twice or before any Attach.
        /// </summary>
        public void Dispose()
        {
            mainContext?.RemoveContext();
            mainContext = null;

            if (executor != null)
            {
                executor.Step1_GenerateConversionFile_Begin -= ExecutorStep1GenerateConversionFileBegin;
                executor.Step3_ExecuteConversionFile_Begin -= ExecutorStep3ExecuteConversionFileBegin;
                executor.Step4_End -= ExecutorStep4End;
                executor.Step5_RerouteReferences_Begin -= ExecutorStep5RerouteReferencesBegin;
                executor.FinishedSuccessfully -= ExecutorFinishedSuccessfully;
                executor.UserInputErrorOccurred -= ExecutorUserInputErrorOccurred;
                executor.ScriptErrorOccurred -= ExecutorScriptErrorOccurred;
                executor.UnexpectedErrorOccurred -= ExecutorUnexpectedErrorOccurred;
            }
            // Internal semantics: This class can be reused and Attach() can be called after Dispose()
            executor = null;
        }

        /// <summary>
        /// Blank or whitespace-only issuer and revision count as missing. Examples: issuer V and
        /// revision 1.0 give "/A/Def (V, 1.0)"; issuer only gives "/A/Def (Issued by V)"; revision
        /// only gives "/A/Def (Revision 1.0)"; neither gives "/A/Def".
        /// </summary>
        private static string FqmdToString(FullyQualifiedModuleDefinition fqmd)
        {
            if (fqmd == null)
            {
                return "unknown";
            }
            if (!string.IsNullOrWhiteSpace(fqmd.IssuedBy))
            {
                return !string.IsNullOrWhiteSpace(fqmd.Revision)
                    ? $"{fqmd.DefinitionRef} ({fqmd.IssuedBy}, {fqmd.Revision})"
                    : fqmd.DefinitionRef + " (Issued by " + fqmd.IssuedBy + ")";
            }
            return !string.IsNullOrWhiteSpace(fqmd.Revision)
                ? fqmd.DefinitionRef + " (Revision " + fqmd.Revision + ")"
                : fqmd.DefinitionRef;
        }
    }
}
