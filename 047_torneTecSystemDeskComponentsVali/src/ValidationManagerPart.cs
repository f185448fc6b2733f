/*
 * Runs validation rules over an entity model and reports the outcome to the message browser. Rules
 * are found by reflection in assemblies that reference the rules base, plus Python scripts from
 * chosen folders; they are then configured, sorted and kept in a static collection that every
 * instance shares. Per-(type, level) subsets of that collection are cached and rebuilt whenever
 * the rules are reloaded. ValidateDo drives one run: it loads rules if the procedure needs them,
 * walks the entity through ValidateAllLevels under a progress dialog, and turns the result tree's
 * counts into a summary message. The configuration methods edit, show or save the rule
 * configuration file named in the user settings.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using torneTec.SystemDesk.Components.Foundation;
using torneTec.SystemDesk.Components.ValidationManager.Internal;
using torneTec.SystemDesk.Components.ValidationManager.Messages;
using torneTec.SystemDesk.Components.ValidationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRulesBase;

namespace torneTec.SystemDesk.Components.ValidationManager
{
    /// <summary>
    /// The part of the validation manager that validates: it loads the rules (the [ValidationRule]
    /// classes of the rule libraries and, if asked, the Python rules), applies the rule
    /// configuration file, runs the rules of an entity (and, for a branch, of the entities the
    /// branch rules lead to) and reports the results to the message browser.
    /// </summary>
    public class ValidationManagerPart
    {
        /// <summary>Name part of an assembly that holds validation rules.</summary>
        private const string RuleLibraryNamePattern = "*ValidationRules*.dll";

        /// <summary>Rule subsets: level of the rules run on the entity itself and of the branch rules.</summary>
        private const int EntityRulesLevel = 0;
        private const int BranchRulesLevel = 1;

        /// <summary>
        /// Static, so every instance shares one loaded rule set; null until LoadRules runs and
        /// again after InitPreferenceDialog, and GetRuleSubset then yields empty subsets.
        /// </summary>
        private static ValidationRuleCollection mainRules;
        /// <summary>
        /// Cache of rule subsets keyed by entity type and level; it must be replaced whenever
        /// mainRules changes, or it would keep handing out rules from the old collection.
        /// </summary>
        private static ValidationRuleSubsetDictionary ruleSubsets = new ValidationRuleSubsetDictionary();
        /// <summary>
        /// Number of Python rules accepted by the last LoadAllKnownRules call; LoadRules subtracts
        /// it from the total to report built-in rules.
        /// </summary>
        private static int customRulesCount;

        private readonly ConfigurationManager configurationManager = new ConfigurationManager();
        /// <summary>
        /// Created anew by each ValidateDo and read by ValidateAllLevels; it is null before the
        /// first run, and every progress update is guarded for that.
        /// </summary>
        private ValidationProgress validationProgress;

        /// <summary>The host's preference manager (required port).</summary>
        public IPreference RpPreferenceManager { get; set; }

        /// <summary>The main window of the host; null when there is none (no progress dialog).</summary>
        public Form MainWindow { get; set; }

        #region validation

        /// <summary>
        /// A procedure for the entity with the preferences' configuration file and Python rules.
        /// </summary>
        public ValidateProcedure CreateValidateProcedure(EntityBase rootElement, bool validateBranch)
        {
            // Branch validation follows the caller's flag here, while the internal overload always
            // validates the branch.
            return GetDefaultValidateProcedure(rootElement, GetPreferenceSetting(), validateBranch);
        }

        internal ValidateProcedure GetDefaultValidateProcedure(EntityBase rootElement, Settings settings)
        {
            return GetDefaultValidateProcedure(rootElement, settings, true);
        }

        private ValidateProcedure GetDefaultValidateProcedure(EntityBase rootElement, Settings settings, bool validateBranch)
        {
            // Stays null when no file name is set; otherwise folder and name are joined, e.g.
            // folder "rules" and name "ValidationConfiguration.xml" give "rules" + separator +
            // "ValidationConfiguration.xml".
            string configurationFile = null;
            if (!string.IsNullOrEmpty(settings.RuleConfigurationFileName))
            {
                configurationFile = PathWithDirectorySeparator(settings.RuleConfigurationPathName) + settings.RuleConfigurationFileName;
            }
            // The paths are copied into a new collection, so later edits to the procedure's list
            // do not change the stored settings.
            StringCollection pythonPaths = new StringCollection();
            if (settings.PythonRulesPath != null)
            {
                foreach (string path in settings.PythonRulesPath)
                    pythonPaths.Add(path);
            }
            return new ValidateProcedure(this, rootElement, validateBranch, null, null, configurationFile,
                settings.EnablePythonRules, pythonPaths, true, false, false, false,
                ValidateProcedure.ValidateProcedureType.ValidationManager);
        }

        /// <summary>
        /// Runs a validation procedure: loads the rules if the cached ones don't fit, validates the
        /// root element (and its branch), reports the results and the summary. True when no error
        /// was found.
        /// </summary>
        internal bool ValidateDo(ValidateProcedure procedure)
        {
            // Counters are reset because a procedure object can be run more than once; without
            // this, counts from an earlier run would add up.
            procedure.ResetCounters();
            procedure.UserBreak = false;

            // Rules are loaded only when the procedure has no loaded flag yet; LoadRules sets the
            // flag, so a second run with the same procedure reuses the static rules.
            if (!procedure.RulesLoadedFlag)
            {
                LoadRules(procedure);
            }

            if (procedure.RuleIdsToIgnore != null && procedure.RuleIdsToIgnore.Count > 0)
            {
                MessageBrowserWrapper.Submit(new ValidationIgnoredRulesInfoMessage(procedure.RuleConfigurationFile, JoinIds(procedure.RuleIdsToIgnore)), procedure, false, false);
            }
            if (procedure.RuleIdsToLimitTo != null && procedure.RuleIdsToLimitTo.Count > 0)
            {
                MessageBrowserWrapper.Submit(new ValidationLimitToRulesInfoMessage(procedure.RuleConfigurationFile, JoinIds(procedure.RuleIdsToLimitTo)), procedure, false, false);
            }

            // The list holds at most the root element and is passed only to the summary messages;
            // it is empty when there is no root.
            List<BaseElement> entities = new List<BaseElement>();
            if (procedure.RootElement != null)
                entities.Add(procedure.RootElement);

            validationProgress = new ValidationProgress(MainWindow);
            ValidationResultTree resultTree;
            validationProgress.CreateProgressDialog(procedure);
            try
            {
                // The walk starts at level 0 and branch nesting 0; the progress dialog is closed
                // in finally, so it disappears even if a rule throws.
                resultTree = ValidateAllLevels(procedure, procedure.RootElement, 0, 0);
            }
            finally
            {
                validationProgress.CloseProgressDialog();
            }

            // On a user break no counts are copied and no summary is shown; the run reports
            // failure.
            if (procedure.UserBreak)
            {
                MessageBrowserWrapper.Submit(new ValidationUserBreakMessage(), procedure, true, false);
                return false;
            }

            // Final totals come from the root tree's recursive counts, replacing the partial
            // values ValidateAllLevels wrote during the run.
            procedure.RulesErrorCount = resultTree.ErrorCountRecursive;
            procedure.RulesWarningCount = resultTree.WarningCountRecursive;

            resultTree.DumpRuleResults(procedure, procedure.ValidateBranch);

            int normalCount = procedure.RulesNormalExecutedCount;
            int scriptCount = procedure.RulesScriptExecutedCount;
            bool custom = procedure.ImportCustomRules;
            Core.Messages.SeverityMessage summary;
            // Summary case order: no rule executed at all, then any error, then any warning, then
            // success; each case has a branch and a single-entity message. For example, 0 errors
            // and 2 warnings with 5 rules run gives the warning message.
            if (normalCount + scriptCount == 0)
            {
                summary = procedure.ValidateBranch
                    ? (Core.Messages.SeverityMessage)new ValidationNoRulesFoundBranchMessage(entities, procedure.RulesElementsValidated)
                    : new ValidationNoRulesFoundSingleMessage(entities);
            }
            else if (procedure.RulesErrorCount > 0)
            {
                summary = procedure.ValidateBranch
                    ? (Core.Messages.SeverityMessage)new ValidationErrorFoundBranchMessage(procedure.RulesErrorCount, procedure.RulesWarningCount, entities, normalCount, scriptCount, procedure.RulesElementsValidated, custom)
                    : new ValidationErrorFoundSingleMessage(procedure.RulesErrorCount, procedure.RulesWarningCount, entities, normalCount, scriptCount, custom);
            }
            else if (procedure.RulesWarningCount > 0)
            {
                summary = procedure.ValidateBranch
                    ? (Core.Messages.SeverityMessage)new ValidationFoundBranchWarnMessage(procedure.RulesWarningCount, entities, normalCount, scriptCount, procedure.RulesElementsValidated, custom)
                    : new ValidationWarningFoundSingleMessage(procedure.RulesWarningCount, entities, normalCount, scriptCount, custom);
            }
            else
            {
                summary = procedure.ValidateBranch
                    ? (Core.Messages.SeverityMessage)new ValidationOkBranchMessage(entities, normalCount, scriptCount, procedure.RulesElementsValidated, custom)
                    : new ValidationOkSingleMessage(entities, normalCount, scriptCount, custom);
            }
            // Modality follows the outcome: the error-modal setting applies when errors were
            // found, the OK-modal setting otherwise, including for warnings only or no rules.
            bool modal = procedure.RulesErrorCount > 0 ? procedure.ShowModalErrorMessage : procedure.ShowModalOKMessage;
            MessageBrowserWrapper.Submit(summary, procedure, false, modal);

            // True also when no rules ran, because only the error count is checked.
            return procedure.RulesErrorCount == 0;
        }

        /// <summary>
        /// Validates one entity: runs its rules; for a branch validation then follows the branch
        /// rules, at ValidateIfParentSucceeds only when the entity's own rules found no error.
        /// </summary>
        internal ValidationResultTree ValidateAllLevels(ValidateProcedure procedure, EntityBase entity, int level, int branchNestingLevel)
        {
            ValidationResultTree resultTree = new ValidationResultTree(entity);
            // A null entity, a user break or a cancel in the progress dialog ends this level early
            // with an empty tree, so callers always get a non-null result.
            if (entity == null || procedure.UserBreak || (validationProgress != null && validationProgress.ValidationCanceled(procedure)))
            {
                return resultTree;
            }

            // The element count grows before rules run, so it includes entities whose rules then
            // fail.
            procedure.RulesElementsValidated++;
            if (validationProgress != null)
            {
                // A branch's size is known only as it is followed: the bar's end is the elements reached so far.
                procedure.RulesElementsValidatedMax = Math.Max(procedure.RulesElementsValidatedMax, procedure.RulesElementsValidated);
                validationProgress.ElementsValidatedMax(procedure);
                validationProgress.ElementsValidatedCount(procedure);
            }

            // Counter snapshots around execution are needed because each rule's execute counter is
            // cumulative across entities: a rule at 3 before and 4 after adds 1 to this run.
            ValidationRuleCollection entityRules = GetRuleSubset(entity.GetType(), EntityRulesLevel);
            int[] before = CountExecuted(entityRules);
            entityRules.ExecuteCurrentRules(this, procedure, entity, resultTree, level, branchNestingLevel);
            int[] after = CountExecuted(entityRules);
            procedure.RulesNormalExecutedCount += after[0] - before[0];
            procedure.RulesScriptExecutedCount += after[1] - before[1];
            procedure.RulesCallCount = procedure.RulesNormalExecutedCount + procedure.RulesScriptExecutedCount;

            if (procedure.ValidateBranch && !procedure.UserBreak)
            {
                // Checked after the entity's own rules have written into the tree, so only their
                // errors decide whether the branch is followed.
                bool parentSucceeded = resultTree.ErrorCountRecursive == 0;
                if (procedure.ValidationLevel == ValidationRuleLevel.ValidateAlways || parentSucceeded)
                {
                    ValidationRuleCollection branchRules = GetRuleSubset(entity.GetType(), BranchRulesLevel);
                    // Branch rules get this part and the tree and run one level and one nesting
                    // level deeper.
                    branchRules.ExecuteCurrentRules(this, procedure, entity, resultTree, level + 1, branchNestingLevel + 1);
                }
            }

            if (validationProgress != null)
            {
                // During the walk the progress dialog shows the counts of the current subtree;
                // ValidateDo overwrites them with the root totals afterwards.
                procedure.RulesErrorCount = resultTree.ErrorCountRecursive;
                procedure.RulesWarningCount = resultTree.WarningCountRecursive;
                validationProgress.UpdateStatistics(procedure);
            }
            return resultTree;
        }

        /// <summary>How often the rules ran so far: normal rules, Python rules.</summary>
        private static int[] CountExecuted(ValidationRuleCollection rules)
        {
            int[] counts = new int[2];
            foreach (ValidationRuleBase rule in rules)
            {
                // Rules of other types, such as branch rules, are not counted in either slot.
                if (rule.RuleType == ValidationRuleBase.ValidationRuleType.PythonScript)
                    counts[1] += rule.RuleExecuteCounter;
                else if (rule.RuleType == ValidationRuleBase.ValidationRuleType.Normal)
                    counts[0] += rule.RuleExecuteCounter;
            }
            return counts;
        }

        /// <summary>
        /// The enabled rules of a level whose entity type the given type is or derives from, in
        /// rule order; cached per (type, level).
        /// </summary>
        private static ValidationRuleCollection GetRuleSubset(Type entityType, int level)
        {
            // A subset built once is reused for every entity of the same exact type until
            // LoadRules or InitPreferenceDialog replaces the cache.
            ValidationRuleCollection subset = ruleSubsets[entityType, level];
            if (subset == null)
            {
                subset = new ValidationRuleCollection();
                // With no rules loaded an empty subset is cached, so that type and level find no
                // rules until the cache is replaced.
                if (mainRules != null)
                {
                    foreach (ValidationRuleBase rule in mainRules)
                    {
                        bool isBranch = rule.RuleType == ValidationRuleBase.ValidationRuleType.HierarchyBranch;
                        // IsAssignableFrom lets a rule for a base type also match entities of
                        // derived types; the level test puts non-branch rules in level 0 and only
                        // HierarchyBranch rules in level 1.
                        if (rule.Enabled && rule.EntityType != null && rule.EntityType.IsAssignableFrom(entityType)
                            && isBranch == (level == BranchRulesLevel))
                        {
                            subset.AddRule(rule);
                        }
                    }
                }
                ruleSubsets.Add(entityType, level, subset);
            }
            return subset;
        }

        /// <summary>Entities that are not validated: none but a missing one.</summary>
        internal static bool ExcludeEntity(EntityBase entity)
        {
            return entity == null;
        }

        #endregion

        #region rules

        /// <summary>
        /// Loads every rule the libraries (and, if asked, the Python folders) hold, applies the
        /// procedure's configuration file and clears the rule subsets.
        /// </summary>
        private void LoadRules(ValidateProcedure procedure)
        {
            // Loading order: collect rules, apply the configuration file, sort, then publish to
            // the static field and reset the subset cache.
            MessageBrowserWrapper.Submit(new ValidationInitStartInfoMessage(), procedure, false, false);
            // Python rules are loaded from the procedure's custom rules path only when the
            // procedure asks to import custom rules.
            ValidationRuleCollection rules = LoadAllKnownRules(procedure, procedure.ImportCustomRules ? procedure.CustomRulesPath : null);
            ConfigurationManager.LoadConfig(procedure, rules, procedure.ShowModalErrorMessage);
            rules.SortRules();
            mainRules = rules;
            ruleSubsets = new ValidationRuleSubsetDictionary();
            procedure.RulesLoadedFlag = true;

            // Disabled rules are counted after the configuration was applied, so the init message
            // reflects the configured state.
            int disabled = 0;
            foreach (ValidationRuleBase rule in rules)
            {
                if (!rule.Enabled)
                    disabled++;
            }
            MessageBrowserWrapper.Submit(new ValidationInitDoneInfoMessage(rules.RulesCount - customRulesCount, customRulesCount, disabled), procedure, false, false);
        }

        /// <summary>The rules of all libraries with their default configuration.</summary>
        internal ValidationRuleCollection GetAllKnownRules()
        {
            // With no procedure and no Python paths, only library rules are returned, and load
            // errors are submitted without a procedure.
            ValidationRuleCollection rules = LoadAllKnownRules(null, null);
            // Each rule's enabled state is reset to its default, so the returned set ignores any
            // configuration file; the static rule set is not changed.
            foreach (ValidationRuleBase rule in rules)
                rule.Enabled = rule.EnabledForDefaultConfiguration;
            rules.SortRules();
            return rules;
        }

        private static ValidationRuleCollection LoadAllKnownRules(ValidateProcedure procedure, StringCollection pythonPaths)
        {
            ValidationRuleCollection rules = new ValidationRuleCollection();
            foreach (Assembly library in FindRuleLibraries())
            {
                ValidateProcedure.AddRuleLibraryName(library.GetName().Name);
                Type[] types;
                // If some types of a library cannot be loaded, the ones that did load are still
                // searched for rules instead of skipping the whole library.
                try
                {
                    types = library.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = Array.FindAll(ex.Types, t => t != null);
                }
                foreach (Type type in types)
                {
                    if (type.IsAbstract || !typeof(ValidationRuleBase).IsAssignableFrom(type))
                        continue;
                    // A class can carry several rule attributes, and each one creates a separate
                    // rule object with its own id and entity type.
                    foreach (ValidationRuleAttribute attribute in type.GetCustomAttributes(typeof(ValidationRuleAttribute), false))
                    {
                        AddRule(rules, procedure, CreateRule(type, attribute));
                    }
                }
            }

            // Reset before the Python folders are read, so the count describes only this load;
            // missing folders are skipped silently.
            customRulesCount = 0;
            if (pythonPaths != null)
            {
                foreach (string path in pythonPaths)
                {
                    if (!Directory.Exists(path))
                        continue;
                    foreach (string file in Directory.GetFiles(path, "*.py"))
                    {
                        foreach (ValidationRulePythonScript rule in ValidationRulePythonScript.Load(file, CreateCustomRuleMessage))
                        {
                            // Only rules the collection accepted are counted as custom rules.
                            if (AddRule(rules, procedure, rule))
                                customRulesCount++;
                        }
                    }
                }
            }
            return rules;
        }

        private static bool AddRule(ValidationRuleCollection rules, ValidateProcedure procedure, ValidationRuleBase rule)
        {
            // Null rules, from classes without a suitable constructor, are dropped; a rule the
            // collection refuses with an ArgumentException is reported as an initialization error
            // and the load continues.
            if (rule == null)
                return false;
            try
            {
                rules.AddRule(rule);
                return true;
            }
            catch (ArgumentException ex)
            {
                MessageBrowserWrapper.Submit(new ValidationManagerInitializationErrorMessage(ex.Message), procedure, false, false);
                return false;
            }
        }

        /// <summary>A rule object of the class for the (id, entity type) of its attribute.</summary>
        private static ValidationRuleBase CreateRule(Type type, ValidationRuleAttribute attribute)
        {
            // The rule class must have a constructor taking (string, Type), public or not;
            // otherwise no rule is created for that attribute.
            ConstructorInfo constructor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(string), typeof(Type) }, null);
            if (constructor == null)
                return null;
            return (ValidationRuleBase)constructor.Invoke(new object[] { attribute.RuleId, attribute.EntityType });
        }

        /// <summary>
        /// The assemblies holding rules: those loaded that refer to the rules base, and the rule
        /// libraries in the application folder.
        /// </summary>
        private static List<Assembly> FindRuleLibraries()
        {
            List<Assembly> libraries = new List<Assembly>();
            string baseName = typeof(ValidationRuleBase).Assembly.GetName().Name;
            string root = EnvironmentManager.ApplicationRoot;
            // Matching files in the application root are loaded first, so they are already in the
            // app domain when the loop below scans loaded assemblies; files that fail to load are
            // ignored.
            if (Directory.Exists(root))
            {
                foreach (string file in Directory.GetFiles(root, RuleLibraryNamePattern))
                {
                    try
                    {
                        Assembly.LoadFrom(file);
                    }
                    catch (Exception)
                    {
                        // not a loadable library: no rules from it
                    }
                }
            }
            // An assembly counts as a rule library when it references the rules base assembly by
            // simple name; dynamic assemblies are skipped, and Contains keeps each one once.
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic)
                    continue;
                foreach (AssemblyName reference in assembly.GetReferencedAssemblies())
                {
                    if (reference.Name == baseName)
                    {
                        if (!libraries.Contains(assembly))
                            libraries.Add(assembly);
                        break;
                    }
                }
            }
            return libraries;
        }

        /// <summary>The message of a Python rule's finding, by the rule's severity.</summary>
        private static Common.MessageHandler.BaseMessage CreateCustomRuleMessage(BaseElement entity, ValidationRuleSeverity severity, string text)
        {
            // Info, Warning and SevereError get their own message types; every other severity
            // falls to the error message.
            switch (severity)
            {
                case ValidationRuleSeverity.Info:
                    return new ValidationCustomRuleInformationMessage(entity, text);
                case ValidationRuleSeverity.Warning:
                    return new ValidationCustomRuleWarningMessage(entity, text);
                case ValidationRuleSeverity.SevereError:
                    return new ValidationCustomRuleSevereErrorMessage(entity, text);
                default:
                    return new ValidationCustomRuleErrorMessage(entity, text);
            }
        }

        #endregion

        #region configurations

        /// <summary>Opens the configuration editor on the procedure's configuration file.</summary>
        internal bool EditConfig(ValidateProcedure procedure)
        {
            ConfigurationEditorWindow window = new ConfigurationEditorWindow(configurationManager, GetAllKnownRules(), procedure.RuleConfigurationFile);
            bool changed = window.ShowEditor();
            if (changed)
            {
                // After a change the procedure is marked to reload its rules so the edited
                // configuration takes effect.
                procedure.ForceRulesReload = true;
            }
            return changed;
        }

        /// <summary>Shows the procedure's configuration file (or the default configuration) as HTML.</summary>
        internal void ShowConfig(ValidateProcedure procedure)
        {
            // The default configuration is shown when no file is named or the named file does not
            // exist.
            bool showDefault = string.IsNullOrEmpty(procedure.RuleConfigurationFile) || !File.Exists(procedure.RuleConfigurationFile);
            ConfigurationXMLHelper.ShowConfig(procedure.RuleConfigurationFile, showDefault);
        }

        /// <summary>Writes the default configuration to the file the preferences name.</summary>
        internal void SaveDefaultConfigFromPreferenceDialog()
        {
            Settings settings = GetPreferenceSetting();
            // The target path is built even when the file name is empty; save failures are
            // reported to the message browser with the exception chain instead of being thrown.
            string file = PathWithDirectorySeparator(settings.RuleConfigurationPathName) + settings.RuleConfigurationFileName;
            try
            {
                ConfigurationXMLHelper.GetXMLConfigurationDocument(GetAllKnownRules(), true).Save(file);
            }
            catch (Exception ex)
            {
                MessageBrowserWrapper.Submit(new ValidationManagerFileAccessErrorMessage(Resources.InitSaveConfigurationErrorMessage, file, string.Empty, true), GetExceptionText(ex), null, false, true);
            }
        }

        /// <summary>Puts the preference page into the host's preference dialog.</summary>
        internal void InitPreferenceDialog()
        {
            // The static rule set and its subset cache are cleared here, so the next validation
            // loads the rules again.
            ValidateProcedure.AddRuleLibraryName(typeof(ValidationManagerPart).Assembly.GetName().Name);
            mainRules = null;
            ruleSubsets = new ValidationRuleSubsetDictionary();
            // The page is added only when the preference manager and its tree list are present.
            if (RpPreferenceManager != null && RpPreferenceManager.TreeNodeList != null)
            {
                PreferenceUserControl page = new PreferenceUserControl(this, new List<string>());
                RpPreferenceManager.TreeNodeList.Add(RpPreferenceManager.TreeNodeList.CreateTreeNode(Resources.SystemDeskComponentName, Resources.PreferenceDialogTitle, page));
            }
        }

        internal static Settings GetPreferenceSetting()
        {
            return Settings.Default;
        }

        #endregion

        #region helpers

        /// <summary>The path with one directory separator at its end ("" stays "").</summary>
        internal static string PathWithDirectorySeparator(string path)
        {
            // Only a missing end separator is added, e.g. "rules" gives "rules" plus the platform
            // separator, while a path already ending in either separator is returned unchanged.
            if (string.IsNullOrEmpty(path))
                return string.Empty;
            if (path.EndsWith(Path.DirectorySeparatorChar.ToString()) || path.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                return path;
            return path + Path.DirectorySeparatorChar;
        }

        /// <summary>The message of the exception and of its inner exceptions, one a line.</summary>
        internal static string GetExceptionText(Exception exception)
        {
            StringBuilder text = new StringBuilder();
            // Walks the InnerException chain from the outer exception inward, e.g. an IOException
            // wrapping an UnauthorizedAccessException gives two lines, "IOException: …" then
            // "UnauthorizedAccessException: …".
            for (Exception current = exception; current != null; current = current.InnerException)
            {
                if (text.Length > 0)
                    text.AppendLine();
                text.Append(current.GetType().Name).Append(": ").Append(current.Message);
            }
            return text.ToString();
        }

        private static string JoinIds(StringCollection ids)
        {
            // Copies the collection to an array for string.Join, e.g. ids "R1" and "R2" give "R1,
            // R2".
            string[] array = new string[ids.Count];
            ids.CopyTo(array, 0);
            return string.Join(", ", array);
        }

        #endregion
    }
}
