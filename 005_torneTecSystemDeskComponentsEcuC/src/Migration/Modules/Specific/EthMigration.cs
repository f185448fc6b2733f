/*
 * Claims the /torneTec_Sim/Eth module when its EPD version is Undefined or ViVa33. It then moves
 * the module onto its new parameter definition and opens an editable wrapper over it. On that
 * wrapper it sets each Ethernet controller's MAC layer speed from its MAC layer type, then exports
 * the wrapper back into the configuration. Export messages, or one error message from any
 * exception, go into a list that the finally block hands to the migration log on both the true and
 * the false return path.
 */
using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.CmnEcuConfigBaseServices.Messages;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Internal;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.Viva34;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Migration.Modules.Specific
{
    /// <summary>
    /// Migration implementation for BSW module Eth from ViVa32 to ViVa34.
    /// </summary>
    public class EthMigration : IModuleSpecificMigration
    {
        /// <inheritdoc/>
        public bool IsResponsible(string moduleDefinition, EpdVersion version)
        {
            if (!moduleDefinition.Equals("/torneTec_Sim/Eth"))
            {
                return false;
            }

            // Both a missing (Undefined) and a ViVa33 version qualify; any other version of this
            // module is left to other migrations.
            return version == EpdVersion.Undefined || version == EpdVersion.ViVa33;
        }

        /// <inheritdoc/>
        public bool Process(IEcucModuleConfigurationValues moduleConfiguration, bool importedDef, string paramDefFile)
        {
            List<IMessage> migrationMessages = new List<IMessage>();

            try
            {
                // An imported definition is reassigned from the module's current DefinitionRef
                // value; otherwise paramDefFile and the reference path are used. The result is
                // discarded. This step runs before the wrapper is prepared, so the wrapper reads
                // the module under the reassigned definition.
                _ = importedDef
                    ? DefinitionAssigner.PlainAssignment(moduleConfiguration, moduleConfiguration.DefinitionRef.Value, out _)
                    : DefinitionAssigner.PlainAssignment(moduleConfiguration, paramDefFile, moduleConfiguration.DefinitionReference(), out _);

                IEth wrapper = ModuleMigration.PrepareWrapperFromModule<IEth>(moduleConfiguration, enableEditing: true);

                // Change speeds that are no longer valid
                foreach (var ctrlConfig in wrapper.EthConfigSet.EthCtrlConfig)
                {
                    // The previous speed is ignored. An XMII controller, for example, ends up at
                    // 100M whatever it held before, and types not listed here keep their speed.
                    switch (ctrlConfig.EthCtrlMacLayerType)
                    {
                        case EnumEthCtrlMacLayerType.ETH_MAC_LAYER_TYPE_XGMII:
                            ctrlConfig.EthCtrlMacLayerSpeed = EnumEthCtrlMacLayerSpeed.ETH_MAC_LAYER_SPEED_1G;
                            break;
                        case EnumEthCtrlMacLayerType.ETH_MAC_LAYER_TYPE_XMII:
                            ctrlConfig.EthCtrlMacLayerSpeed = EnumEthCtrlMacLayerSpeed.ETH_MAC_LAYER_SPEED_100M;
                            break;
                        case EnumEthCtrlMacLayerType.ETH_MAC_LAYER_TYPE_XXGMII:
                            ctrlConfig.EthCtrlMacLayerSpeed = EnumEthCtrlMacLayerSpeed.ETH_MAC_LAYER_SPEED_10G;
                            break;
                    }
                }

                // Export changes
                EntityExport.Export(
                    moduleConfiguration,
                    wrapper,
                    ExportUnresolvedModuleInternalRefBehavior.ExportRefsAsUnresolved);

                // Remember messages from the export operation
                migrationMessages.AddRange(wrapper.ImportExportResult.Messages);

                // True is returned once the export finishes, even if the export reported messages.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from the steps above turns into one substitute message carrying
                // ex.Message, and the method returns false.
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
