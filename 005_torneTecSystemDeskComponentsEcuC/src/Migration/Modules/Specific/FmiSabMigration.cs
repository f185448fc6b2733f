using System.Linq;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Migration.Modules.Specific
{
    /// <summary>
    /// Migration implementation for BSW module Sab from ViVa32 to ViVa34.
    /// </summary>
    public class FmiSabMigration : IModuleSpecificMigration
    {
        /// <inheritdoc/>
        public bool IsResponsible(string moduleDefinition, EpdVersion version)
        {
            // Only the shared simulation Sab definition is matched; the new definition path
            // depends on the FMI edition.
            if (!moduleDefinition.Equals("/torneTec_Sim/Sab"))
            {
                return false;
            }

            return version == EpdVersion.Fmi2_32
                || version == EpdVersion.Fmi3_32
                || version == EpdVersion.Fmi2_33
                || version == EpdVersion.Fmi3_33;
        }

        /// <inheritdoc/>
        public bool Process(IEcucModuleConfigurationValues moduleConfiguration, bool importedDef, string paramDefFile)
        {
            // If the edition names neither FMI2 nor FMI3, this stays null and is passed on as is.
            string newDefinitionRef = null;

            // FMI2 is tested first, so an edition containing both strings is treated as FMI2.
            if (moduleConfiguration.EcucDefEdition.Value.Contains("FMI2"))
            {
                newDefinitionRef = "/torneTec_FMI2/Sab";
            }
            else if (moduleConfiguration.EcucDefEdition.Value.Contains("FMI3"))
            {
                newDefinitionRef = "/torneTec_FMI3/Sab";
            }

            IEcucModuleDef oldModuleDef = null;
            IEcucModuleDef newModuleDef = null;
            // A new definition is imported only when the module used a definition delivered with
            // an .epd; otherwise newModuleDef stays null.
            if (importedDef)
            {
                // Save original definition reference, which must be deleted if unused.
                oldModuleDef = moduleConfiguration.DefinitionRef.Value;
                newModuleDef = ImportFmiSabDefinition(moduleConfiguration.GetProject(), paramDefFile, newDefinitionRef);
            }

            // No try block here, so exceptions from the conversion reach the caller instead of
            // being turned into a log message.
            ModuleMigration.PerformStandardConversion(moduleConfiguration, importedDef, paramDefFile, newDefinitionRef, newModuleDef);

            // The old definition is deleted only after the conversion moved the module off it, and
            // only if nothing else still refers to it.
            if (importedDef && oldModuleDef != null && !oldModuleDef.ReferringEntities.Any())
            {
                oldModuleDef.Delete();
            }

            return true;
        }

        /// <summary>
        /// Loads the parameter definition from the parameter definition XML file, which was delivered with the epd.
        /// </summary>
        /// <param name="project">The concerned project.</param>
        /// <param name="paramDefFile">The file name of the parameter definition file (ARXML).</param>
        /// <param name="newDefinitionRef">Definition reference of the BSW module definition to import.</param>
        /// <returns>The imported ECU or module parameter definition.</returns>
        private static IEcucModuleDef ImportFmiSabDefinition(IProject project, string paramDefFile, string newDefinitionRef)
        {
            EcuConfigurationManagerComponent.EcuConfigurationManagerPart.ImportDefinitions(
                new[] { newDefinitionRef },
                new[] { paramDefFile });

            // Returns the match in this project's own AUTOSAR root, or null if the import produced
            // none there.
            return project.FindTargetByAbsolutePath(newDefinitionRef)
                .OfType<IEcucModuleDef>().FirstOrDefault(o => o.RootAutosar == project.RootAUTOSAR.Value);
        }
    }
}
