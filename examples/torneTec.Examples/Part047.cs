using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Foundation;
using torneTec.SystemDesk.Components.ValidationManager;
using torneTec.SystemDesk.Components.ValidationManager.Internal;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ValidationRulesBase;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 047 (validation manager): the host creates the validation manager component, connects
    /// it and validates an element with a procedure. The rule library here holds two rules for
    /// data types: R1 warns about every data type, R2 fails with an exception (the manager reports
    /// it as an internal error of the rule). A rule configuration file may switch rules off.
    /// Usage: 047 [configuration.xml]. `047 edit CONFIGURATION.xml COPY.xml RULE` opens the
    /// configuration editor on a copy of the file as the part does, switches the rule off there,
    /// saves and closes, then validates with the saved copy. `047 branch [configuration.xml]` validates
    /// as a branch with the host's main window: the part shows its progress dialog meanwhile.
    /// `047 preferences` has the part put its page into the host's preference dialog, which shows it.
    /// </summary>
    public static class Part047
    {
        public static int Run(string[] args)
        {
            if (args.Length > 0 && args[0] == "edit")
            {
                File.Copy(args[1], args[2], true);
                foreach (string row in EditConfiguration(CreatePart(), args[2], args[3]))
                {
                    Console.WriteLine(row);
                }
                args = new[] { args[2] };
            }
            if (args.Length > 0 && args[0] == "preferences")
            {
                ShowPreferences().ForEach(Console.WriteLine);
                return 0;
            }
            bool branch = args.Length > 0 && args[0] == "branch";
            if (branch)
            {
                args = args.Skip(1).ToArray();
            }

            ValidationManagerPart part = CreatePart();
            DataTypeValue speed = new DataTypeValue("Speed", (ValueElement)null);
            string configuration = args.Length > 0 ? args[0] : null;
            StringCollection rules = branch ? new StringCollection { "R1", "R2", "R1B" } : new StringCollection { "R1", "R2" };
            ValidateProcedure procedure = new ValidateProcedure(part, speed, branch, null, rules,
                configuration, false, null, true, false, false, true, ValidateProcedure.ValidateProcedureType.Automation);
            var mainWindowEnabled = new List<bool>();

            bool ok = branch ? ValidateWithMainWindow(part, procedure, mainWindowEnabled) : procedure.Do();
            Console.WriteLine("configuration: {0}", configuration ?? "(default)");
            Console.WriteLine("result:        {0}", ok ? "no errors" : "errors found");
            Console.WriteLine("errors:        {0}", procedure.RulesErrorCount);
            Console.WriteLine("warnings:      {0}", procedure.RulesWarningCount);
            Console.WriteLine("rules run:     {0}", procedure.RulesNormalExecutedCount);
            foreach (BaseMessage message in procedure.ErrorMessages.Messages)
            {
                Console.WriteLine("  {0,-8} {1}", message.Severity, string.Join(" | ", message.Parameters.Select(p => p.Value)));
            }
            if (branch)
            {
                Console.WriteLine("main window:   {0}", string.Join(", ", mainWindowEnabled.Select(e => e ? "enabled" : "disabled")));
            }
            return ok ? 0 : 2;
        }

        /// <summary>The validation manager's part, created and connected by its component as the host does.</summary>
        public static ValidationManagerPart CreatePart(IPreference preferences = null)
        {
            ValidationManagerComponent component = new ValidationManagerComponent();
            if (preferences != null)
            {
                MultiPort preferenceManager = new MultiPort("ppPreferenceManager", "Host", "IPreference");
                preferenceManager.AddService(typeof(IPreference), preferences);
                component.RpPreferenceManager.Connect(preferenceManager);
            }
            component.ConnectProvided();
            component.ConnectRequired();
            component.PrepareToStart();
            return (ValidationManagerPart)component.PpValidationManager.GetService(typeof(ValidationManagerPart));
        }

        /// <summary>
        /// The part opens its configuration editor on the file; the user clicks the rule's Enabled
        /// box off, presses Save and Close. The editor's rows as the user left them.
        /// </summary>
        public static List<string> EditConfiguration(ValidationManagerPart part, string file, string ruleId)
        {
            var rows = new List<string>();
            var procedure = new ValidateProcedure(part, null, false, null, null, file, false, null, true, false, false, true,
                ValidateProcedure.ValidateProcedureType.Automation);
            bool changed = false;
            Part002.WhenShown<ConfigurationEditorWindow>(window =>
            {
                var grid = Part050DialogManager.Find<DataGridView>(window, "datagridviewRuleList");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => ruleId.Equals(r.Cells["clmID"].Value));
                Click(grid, row.Cells["clmEnabled"]);
                Part050DialogManager.Find<Button>(window, "buttonSave").PerformClick();
                rows.Add(string.Format("editor: {0} rules, {1} enabled", grid.Rows.Count, grid.Rows.Cast<DataGridViewRow>().Count(r => (bool)r.Cells["clmEnabled"].Value)));
                foreach (DataGridViewRow r in grid.Rows.Cast<DataGridViewRow>().Where(r => ((string)r.Cells["clmID"].Value).Length < 3))
                {
                    rows.Add(string.Format("editor: {0} {1,-8} {2}", r.Cells["clmID"].Value, r.Cells["clmSeverity"].Value, (bool)r.Cells["clmEnabled"].Value ? "enabled" : "disabled"));
                }
                Part050DialogManager.Find<Button>(window, "buttonClose").PerformClick();
            }, () => changed = part.EditConfig(procedure));
            rows.Add("changed: " + changed);
            return rows;
        }

        /// <summary>
        /// Validates with the host's main window shown and the progress dialog asked for. The list
        /// gets the window's state each time the part switches it.
        /// </summary>
        public static bool ValidateWithMainWindow(ValidationManagerPart part, ValidateProcedure procedure, List<bool> mainWindowEnabled)
        {
            using (var window = new Form { Text = "Main window", Width = 640, Height = 480 })
            {
                window.EnabledChanged += (s, e) => mainWindowEnabled.Add(window.Enabled);
                window.Show();
                part.MainWindow = window;
                procedure.ShowProgressDialog = true;
                return procedure.Do();
            }
        }

        /// <summary>
        /// The part puts its page into the host's preferences; the host's preference dialog shows it.
        /// The page as it opens; the user ticks "Enable Python rules" and presses Cancel.
        /// </summary>
        public static List<string> ShowPreferences()
        {
            var preferences = new Part044.HostPreferences();
            CreatePart(preferences).InitPreferenceDialog();
            var node = (IPreferenceTreeNode)preferences.Nodes[0];
            var rows = new List<string> { string.Format("page:          {0} / {1}", node.Name, node.Description) };
            using (var dialog = new Form { Text = "Preferences", ClientSize = node.Control.Size })
            {
                node.Control.Dock = DockStyle.Fill;
                dialog.Controls.Add(node.Control);
                node.Control.Initialize();
                Part002.WhenShown<Form>(shown =>
                {
                    var python = Part050DialogManager.Find<CheckBox>(shown, "checkBoxEnablePythonRules");
                    rows.Add("configuration: " + Part050DialogManager.Find<Label>(shown, "labelRuleConfigurationFileName").Text);
                    rows.Add("python rules:  " + (python.Checked ? "enabled" : "disabled"));
                    python.Checked = !python.Checked;
                    rows.Add("modified:      " + preferences.PreferencesModified);
                    node.Control.Cancel();
                    shown.Close();
                }, () => dialog.ShowDialog(), shown => shown == dialog);
            }
            return rows;
        }

        /// <summary>A click on a check box cell: the cell becomes current, the grid toggles it and reports the click on its content.</summary>
        private static void Click(DataGridView grid, DataGridViewCell cell)
        {
            grid.CurrentCell = cell;
            typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex) });
        }
    }

    /// <summary>Warns about every data type it is given.</summary>
    [ValidationRule("R1", typeof(DataTypeValue))]
    public class Part047WarningRule : ValidationRuleNormalBase
    {
        public Part047WarningRule(string ruleId, Type entityType)
            : base(ruleId, entityType, "R1", "Warns about every data type", ValidationRuleSeverity.Warning)
        {
        }

        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult result = new ValidationRuleResult(this, entity);
            result.AddMessage(new Part047Warning(RuleName, ((INamedEntity)entity).Name));
            return result;
        }
    }

    /// <summary>Fails on every element it is given.</summary>
    [ValidationRule("R2", typeof(DataTypeValue))]
    public class Part047FailingRule : ValidationRuleNormalBase
    {
        public Part047FailingRule(string ruleId, Type entityType)
            : base(ruleId, entityType, "R2", "Fails with an exception", ValidationRuleSeverity.Error)
        {
        }

        public override ValidationRuleResult Execute(BaseElement entity)
        {
            throw new InvalidOperationException("R2 cannot check " + entity.GetType().Name);
        }
    }

    /// <summary>
    /// Leads from a data type to its elements in the host's model. Finding them in a large model
    /// takes a while (a second and a half here); the data types here have none.
    /// </summary>
    [ValidationRule("R1B", typeof(DataTypeValue))]
    public class Part047ElementsBranch : ValidationRuleBranchBase
    {
        public Part047ElementsBranch(string ruleId, Type entityType)
            : base(ruleId, entityType, "Elements")
        {
        }

        public override object GetBranchObject(BaseElement entity)
        {
            System.Threading.Thread.Sleep(1500);
            return null;
        }
    }

    /// <summary>The finding of R1: rule name and element name.</summary>
    public class Part047Warning : WarningMessage
    {
        public Part047Warning(string ruleName, string elementName)
        {
            ModuleName = "Part047";
            MessageCode = 1;
            AddParameter(ruleName);
            AddParameter(elementName);
        }
    }
}
