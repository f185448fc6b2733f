/*
 * Claims /torneTec_FMI3/FmiAd for EPD versions Fmi3_32 and Fmi3_33. The module is read twice.
 * First a ViVa32 wrapper records each variable's DAP signal reference and signal role, keyed by
 * variable name. After the definition is reassigned, a ViVa34 wrapper walks the variables again.
 * Each name that has both a recorded reference and a recorded role gets internal variable names
 * set and a new FmiAdVariableContext. The two dictionaries are the only link between the passes,
 * so variables are matched by name alone. Messages are collected and sent to the migration log in
 * finally, whatever the outcome.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.CmnEcuConfigBaseServices.Messages;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Internal;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using Viva32Fmi3 = torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.Viva32_Fmi3;
using Viva34Fmi3 = torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.Viva34_Fmi3;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Migration.Modules.Specific
{
    /// <summary>
    /// Migration implementation for BSW module FmiAd from ViVa32+FMI3 to ViVa34+FMI3.
    /// </summary>
    public class FmiAd3Migration : IModuleSpecificMigration
    {
        /// <summary>
        /// Helper regex to extract the module path from the value of the FmiAdVariableContextModuleContainer parameter of FmiAdVariables.
        /// </summary>
        private static Regex dapSignalRefRegex = new Regex(@"^(?<modulePath>(?:/\w+)+)/\w+/\w+/\w+/\w+");

        /// <inheritdoc/>
        public bool IsResponsible(string moduleDefinition, EpdVersion version)
        {
            if (!moduleDefinition.Equals("/torneTec_FMI3/FmiAd"))
            {
                return false;
            }

            return version == EpdVersion.Fmi3_32
                || version == EpdVersion.Fmi3_33;
        }

        /// <inheritdoc/>
        public bool Process(IEcucModuleConfigurationValues moduleConfiguration, bool importedDef, string paramDefFile)
        {
            List<IMessage> migrationMessages = new List<IMessage>();

            try
            {
                // This pass must run before the definition reassignment below, because it reads
                // the values through the ViVa32 view of the module.
                Viva32Fmi3.IFmiAd viva32Wrapper = ModuleMigration.PrepareWrapperFromModule<Viva32Fmi3.IFmiAd>(moduleConfiguration, enableEditing: true);

                // The role is stored for every variable, but the reference only when it is
                // non-empty. A variable with an empty reference is therefore skipped in the second
                // pass. If a name repeats, the last variable's values win because the indexer
                // overwrites.
                Dictionary<string, string> internalVariableNamesToDapSignalRef = new Dictionary<string, string>();
                Dictionary<string, Viva32Fmi3.EnumFmiAdDapSignalRole> internalVariableNamesToSignalRole = new Dictionary<string, Viva32Fmi3.EnumFmiAdDapSignalRole>();

                foreach (Viva32Fmi3.IFmiAdVariable variable in viva32Wrapper.FmiAdVariable)
                {
                    var internalVariableName = variable.GetName();

                    if (!string.IsNullOrEmpty(variable.FmiAdDapSignalRef))
                    {
                        internalVariableNamesToDapSignalRef[internalVariableName] = variable.FmiAdDapSignalRef;
                    }

                    internalVariableNamesToSignalRole[internalVariableName] = variable.FmiAdDapSignalRole;
                }

                // The same reassignment as the other module migrations: the existing DefinitionRef
                // value is used for an imported definition, otherwise paramDefFile.
                _ = importedDef
                    ? DefinitionAssigner.PlainAssignment(moduleConfiguration, moduleConfiguration.DefinitionRef.Value, out _)
                    : DefinitionAssigner.PlainAssignment(moduleConfiguration, paramDefFile, moduleConfiguration.DefinitionReference(), out _);

                Viva34Fmi3.IFmiAd wrapper = ModuleMigration.PrepareWrapperFromModule<Viva34Fmi3.IFmiAd>(moduleConfiguration, enableEditing: true);

                // Create FmiAdVariableContext elements for each FmiAdVariable
                foreach (Viva34Fmi3.IFmiAdVariable variable in wrapper.FmiAdVariable)
                {
                    var internalVariableName = variable.GetName();

                    // Both lookups must succeed. Since a role is recorded for every name, in
                    // practice this means the variable had a non-empty DAP signal reference.
                    if (internalVariableNamesToDapSignalRef.TryGetValue(internalVariableName, out var dapSignalRef) &&
                        internalVariableNamesToSignalRole.TryGetValue(internalVariableName, out var signalRole))
                    {
                        // Set to the new parameter introduced in ViVa34
                        if (variable.FmiAdVarType == Viva34Fmi3.EnumFmiAdVarType.Binary)
                        {
                            // For a binary variable named Speed, this yields Dap_Signal_Speed and
                            // Dap_Signal_Speed_NumberOfElements. A non-binary variable of that
                            // name gets Dap_DataM_Speed instead.
                            variable.FmiAdInternalVariableName = $"Dap_Signal_{internalVariableName}";
                            variable.FmiAdBinarySizeInternalVariableName = $"Dap_Signal_{internalVariableName}_NumberOfElements";
                        }
                        else
                        {
                            variable.FmiAdInternalVariableName = $"Dap_DataM_{internalVariableName}";
                        }

                        // The regex keeps all but the last four path segments as modulePath. For
                        // example, /A/B/C/D/E/F gives /A/B. A reference with fewer than five
                        // segments does not match, so the internal names are still set but no
                        // context is created.
                        var match = dapSignalRefRegex.Match(dapSignalRef);
                        if (match.Success)
                        {
                            string modulePath = match.Groups["modulePath"].Value;
                            // One new context is added per matching variable. It stores the full
                            // reference as the module container and the captured prefix as the
                            // module.
                            Viva34Fmi3.IFmiAdVariableContext variableContext = variable.FmiAdVariableContext.AddNew("FmiAdVariableContext");
                            variableContext.FmiAdVariableContextModuleContainer = dapSignalRef;
                            variableContext.FmiAdVariableContextModule = modulePath;
                            // Only the roles Signal, Factor and Offset map to a role string. Any
                            // other role leaves FmiAdVariableContextRole unset.
                            switch (signalRole)
                            {
                                case Viva32Fmi3.EnumFmiAdDapSignalRole.Signal:
                                    variableContext.FmiAdVariableContextRole = "Dap.Signal";
                                    break;
                                case Viva32Fmi3.EnumFmiAdDapSignalRole.Factor:
                                    variableContext.FmiAdVariableContextRole = "Dap.Factor";
                                    break;
                                case Viva32Fmi3.EnumFmiAdDapSignalRole.Offset:
                                    variableContext.FmiAdVariableContextRole = "Dap.Offset";
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }

                // Export changes
                EntityExport.Export(
                    moduleConfiguration,
                    wrapper,
                    ExportUnresolvedModuleInternalRefBehavior.ExportRefsAsUnresolved);

                // Remember messages from the export operation
                migrationMessages.AddRange(wrapper.ImportExportResult.Messages);

                // True is returned once the export has run, even if it produced messages.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from either pass becomes one substitute message carrying
                // ex.Message, and the migration reports failure with false.
                migrationMessages.Add(EcuConfigurationManagerMessages.ModuleConversionUnexpectedErrorMessage(ex.Message).ToSubstituteMessage());

                // signal an unexpected error for this module conversion/migration
                return false;
            }
            finally
            {
                // Show any occurred messages in the migration log
                ModuleMigration.SendConversionMessage(moduleConfiguration, migrationMessages);
            }
        }
    }
}
