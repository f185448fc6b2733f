/*
 * Drives the validation manager end to end. Each test builds a ValidateProcedure over a data type
 * entity with a limit list of rule ids and, optionally, a configuration file, then runs Do and
 * reads the procedure's counters. R1 and R2 come from the example's rule library, T047B is the
 * branch rule defined at the end of this file, and P047 is a Python rule written at run time.
 * Configuration files, the ignore list and branch following each change which rules run and on
 * which elements. In these tests, Do returned false only in the runs where a rule ended in an
 * internal error.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using torneTec.Common.MessageHandler;
using torneTec.Examples;
using torneTec.SystemDesk.Components.ValidationManager;
using torneTec.SystemDesk.Components.ValidationManager.Internal;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ValidationRulesBase;
using Xunit;

namespace torneTec.Tests.P047
{
    public class ValidationManagerTests
    {
        private static ValidationManagerPart CreatePart()
        {
            // the example's rule library (R1, R2) takes part in the rule loading
            GC.KeepAlive(typeof(Part047WarningRule));
            // the schema that ships beside the part; other tests move the installation folder
            EnvironmentManager.XmlSchemaRoot = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XmlSchemas");
            var component = new ValidationManagerComponent();
            component.ConnectProvided();
            component.ConnectRequired();
            // Both the provided and required sides of the component are connected before the part
            // is fetched from its provided service.
            return (ValidationManagerPart)component.PpValidationManager.GetService(typeof(ValidationManagerPart));
        }

        private static ValidateProcedure Procedure(EntityBase root, bool branch, string configuration, params string[] ruleIds)
        {
            var limit = new StringCollection();
            limit.AddRange(ruleIds);
            // The limit list restricts the run to the given rule ids. The other arguments are the
            // same for every test.
            var procedure = new ValidateProcedure(CreatePart(), root, branch, null, limit, configuration, false, null,
                true, false, false, true, ValidateProcedure.ValidateProcedureType.UnitTest);
            // Forcing a reload means each procedure reads its own configuration file and rule set.
            procedure.ForceRulesReload = true;
            return procedure;
        }

        private static DataTypeValue DataType(string name)
        {
            // The cast on null selects the ValueElement overload of the constructor.
            return new DataTypeValue(name, (ValueElement)null);
        }

        /// <summary>
        /// Writes a one-rule configuration to a unique temp path. Without an explicit version it
        /// uses the running application version, which the manager accepts.
        /// </summary>
        private static string Config(string ruleId, bool enabled, string version = null)
        {
            string path = Path.Combine(Path.GetTempPath(), "p047_" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><SystemDeskValidation><Config><Version>"
                + (version ?? EnvironmentManager.ApplicationVersion) + "</Version></Config><Rule><ID>" + ruleId
                + "</ID><Severity>Warning</Severity><Enabled>" + (enabled ? "true" : "false") + "</Enabled></Rule></SystemDeskValidation>");
            return path;
        }

        [Fact]
        public void Validate_WarningRuleAndThrowingRule_GiveOneWarningAndOneInternalError()
        {
            // R1 gives a warning and R2 throws, and both count as normally executed. The thrown
            // exception becomes the single error message, whose first parameter names R2.
            var procedure = Procedure(DataType("Speed"), false, null, "R1", "R2");

            Assert.False(procedure.Do());

            Assert.Equal(1, procedure.RulesWarningCount);
            Assert.Equal(1, procedure.RulesErrorCount);
            Assert.Equal(2, procedure.RulesNormalExecutedCount);
            var error = procedure.ErrorMessages.Messages.Single(m => m.Severity == torneTec.Common.MessageHandler.Severity.Error);
            Assert.Contains("R2", error.Parameters[0].Value.ToString());
        }

        [Fact]
        public void Configuration_WithR1Disabled_RunsOnlyR2()
        {
            // With R1 disabled by the file, only R2 runs. That gives no warning, one error and one
            // normal execution.
            var procedure = Procedure(DataType("Speed"), false, Config("R1", false), "R1", "R2");

            procedure.Do();

            Assert.Equal(0, procedure.RulesWarningCount);
            Assert.Equal(1, procedure.RulesErrorCount);
            Assert.Equal(1, procedure.RulesNormalExecutedCount);
        }

        [Fact]
        public void Configuration_OfAnotherVersion_IsRejectedAndRulesKeepTheirDefault()
        {
            var procedure = Procedure(DataType("Speed"), false, Config("R1", false, "0.0.0.1"), "R1");

            procedure.Do();

            Assert.Equal(1, procedure.RulesWarningCount);
        }

        [Fact]
        public void ExecuteRules_IgnoreListWinsOverLimitList()
        {
            var procedure = Procedure(DataType("Speed"), false, null, "R1", "R2");
            // R2 is in both lists and ignoring it wins, so only R1 runs. Do succeeds because no
            // error remains.
            procedure.RuleIdsToIgnore = new StringCollection { "R2" };

            Assert.True(procedure.Do());

            Assert.Equal(1, procedure.RulesWarningCount);
            Assert.Equal(1, procedure.RulesNormalExecutedCount);
        }

        [Fact]
        public void ExecuteBranch_FollowsTheChildrenOfTheBranchRule()
        {
            var root = DataType("Root");
            // The children are registered in the static dictionary that BranchToChildren reads.
            BranchToChildren.Children[root] = new List<EntityBase> { DataType("A"), DataType("B") };
            var procedure = Procedure(root, true, null, "R1", "T047B");

            procedure.Do();

            // Root plus its two children make three validated elements. The branch is followed
            // once per child, two times in all, and R1 warns on each of the three elements.
            Assert.Equal(3, procedure.RulesElementsValidated);
            Assert.Equal(2, procedure.RulesBranchFollowedCount);
            Assert.Equal(3, procedure.RulesWarningCount);
        }

        [Fact]
        public void ConfigurationEditor_RuleSwitchedOffAndSaved_IsDisabledByTheFile()
        {
            string file = Config("R1", true);

            // The returned rows record what the editor shows; the last row reports whether the
            // configuration changed.
            var rows = Part047.EditConfiguration(CreatePart(), file, "R1");

            Assert.Contains("editor: R1 warning  disabled", rows);
            Assert.Equal("changed: True", rows.Last());
            var procedure = Procedure(DataType("Speed"), false, file, "R1");
            // Running R1 against the saved file executes nothing, which shows the disabled state
            // was written to disk.
            Assert.True(procedure.Do());
            Assert.Equal(0, procedure.RulesNormalExecutedCount);
        }

        [Fact]
        public void BranchValidation_WithTheHostsMainWindow_DisablesItWhileTheProgressDialogShows()
        {
            var part = CreatePart();
            var procedure = new ValidateProcedure(part, DataType("Speed"), true, null, new StringCollection { "R1", "R1B" }, null,
                false, null, true, false, false, true, ValidateProcedure.ValidateProcedureType.UnitTest);
            var mainWindowEnabled = new List<bool>();

            Assert.True(Part047.ValidateWithMainWindow(part, procedure, mainWindowEnabled));

            // The recorded states show the main window switched off while validation ran and back
            // on afterwards.
            Assert.Equal(new[] { false, true }, mainWindowEnabled);
            Assert.Equal(1, procedure.RulesWarningCount);
        }

        [Fact]
        public void PreferencePage_InTheHostsPreferenceDialog_ShowsTheSettingsAndReportsAChange()
        {
            var rows = Part047.ShowPreferences();

            Assert.Equal("page:          Validation Manager / Validation", rows[0]);
            Assert.Contains("configuration: ValidationConfiguration.xml", rows);
            Assert.Equal("modified:      True", rows.Last());
        }

        [Fact]
        public void ConfigurationManager_AddActivateDeactivateRemove()
        {
            var manager = new ConfigurationManager();
            manager.AddConfiguration("a.xml", false);
            manager.AddConfiguration("b.xml", false);
            // Neither the duplicate a.xml nor the empty path is added, which leaves a.xml and
            // b.xml.
            manager.AddConfiguration("a.xml", false);
            manager.AddConfiguration("", false);
            Assert.Equal(new[] { "a.xml", "b.xml" }, manager.ConfigurationFiles.Select(c => c.Path));

            manager.SetActiveConfiguration(manager.GetConfiguration("a.xml"));
            // Activating b.xml deactivates a.xml, so only b.xml ends up active.
            manager.SetActiveConfiguration(manager.GetConfiguration(1));
            Assert.Equal("b.xml", manager.GetActiveConfiguration().Path);
            Assert.False(manager.GetConfiguration("a.xml").Active);

            manager.SetInactiveConfiguration(manager.GetConfiguration("b.xml"));
            // With no configuration active, GetActiveConfiguration still returns a configuration
            // object, and its path is empty.
            Assert.Equal("", manager.GetActiveConfiguration().Path);

            manager.RemoveConfiguration(0);
            // After index 0 is removed, b.xml moves to index 0. Index 1, now past the end, yields
            // a configuration whose path is Nothing.
            Assert.Equal("b.xml", manager.GetConfiguration(0).Path);
            Assert.Equal("Nothing", manager.GetConfiguration(1).Path);
        }

        [Fact]
        public void PythonRule_RunsWhenCustomRulesAreImported()
        {
            string folder = Path.Combine(Path.GetTempPath(), "p047_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The script defines one rule class, with id P047, for DataTypeValue entities. It
            // returns a single text naming the entity.
            File.WriteAllText(Path.Combine(folder, "naming.py"),
                "class ValidationRuleNamed(object):\n    RuleId = 'P047'\n    Severity = 'Warning'\n    EntityType = 'DataTypeValue'\n"
                + "    def Execute(self, entity):\n        return ['named ' + entity.Name]\n");
            var procedure = Procedure(DataType("Speed"), false, null, "P047");
            procedure.ImportCustomRules = true;
            procedure.CustomRulesPath = new StringCollection { folder };

            procedure.Do();

            // The Python rule counts as a script execution, and its returned text becomes the one
            // warning.
            Assert.Equal(1, procedure.RulesScriptExecutedCount);
            Assert.Equal(1, procedure.RulesWarningCount);
        }
    }

    /// <summary>Leads the validation of a data type to the children registered for it.</summary>
    [ValidationRule("T047B", typeof(DataTypeValue))]
    public class BranchToChildren : ValidationRuleBranchBase
    {
        /// <summary>
        /// Maps an entity to the children the branch should visit. GetBranchObject returns null for
        /// an entity without an entry.
        /// </summary>
        public static readonly Dictionary<BaseElement, List<EntityBase>> Children = new Dictionary<BaseElement, List<EntityBase>>();

        public BranchToChildren(string ruleId, Type entityType)
            : base(ruleId, entityType, "Children")
        {
        }

        public override object GetBranchObject(BaseElement entity)
        {
            List<EntityBase> children;
            return Children.TryGetValue(entity, out children) ? children : null;
        }
    }
}
