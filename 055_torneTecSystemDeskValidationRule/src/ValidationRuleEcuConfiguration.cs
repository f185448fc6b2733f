/*
 * Reports ECU configurations that hold more than one module configuration of type Com, NvM, Os,
 * Dem or Rte. Execute groups the configuration's modules by the last path segment of their
 * definition reference and counts each group in a nested helper. It then adds one message for each
 * listed type whose count is above one. That message carries the definition reference of the first
 * module seen for the type. Entities that are not EcuConfiguration, or that have no module list,
 * raise an internal error exception.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>Class for the rule ValidationRuleEcuConfiguration</summary>
    public class ValidationRuleEcuConfiguration : ValidationRuleNormalBase
    {
        /// <summary>
        /// Constructor of ValidationRuleEcuConfiguration.
        /// </summary>
        /// <param name="ruleId">rule ID defined in a dictionary for rules.</param>
        /// <param name="entityType">Type of the entity to be checked.</param>
        /// <param name="validationOptions">Options of the validation check.</param>
        /// <param name="severity">Rule severity.</param>
        public ValidationRuleEcuConfiguration(
            string ruleId,
            System.Type entityType,
            ValidationOptions validationOptions,
            ValidationRuleSeverity severity)
            : base(
                ruleId,
                entityType,
                validationOptions,
                severity,
                RulesEntities.EcuConfigurations.EcuConfigurationsRulesResource.RuleDescriptionEcuConfiguration){}

        /// <summary>Execute the (implemented) rule for the entity.</summary>
        /// <param name="entity">Entity of the tested project.</param>
        /// <returns>Collection of result messages.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            var result = new ValidationRuleResult();

            EcuConfiguration ecuConfiguration = entity as EcuConfiguration;
            if ((ecuConfiguration != null) && (ecuConfiguration.Modules != null))
            {
                var moduleConfigurations = ecuConfiguration.Modules;
                // Only these module types are reported when repeated; the match against the last
                // path segment is exact and case-sensitive, so "com" would not count as "Com".
                var checkableModuleConfigurations = new List<string>() { "Com", "NvM", "Os", "Dem", "Rte" };

                // build a dict with module count infos
                var moduleInfoDict = new Dictionary<string, ModuleInfo>();
                ModuleInfo moduleInfo;
                foreach (var moduleConfig in moduleConfigurations)
                {
                    // For example, "/AUTOSAR/EcucDefs/Com" gives the key "Com"; modules with
                    // different paths but the same last segment share one entry.
                    var moduleType = ModuleInfo.GetModuleType(moduleConfig.DefinitionReference);
                    if (moduleInfoDict.ContainsKey(moduleType))
                    {
                        moduleInfoDict[moduleType].Count++;
                    }
                    else
                    {
                        // Only the first module of each type creates the entry, so its definition
                        // reference is the one later reported.
                        moduleInfo = ModuleInfo.CreateNew(moduleConfig.DefinitionReference);
                        moduleInfoDict.Add(moduleType, moduleInfo);
                    }
                }

                // check counts
                foreach (var moduleCount in moduleInfoDict)
                {
                    // Each type gets one message however many duplicates it has, so three Com
                    // modules yield a single message.
                    if (checkableModuleConfigurations.Contains(moduleCount.Key) && moduleCount.Value.Count > 1)
                        result.AddMessage(new ValidationRuleEcuConfigurationModuleConfigurationOnceOnlyMessage(RuleName, entity, moduleCount.Value.DefinitionReference));
                }
            }
            else
            {
                // Reached both for a wrong entity type and for an EcuConfiguration whose Modules
                // is null.
                throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return result;
        }

        private class ModuleInfo
        {
            private int count = 0;
            private string definitionReference = string.Empty;

            #region Constructors

            /// <summary>
            /// Private, so entries can only be built through CreateNew, which starts the count at
            /// one.
            /// </summary>
            private ModuleInfo(){}

            #endregion 

            #region Static methods

            public static string GetModuleType(string definitionReference)
            {
                // With no '/', LastIndexOf returns -1 and the whole string is returned; the
                // reference must not be null.
                return definitionReference.Substring(definitionReference.LastIndexOf('/') + 1);
            }

            #endregion

            #region Properties

            public int Count
            {
                get { return count; }
                set { count = value; }
            }
            public string DefinitionReference
            {
                get { return definitionReference; }
                private set
                {
                    // Removes a single leading slash only, so "/AUTOSAR/Com" is stored as
                    // "AUTOSAR/Com" while "//X" keeps one slash.
                    definitionReference = (value.StartsWith("/") ? value.Remove(0, 1) : value);
                    string[] tokens = definitionReference.Split(new char[] { '/' });
                    if (tokens != null)
                        tokens.Length.Equals(2);
                }
            }

            #endregion

            public static ModuleInfo CreateNew(string definitionReference)
            {
                // The object initializer runs the private setter, so the stored reference is
                // normalized; the count starts at one for this first occurrence.
                return new ModuleInfo() { DefinitionReference = definitionReference, count = 1 };
            }
        }
    }
}
