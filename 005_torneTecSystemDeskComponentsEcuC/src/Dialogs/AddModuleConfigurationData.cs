/*
 * Holds the state of the add-module-configuration wizard for one ECU configuration. That state is
 * a set of lists for definition files, module definitions and selected and resulting definitions,
 * plus checkbox states read from the user settings. The constructor pulls the project's AUTOSAR
 * packages, any stored definition files and the flat list of existing module configuration values
 * from the ECU configuration when one is given. On its first call, GetCurrentModules builds a map
 * from definition reference to the module configurations using it, and it answers every later call
 * from that map.
 */
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.SystemDesk.BSWPluginBase.PluginInterface;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Wizard;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.WorkingDirectory;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Helper.Dialogs.PersistentFile;
using torneTec.SystemDesk.GuiFoundation.Helper.Dialogs;

using System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Dialogs
{
   internal class AddModuleConfigurationData : IAddModuleConfigurationWizardData
   {
      #region fields
      /// <summary>
      /// Maps a module's definition reference to its configuration values. It is null until the
      /// first GetCurrentModules call, then filled once and not rebuilt, so values added to the
      /// configuration afterwards are not seen here.
      /// </summary>
      private Dictionary<string, IList<IEcucModuleConfigurationValues>> modules;
      #endregion

      #region properties
      private IEcuConfiguration EcuConfiguration { get; }

      public IList<IDefinitionFileEntry> DefinitionFiles { get; }

      public IList<IEcucModuleDef> EcucModuleDefs { get; }

      public bool SelectFileIsChecked { get; set; }

      public bool SelectFromProjectIsAllowed => true;

      public IEnumerable<IARPackage> ProjectArPackages { get; set; }

      public bool SelectFromProjectIsChecked { get; set; }

      public IList<IDefinitionEntry> SelectedDefinitions { get; }

      public IList<IDefinitionEntry> ResultingDefinitions { get; }

      public IList<IEcucModuleConfigurationValues> AllExistingModules { get; }
      #endregion

      #region construction
      /// <summary>
      /// A null configuration is accepted: the lists then stay empty and ProjectArPackages stays
      /// null.
      /// </summary>
      internal AddModuleConfigurationData(IEcuConfiguration ecuConfiguration)
      {
         DefinitionFiles = new List<IDefinitionFileEntry>();
         EcucModuleDefs = new List<IEcucModuleDef>();
         SelectedDefinitions = new List<IDefinitionEntry>();
         ResultingDefinitions = new List<IDefinitionEntry>();
         AllExistingModules = new List<IEcucModuleConfigurationValues>();
         EcuConfiguration = ecuConfiguration;
         if (EcuConfiguration != null)
         {
            // Expects the configuration's owner to be an IProject; the explicit cast throws
            // otherwise.
            ProjectArPackages = ((IProject)((IBaseElement)EcuConfiguration).Owner).RootAUTOSAR.Value.ArPackages;
         }

         SelectFileIsChecked = Properties.EcuConfigurationSettings.Default.CreateModuleFromFiles;
         SelectFromProjectIsChecked = Properties.EcuConfigurationSettings.Default.CreateModuleFromProject;

         // Deserialize the stored definition files
         if (Properties.EcuConfigurationSettings.Default.CreateModuleDefinitionFiles?.DefinitionFiles is not null &&
             Properties.EcuConfigurationSettings.Default.CreateModuleDefinitionFiles.DefinitionFiles.Any())
         {
            // Replaces the empty list only when the settings hold at least one stored file;
            // otherwise DefinitionFiles keeps the empty list created above.
            DefinitionFiles =
                EcuConfigurationManagerComponent.EcuConfigurationManagerPart.
                DeserializeStoredDefinitionFiles(Properties.EcuConfigurationSettings.Default.CreateModuleDefinitionFiles);
         }

         IEcucValueCollection coll = EcuConfiguration?.EcucValueCollectionRef.Value;

         if (coll != null)
         {
            // Keeps one entry per value collection entry, without the null and missing-definition
            // filtering that CollectModuleConfigurations applies.
            AllExistingModules = coll.EcucValues.Select(cond => cond.EcucModuleConfigurationValuesRef.Value).ToList();
         }
      }
      #endregion

      #region methods
      /// <summary>
      /// Returns a fresh empty list for an unknown definition reference rather than null, so
      /// callers can enumerate the result directly.
      /// </summary>
      public IEnumerable<IEcucModuleConfigurationValues> GetCurrentModules(string moduleDef)
      {
         //collect the modules on first access
         if (modules == null)
         {
            modules = new Dictionary<string, IList<IEcucModuleConfigurationValues>>();
            // The map is created even without a value collection, so later calls skip collecting
            // and answer with empty lists.
            if (EcuConfiguration?.EcucValueCollectionRef.Value != null)
            {
               CollectModuleConfigurations();
            }
         }

         if (!modules.ContainsKey(moduleDef))
         {
            IList<IEcucModuleConfigurationValues> val = new List<IEcucModuleConfigurationValues>();
            return val;
         }
         return modules[moduleDef];
      }

      public PluginContext BamfContext
      {
         get
         {
            return PluginContext.AddModuleConfiguration;
         }
      }

      /// <summary>
      /// Requires modules to be non-null and the value collection to be resolved, which
      /// GetCurrentModules checks first. Example: two values with the same definition reference
      /// string end up in one list under that key, in collection order.
      /// </summary>
      internal void CollectModuleConfigurations()
      {
         foreach (IEcucModuleConfigurationValuesRefConditional cond in EcuConfiguration.EcucValueCollectionRef.Value.EcucValues)
         {
            IEcucModuleConfigurationValues val = cond.EcucModuleConfigurationValuesRef.Value;
            // Entries whose reference does not resolve, or whose definition reference is null, are
            // left out of the map.
            if (val != null && val.DefinitionReference() != null)    // try to sort out invalid values
            {
               string key = val.DefinitionReference();
               if (!modules.ContainsKey(key))
               {
                  modules.Add(key, new List<IEcucModuleConfigurationValues>());
               }
               modules[key].Add(val);
            }
         }
      }
      #endregion
   }
}
