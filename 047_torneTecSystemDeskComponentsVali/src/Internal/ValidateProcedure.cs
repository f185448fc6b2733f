using System;
using System.Collections.Specialized;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components.ValidationManager.Properties;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Components.ValidationManager.Messages;
using torneTec.SystemDesk.Components.Foundation;
using System.Windows.Forms;
using torneTec.SystemDesk.Components.ValidationManager;

namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
    /// <summary>
    /// Describes one validation run: which element to start from, which rules to use, how to
    /// report, and the counters the run fills in. The static fields form one rule-loading cache
    /// shared by every instance.
    /// </summary>
    public partial class ValidateProcedure : IValidateProcedure
    {
        public enum ValidateProcedureType
        {
            ValidationManager, Automation, DialogManager, UnitTest, Simulation
        }

        private ValidateProcedureType procedureType;

        /// <summary>
        /// A snapshot of the inputs from the last successful rule load. RulesLoadedFlag compares
        /// against it to decide whether the rules loaded before can be reused.
        /// </summary>
        private static string lastRuleConfigurationFile = null;
        private static bool? lastImportCustomRules = null;
        private static StringCollection lastCustomRulesPath = null;
        private static StringCollection lastRuleLibraryNames = new StringCollection();

        private static bool rulesLoadedFlag = false;
        /// <summary>
        /// Library names are added while rules load. They are part of the cache key, so a newly
        /// added library makes the cache stale.
        /// </summary>
        private static StringCollection ruleLibraryNames = new StringCollection();

        private ValidationManagerPart validationManagerPart;
        private EntityBase rootElement;
        private ValidationRuleLevel validationLevel;
        private string ruleConfigurationFile;
        private bool importCustomRules;
        private StringCollection customRulesPath;
        private StringCollection ruleIdsToIgnore;
        private StringCollection ruleIdsToLimitTo;
        private bool forceRulesReload;
        private EntityMessageContainer errorMessages;
        private bool showModalOKMessage;
        private bool showModalErrorMessage;
        private bool createNewMessageRootContext;
        private bool silentMode;
        private int rulesNormalExecuteCounter;
        private int rulesScriptExecuteCounter;
        private int rulesBranchFollowedCounter;
        private int rulesElementsValidated;

        #region internal members

        /// <summary>
        /// The collections are stored as given, not copied. A later change made by the caller is
        /// seen by this procedure.
        /// </summary>
        public ValidateProcedure(ValidationManagerPart validationManagerPart, EntityBase rootElement, bool validateBranch, StringCollection ruleIdsToIgnore,
            StringCollection ruleIdsToLimitTo, string ruleConfigurationFile, bool importCustomRules,
            StringCollection customRulesPath, bool createNewMessageRootContext, bool showModalOKMessage,
            bool showModalErrorMessage, bool silentMode, ValidateProcedureType procedureType)
        {
            this.validationManagerPart = validationManagerPart;

            this.RootElement = rootElement;
            this.ValidateBranch = validateBranch;
            this.RuleIdsToIgnore = ruleIdsToIgnore;
            this.RuleIdsToLimitTo = ruleIdsToLimitTo;
            this.RuleConfigurationFile = ruleConfigurationFile;
            this.ImportCustomRules = importCustomRules;
            this.CustomRulesPath = customRulesPath;
            this.ShowModalOKMessage = showModalOKMessage;
            this.ShowModalErrorMessage = showModalErrorMessage;
            this.CreateNewMessageRootContext = createNewMessageRootContext;
            this.SilentMode = silentMode;
            this.procedureType = procedureType;

            errorMessages = new EntityMessageContainer();
            // A new procedure reuses cached rules whenever its inputs match the snapshot.
            ForceRulesReload = false;
        }

        /// <summary>
        /// Creates a new message container instead of emptying the old one, so a reference taken
        /// from ErrorMessages earlier keeps the previous results.
        /// </summary>
        internal void ResetCounters()
        {
            this.RulesNormalExecutedCount = 0;
            this.RulesBranchFollowedCount = 0;
            this.RulesElementsValidated = 0;
            this.RulesScriptExecutedCount = 0;

            this.errorMessages = new EntityMessageContainer();
        }

        internal ValidateProcedureType ProcedureType
        {
            get { return procedureType; }
            set { procedureType = value; }
        }

        /// <summary>
        /// Creates the collection if it is missing and ignores names already present, so each
        /// library appears once.
        /// </summary>
        internal static void AddRuleLibraryName(string libraryName)
        {
            if (ValidateProcedure.ruleLibraryNames == null)
                ValidateProcedure.ruleLibraryNames = new StringCollection();

            if (!ValidateProcedure.ruleLibraryNames.Contains(libraryName))
                ValidateProcedure.ruleLibraryNames.Add(libraryName);
        }

        internal static StringCollection RuleLibraryNames
        {
            get { return ValidateProcedure.ruleLibraryNames; }
        }

        /// <summary>
        /// True only when the rules loaded before still fit this procedure. The getter has a side
        /// effect: a mismatch also clears the shared flag, so every later procedure reloads too.
        /// </summary>
        internal bool RulesLoadedFlag
        {
            get
            {
                if (forceRulesReload)
                    return false;

                if (ValidateProcedure.rulesLoadedFlag == false)
                    return false;

                if (lastRuleConfigurationFile == null || lastImportCustomRules.HasValue == false ||
                    lastImportCustomRules.HasValue == false || ValidateProcedure.ruleLibraryNames == null)
                {
                    ValidateProcedure.rulesLoadedFlag = false;
                    return false;
                }

                // The path lists and library lists are compared as sets, ignoring order. A null
                // CustomRulesPath never counts as equal, so the cached rules are not reused then.
                if (this.RuleConfigurationFile != lastRuleConfigurationFile ||
                    this.ImportCustomRules != lastImportCustomRules.Value ||
                    colCompareStrings(this.CustomRulesPath, lastCustomRulesPath) == false ||
                    colCompareStrings(ValidateProcedure.ruleLibraryNames, lastRuleLibraryNames) == false)
                {
                    ValidateProcedure.rulesLoadedFlag = false;
                    return false;
                }

                return ValidateProcedure.rulesLoadedFlag;
            }
            // Setting false only clears the flag. Setting true records the current inputs as the
            // new snapshot and clears ForceRulesReload.
            set
            {
                ValidateProcedure.rulesLoadedFlag = value;
                if (value)
                {
                    this.forceRulesReload = false;
                    lastRuleConfigurationFile = this.RuleConfigurationFile;
                    lastImportCustomRules = this.ImportCustomRules;
                    // Copies are stored, so a caller that later edits its own collections does not
                    // silently change the snapshot.
                    lastCustomRulesPath = colCloneStrings(this.CustomRulesPath);
                    lastRuleLibraryNames = colCloneStrings(ValidateProcedure.ruleLibraryNames);
                }
            }
        }

        #endregion

        #region public members

        #region public properties

        /// <summary>
        /// Forces the validation procedure to reload the validation rules from files instead of using internal cache.
        /// If true, files are reloaded.
        /// </summary>
        public bool ForceRulesReload
        {
            get { return this.forceRulesReload; }
            set { this.forceRulesReload = value; }
        }

        internal ValidationRuleLevel ValidationLevel
        {
            get { return this.validationLevel; }
        }

        /// <summary>
        /// Gets or setsthe validation level of the procedure. If true, all sub entities can be validated independent
        /// from the rules that check their parent entities.
        /// </summary>
        public bool ValidateBranch
        {
            // There are only two levels. Any level other than ValidateAlways reads as false.
            get { return this.validationLevel == ValidationRuleLevel.ValidateAlways; }
            set
            {
                if (value)
                    this.validationLevel = ValidationRuleLevel.ValidateAlways;
                else
                    this.validationLevel = ValidationRuleLevel.ValidateIfParentSucceeds;
            }
        }

        /// <summary>
        /// Gets or sets the name of the validation rule configuration file e.g. "c:\SystemDesk\ValidationConfig.xml"
        /// </summary>
        public string RuleConfigurationFile
        {
            get { return this.ruleConfigurationFile; }
            set { this.ruleConfigurationFile = value; }
        }

        /// <summary>
        /// Gets or sets a value determining if custom validation rules should be imported.
        /// </summary>
        public bool ImportCustomRules
        {
            get { return this.importCustomRules; }
            set { this.importCustomRules = value; }
        }

        /// <summary>
        /// Gets or sets the paths of the custom validation rules.
        /// </summary>
        public StringCollection CustomRulesPath
        {
            get { return this.customRulesPath; }
            set { this.customRulesPath = value; }
        }

        /// <summary>
        /// Gets or sets the ids of all rules that should not be validated.
        /// </summary>
        public StringCollection RuleIdsToIgnore
        {
            get { return this.ruleIdsToIgnore; }
            set { this.ruleIdsToIgnore = value; }
        }

        /// <summary>
        /// Gets or sets the ids of all rules that should be validated.
        /// </summary>
        public StringCollection RuleIdsToLimitTo
        {
            get { return this.ruleIdsToLimitTo; }
            set { this.ruleIdsToLimitTo = value; }
        }

        /// <summary>
        /// Gets or sets the root element of the validation procedure. Validation procedure will start here.
        /// </summary>
        public EntityBase RootElement
        {
            get { return this.rootElement; }
            set { this.rootElement = value; }
        }

        /// <summary>
        /// Gets the collected messages from the last validation.
        /// </summary>
        public EntityMessageContainer ErrorMessages
        {
            get { return this.errorMessages; }
        }

        /// <summary>
        /// Gets or sets a value determining if the modal dialog for an ok message should be shown.
        /// </summary>
        public bool ShowModalOKMessage
        {
            get { return this.showModalOKMessage; }
            set { this.showModalOKMessage = value; }
        }

        /// <summary>
        /// Gets or sets a value determining of the modal dialog for an error message should be shown.
        /// </summary>
        public bool ShowModalErrorMessage
        {
            get { return this.showModalErrorMessage; }
            set { this.showModalErrorMessage = value; }
        }

        /// <summary>
        /// Gets or sets a value deteriming if a new message context root should be created. If not set the 
        /// validation messages are put under the last message context root.
        /// </summary>
        public bool CreateNewMessageRootContext
        {
            get { return this.createNewMessageRootContext; }
            set { this.createNewMessageRootContext = value; }
        }

        /// <summary>
        /// Gets or sets a value determining if the validation rules should be executed in silent mode, i.e. no
        /// user interface operation will be executed or shown during validation (no user interactions).
        /// </summary>
        public bool SilentMode
        {
            get { return this.silentMode; }
            set { this.silentMode = value; }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Starts the validation operation.
        /// </summary>
        /// <returns>True is validation was successfull, otherwise false.</returns>
        public bool Do()
        {
            // The validation itself runs in the part. This object only carries the inputs and
            // collects the results.
            return this.validationManagerPart.ValidateDo(this);
        }
        #endregion

        #endregion

        #region private members

        #region private methods
        /// <summary>
        /// Returns false if either collection is null or if the counts differ. Otherwise it checks
        /// that each string is contained in the other collection, in both directions, so {"a","b"}
        /// equals {"b","a"}.
        /// </summary>
        private static bool colCompareStrings(StringCollection one, StringCollection two)
        {
            bool ret = true;
            if (one == null || two == null)
                ret = false;
            else if (one.Count != two.Count)
                ret = false;
            else
            {
                foreach (string s in one)
                {
                    if (two.Contains(s) == false)
                    {
                        ret = false;
                        break;
                    }
                }
                foreach (string s in two)
                {
                    if (one.Contains(s) == false)
                    {
                        ret = false;
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// A null source gives an empty collection, never null.
        /// </summary>
        private static StringCollection colCloneStrings(StringCollection source)
        {
            StringCollection clone = new StringCollection();
            if (source != null)
            {
                foreach (string s in source)
                {
                    clone.Add(s);
                }
            }
            return clone;
        }
        #endregion

        #endregion

        /// <summary>
        /// These counters are written from outside while a run executes, and ResetCounters sets
        /// them back to zero.
        /// </summary>
        public int RulesNormalExecutedCount
        {
            get { return rulesNormalExecuteCounter; }
            set { rulesNormalExecuteCounter = value; }
        }

        public int RulesBranchFollowedCount
        {
            get { return rulesBranchFollowedCounter; }
            set { rulesBranchFollowedCounter = value; }
        }

        public int RulesElementsValidated
        {
            get { return rulesElementsValidated; }
            set { rulesElementsValidated = value; }
        }

        public int RulesScriptExecutedCount
        {
            get { return rulesScriptExecuteCounter; }
            set { rulesScriptExecuteCounter = value; }
        }
    }
}
