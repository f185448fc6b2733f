using System;
using System.Collections.Generic;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.Core;
using System.IO;
using torneTec.SystemDesk.Components.ValidationManager.Messages;
using torneTec.SystemDesk.Components.ValidationManager.Properties;

namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
    /// <summary>
    /// Includes all used Configurations from SimulationModels, since multiple SMs can be loaded at once.
    /// Each SM shares the same configurations, so for each SM the same configs will be used.
    /// The SMs themself are holding their own ValidationRuleCollections (which were changed by a config e.g. ). 
    /// </summary>
    internal class ConfigurationManager
    {
        internal IEnumerable<Configuration> ConfigurationFiles { get { return configurationFiles; } }
        /// <summary>
        /// Have to be synchronized with the ValidationRules of all active Simulationmodels
        /// </summary>
        private readonly List<Configuration> configurationFiles = new List<Configuration>();

        /// <summary>
        /// Returns a configuration 
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        internal Configuration GetConfiguration(int rowIndex)
        {
          
             // Out-of-range rows get a placeholder configuration named "Nothing" instead of null,
             // so callers never need a null check. A negative rowIndex passes this test and makes
             // the indexer throw.
             Configuration returnConfig = new Configuration("Nothing",false);
            // A rowIndex equal to Count is already past the end, which is why this compares with
            // "<".
            if (rowIndex < configurationFiles.Count)
            {
                returnConfig = configurationFiles[rowIndex];
            }	
            return returnConfig;
        }

        /// <summary>
        /// Gets a configuration by its path
        /// </summary>
        /// <param name="path">Path to a single config</param>
        /// <returns></returns>
        internal Configuration GetConfiguration(string path)
        {
            // A path that is not in the list gives the "Nothing" placeholder, never null.
            Configuration returnConfig = new Configuration("Nothing", false); ;
           
            // The loop does not stop at the first hit, so if the same path were in the list twice,
            // the last match would win. AddConfiguration rejects duplicate paths, so this should
            // not happen.
            foreach (Configuration config in configurationFiles)
		    {
			    // Paths are compared as exact, case-sensitive strings. The same file written with
			    // different casing or separators counts as a different configuration.
			    if (config.Path == path)
			    {
			        returnConfig = config;
			    }
		    }
            return returnConfig;

        }

        /// <summary>
        /// //Returns the active configuration. Should never be null
        /// </summary>
        /// <returns></returns>
        internal Configuration GetActiveConfiguration()
        {
            // If more than one entry is marked Active, the last one in list order is returned.
            Configuration returnConfig = null;
            foreach (Configuration config in configurationFiles)
            {
                if (config.Active)
                {
                    returnConfig = config;
                    
                }
            }
            // With no active entry, an empty-path placeholder is returned, so callers always get a
            // non-null object. The placeholder is not added to the list.
            if (returnConfig == null)
            {
                returnConfig = new Configuration("", false);
            }
            return returnConfig;
        }

        /// <summary>
        /// The duplicate check runs before the empty-path check. So an empty path is only refused
        /// if an empty-path entry is already in the list; otherwise it falls through to the
        /// empty-path check and is skipped silently.
        /// </summary>
        internal void AddConfiguration(string filePath, bool ShowModalMessageIfTheConfigurationIsAlreadyInTheList)
        {
            Configuration config = new Configuration(filePath, false);
            // Duplicates are found by exact path string. A duplicate is never added twice, whether
            // or not the message is shown.
            if (CheckIfConfigurationAlreadyExists(config))
            {
                // its important to has a info in the code. Otherwise the Rules may be unsynhcronized from the GUI!
                if (ShowModalMessageIfTheConfigurationIsAlreadyInTheList)
                {
                    RawMessage message = new ValidationManagerConfigurationFileIsAlreadyAddedErrorMessage(filePath);
                    MessageBrowserWrapper.Submit(message, null, false, true);
                }
            }
            //dont adding emtpy paths to configurationfilenames.
            else if (!string.IsNullOrEmpty(filePath))
            {
                // New configurations always start inactive. SetActiveConfiguration has to be
                // called to make one active.
                configurationFiles.Add(config);
            }
        }



        /// <summary>
        /// Method to synchronize the ValidationRuleCollection with an XML Configuration File.
        /// 
        /// Synchronize xmlRules with InternalRules so that only the Rules are set to enabled or disabled as in the XML file
        /// Therefore the rule ID of the Internal collection is used with the one in the XML file
        /// </summary>
        /// <param name="mainRules"></param>
        /// <param name="showModalDialog"></param>
        internal static void LoadConfig(ValidateProcedure procedure, ValidationRuleCollection mainRules, bool showModalDialog)
        {

            // mainRules is changed in place. loadedRules only points at the same collection, so
            // changes made through either reach the caller.
            ValidationRuleCollection loadedRules = mainRules;
            string loadedConfigPath =  procedure.RuleConfigurationFile;

            // With no configuration file set, every rule goes back to its default enabled state.
            if (!string.IsNullOrEmpty(loadedConfigPath))
            {

                FileInfo fileInfo = new FileInfo(loadedConfigPath);

                // A missing file leaves the rule states unchanged and only logs an error followed
                // by an info message. The "Using default configuration" text does not reset the
                // rules here.
                if (fileInfo.Exists)
                {
                    // The synchronizer changes the same collection it is given and returns it, so
                    // the assignment does not swap in a new object.
                    loadedRules = ConfigurationXMLHelper.SynchronizeValidationRuleCollectionWithXMLRules(mainRules, loadedConfigPath);
                }

                //the default configuration file does not exist --> log a warning.
                else
                {
                    RawMessage message = new ValidationManagerFileDoesNotExistErrorMessage(fileInfo.FullName);
                    MessageBrowserWrapper.Submit(message, null, false, true);


                    RawMessage infomsg = new ValidationManagerInfoMessage("Using default configuration");
                    MessageBrowserWrapper.Submit(infomsg, null, false, false);
                }
               
            }
            else
            {
                //otherwise a default config from the nonotpimized rule would probably never work!
                foreach (ValidationRuleBase rule in loadedRules)
                {
                    // Each rule is set from its own EnabledForDefaultConfiguration flag, so the
                    // result is the same on every call.
                    rule.Enabled = rule.EnabledForDefaultConfiguration;
                }
            }
           


           
        }


        /// <summary>
        /// Checks if a configuration already in the list. Does not add it to the list.
        /// A single configuration will be checked by its full pathname - path.
        /// </summary>
        /// <param name="configuration"></param>
        /// <returns></returns>
        private bool CheckIfConfigurationAlreadyExists(Configuration configuration)
        {
            // Matching is by exact path string, the same rule used by GetConfiguration(string).
            bool fileAlreadyExists = false;
            foreach (Configuration cfgFile in configurationFiles)
            {
                if (cfgFile.Path == configuration.Path)
                {
                    fileAlreadyExists = true;
                }
            }
            return fileAlreadyExists;
        }



        /// <summary>
        /// Removes the configuration from the configurationList by its rowIndex.
        /// </summary>
        /// <param name="rowIndex"></param>
        internal void RemoveConfiguration(int rowIndex)
        {
            // The rowIndex must be a valid row. Removing an active entry leaves no active
            // configuration until another one is set.
            configurationFiles.RemoveAt(rowIndex);
        }


        /// <summary>
        /// Sets a configuration inactive in the List of Configurations. Only sets inactive according to Active property.
        /// </summary>
        /// <param name="configuration"></param>
        internal void SetInactiveConfiguration(Configuration configuration)
        {
            foreach (Configuration cfg in configurationFiles)
            {
                // Only the Active flag changes; the entry stays in the list. A path that is not in
                // the list does nothing.
                if(cfg.Path == configuration.Path)
                {
                    cfg.Active = false;
                }
            }
        }

        /// <summary>
        /// Sets all to inactive and afterwards sets the selected one active
        /// </summary>
        /// <param name="configuration"></param>
        internal void SetActiveConfiguration(Configuration configuration)
        {
            // Everything is cleared first so that at most one path ends up active. If the given
            // path is not in the list, nothing stays active.
            foreach (Configuration cfg in configurationFiles)
            {
                    cfg.Active = false;
            }
            foreach (Configuration cfg in configurationFiles)
            {
                if (cfg.Path == configuration.Path)
                {
                    cfg.Active = true;
                }
            }

        }
    }
}
