/*
 * Reports ECU configurations whose combined working directories collide. For a Project or a
 * SystemValue, Execute gets the systems through GetAllSystems and visits every ECU configuration
 * of every ECU in each system's hardware topology. For each configuration it builds a key from the
 * system's working directory and the configuration's working directory. A single dictionary,
 * shared across all systems, keeps the first configuration for each key. A later configuration
 * with the same key produces a message naming both configurations.
 */
using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Topology;

using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.EcuConfigurations;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

namespace torneTec.SystemDesk.ValidationRules
{
    public class ValidationRuleWorkingDirectory : ValidationRuleNormalBase
    {
        public ValidationRuleWorkingDirectory(string ruleId, Type entityType,
            ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, EcuConfigurationsRulesResource.RuleDescriptionWorkingDirectory)
        {
        }

        public override ValidationRuleResult Execute(BaseElement entity)
        {
            var ruleResult = new ValidationRuleResult();
            // The type is compared exactly, so subclasses of Project or SystemValue fall through
            // to the exception branch.
            var entityType = entity.GetType();

            if (entityType == typeof(Project) || entityType == typeof(SystemValue))
            {

                var wdResultDictionary = new Dictionary<string, EcuConfiguration>();
                foreach (var system in GetAllSystems(entity))
                {
                    var systemWorkingDirectory = string.Empty;
                    if ((system.IdeProjectConfigData != null) && !string.IsNullOrEmpty(system.IdeProjectConfigData.WorkingDirectory))
                    {
                        // Forward slashes become backslashes and trailing backslashes are dropped,
                        // so "out/" and "out\" both become "out".
                        systemWorkingDirectory = system.IdeProjectConfigData.WorkingDirectory.Replace("/", "\\").TrimEnd('\\');
                    }

                    var topology = system.HardwareTopology;
                    if (topology != null)
                    {
                        foreach (EcuInstanceValue ecu in topology.Ecus)
                        {
                            foreach (EcuConfiguration ecuConfig in ecu.EcuConfigurations)
                            {
                                var ecuConfigWorkingDirectory = string.Empty;
                                if ((ecuConfig.IdeProjectConfigData != null) && !string.IsNullOrEmpty(ecuConfig.IdeProjectConfigData.WorkingDirectory))
                                {
                                    ecuConfigWorkingDirectory = ecuConfig.IdeProjectConfigData.WorkingDirectory.Replace("/", "\\").TrimEnd('\\');
                                }

                                // Keys are compared case-sensitively by the dictionary's default
                                // comparer. A system "a" with configuration "b" gives a\b. Two
                                // configurations without a directory in system "a" both give a\
                                // and are reported as colliding.
                                var projectWorkingDirectory = systemWorkingDirectory + "\\" + ecuConfigWorkingDirectory;
                                EcuConfiguration foundConfig;
                                if (wdResultDictionary.TryGetValue(projectWorkingDirectory, out foundConfig))
                                {
                                    // Each further collision adds a message pairing the first
                                    // configuration with the new one, and the stored entry is
                                    // never replaced.
                                    ruleResult.AddMessage(new ValidationRuleWorkingDirectoryMessage(foundConfig, ecuConfig));
                                }
                                else
                                {
                                    wdResultDictionary.Add(projectWorkingDirectory, ecuConfig);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }
            return ruleResult;
        }

        /// <summary>
        /// Yields a SystemValue itself. For a Folder, it yields the folder's SystemValues first,
        /// then those of each child folder, recursively and depth-first. Any other entity yields
        /// nothing.
        /// </summary>
        private static IEnumerable<SystemValue> GetAllSystems(BaseElement entity)
        {
            if (entity is Folder)
            {
                foreach (SystemValue system in ((Folder)entity).SystemValues)
                {
                    yield return system;
                }

                foreach (Folder folder in ((Folder)entity).ChildFolders)
                {
                    foreach (var folderSystem in GetAllSystems(folder))
                    {
                        yield return folderSystem;
                    }
                }
            }
            else if (entity is SystemValue)
            {
                yield return (SystemValue)entity;
            }
        }
    }
}
