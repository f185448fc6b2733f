namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using System.Windows.Forms;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

    /// <summary>
    /// Property panel for a ConversionWithTable: the table of physical/internal value pairs in a grid and the
    /// interpolation flag, bound through the bindingSource inherited from BaseUserControl.
    /// </summary>
    internal class ConversionTable : PropertyBaseControlConversionWithTable
    {
        private readonly DataGridView gridPairs;
        private readonly CheckBox chkInterpolation;

        public ConversionTable()
        {
            this.chkInterpolation = new CheckBox { Name = "chkInterpolation", Text = "Use interpolation", Dock = DockStyle.Top };
            this.gridPairs = new DataGridView
            {
                Name = "gridPairs",
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
            };
            this.gridPairs.Columns.Add(new DataGridViewTextBoxColumn { Name = "colPhysical", HeaderText = "Physical", DataPropertyName = "PhysicalValueGui" });
            this.gridPairs.Columns.Add(new DataGridViewTextBoxColumn { Name = "colInternal", HeaderText = "Internal", DataPropertyName = "InternalValueGui" });
            this.Controls.Add(this.gridPairs);
            this.Controls.Add(this.chkInterpolation);
            this.gridPairs.CellValueChanged += (s, e) => this.BaseUserControlPropertyChanged(this, e);
        }

        /// <summary>
        /// Binds the grid to the copy's value pairs and the check box to its interpolation flag.
        /// </summary>
        protected override void AdditionalBindToDataSources()
        {
            if (null == this.editableEntity)
            {
                return;
            }

            this.gridPairs.DataSource = new System.ComponentModel.BindingList<PhysicalInternalValuePair>(
                new System.Collections.Generic.List<PhysicalInternalValuePair>(this.editableEntity.ConversionTableGui));
            this.chkInterpolation.DataBindings.Clear();
            this.chkInterpolation.DataBindings.Add(new Binding("Checked", this.bindingSource, "UseInterpolationGui", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Apply the changes to the original entity.
        /// </summary>
        public void Apply()
        {
            this.originalEntity.DeepUpdate(this.editableEntity);
        }
    }
}
