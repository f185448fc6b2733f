using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using TorneTec.Evdevik.Data;
using DA = torneTec.PlatformManagement.Foundation.DataAccessors.DataAccessors;

namespace torneTec.PlatformManagement.Dialogs
{
    /// <summary>
    /// Edits the processor names of the cores of a platform's processor boards: one row per core
    /// (board, core, processor name). The names typed are written into the model and checked by
    /// the validation given; OK closes only with valid names, Apply hands the model on. Boards of
    /// affected platforms (a loaded real-time application) are shown read-only with the message.
    /// </summary>
    public class ProcessorNameEditingDlg : Form
    {
        private readonly Func<IForest<IObjectBase>, bool> validate;
        private readonly Label info = new Label { Dock = DockStyle.Top, AutoSize = true };
        private readonly List<IObjectBase> cores = new List<IObjectBase>();
        private IForest<IObjectBase> model;

        public ProcessorNameEditingDlg(Func<IForest<IObjectBase>, bool> validate, Action help)
        {
            this.validate = validate;
            Text = "Edit Processor Names";
            Width = 480;
            Height = 360;
            Grid.Columns.Add("Board", "Processor Board");
            Grid.Columns.Add("Core", "Core");
            Grid.Columns.Add("ProcessorName", "Processor Name");
            Grid.Columns[0].ReadOnly = true;
            Grid.Columns[1].ReadOnly = true;
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var helpButton = new Button { Text = "Help" };
            OkButton.Click += (s, e) => OkClicked();
            ApplyButton.Click += (s, e) => Apply();
            helpButton.Click += (s, e) => help?.Invoke();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
            buttons.Controls.AddRange(new Control[] { OkButton, cancel, ApplyButton, helpButton });
            Controls.Add(Grid);
            Controls.Add(info);
            Controls.Add(buttons);
            CancelButton = cancel;
        }

        /// <summary>The cores and their processor names.</summary>
        public DataGridView Grid { get; } = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };

        public Button ApplyButton { get; } = new Button { Text = "Apply" };

        public Button OkButton { get; } = new Button { Text = "OK" };

        /// <summary>Called with the model when the user applies valid names.</summary>
        public Action<IForest<IObjectBase>> ApplyModel { get; set; }

        /// <summary>Shows the model's cores; affectedPlatforms (board or platform names) are read-only and told by message.</summary>
        public DialogResult ShowDialog(IForest<IObjectBase> model, IList<string> affectedPlatforms, string message)
        {
            this.model = model;
            cores.Clear();
            Grid.Rows.Clear();
            foreach (IObjectBase top in model.TopNodes)
            {
                bool topAffected = affectedPlatforms.Contains(DA.Name.GetValue(top));
                foreach (IObjectBase board in model.Children(top))
                {
                    bool affected = topAffected || affectedPlatforms.Contains(DA.Name.GetValue(board));
                    foreach (IObjectBase core in model.Children(board).Where(c => DA.Type.GetValue(c) == "Core"))
                    {
                        int row = Grid.Rows.Add(DA.Name.GetValue(board), DA.Name.GetValue(core), DA.ProcessorName.GetValue(core));
                        Grid.Rows[row].ReadOnly = affected;
                        cores.Add(core);
                    }
                }
            }

            info.Text = affectedPlatforms.Count > 0 ? message + " (" + string.Join(", ", affectedPlatforms) + ")" : message;
            return ShowDialog();
        }

        /// <summary>Writes the names typed into the model; true when the validation accepts them.</summary>
        private bool Commit()
        {
            Grid.EndEdit();
            for (int i = 0; i < cores.Count; i++)
            {
                if (!Grid.Rows[i].ReadOnly)
                {
                    DA.ProcessorName.SetValue(cores[i], Convert.ToString(Grid.Rows[i].Cells[2].Value) ?? string.Empty);
                }
            }

            return validate == null || validate(model);
        }

        private void OkClicked()
        {
            if (Commit())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void Apply()
        {
            if (Commit())
            {
                ApplyModel?.Invoke(model);
            }
        }
    }
}
