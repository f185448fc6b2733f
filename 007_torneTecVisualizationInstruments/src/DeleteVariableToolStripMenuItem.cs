using System;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Menu item that disconnects the variable of a variable manager.
    /// </summary>
    public class DeleteVariableToolStripMenuItem : ToolStripMenuItem
    {
        #region Fields

        /// <summary>
        /// Must not be null: Enabled reads from it on every query, so a null manager throws as soon
        /// as the menu is shown.
        /// </summary>
        private readonly VariableManagerTableEditor variableManager;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteVariableToolStripMenuItem"/> class.
        /// </summary>
        /// <param name="variableManager">The variable manager.</param>
        public DeleteVariableToolStripMenuItem(VariableManagerTableEditor variableManager)
        {
            this.variableManager = variableManager;
            Click += OnClick;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets a value indicating whether the item is enabled; setting has no effect.
        /// </summary>
        public override bool Enabled
        {
            // Enabled is recalculated from the manager on every read, so the item reflects the
            // current connection state whenever the menu opens. Assignments are ignored because
            // the manager's state is the single source.
            get { return variableManager.IsConnected && variableManager.IsDisconnectable; }
            set { }
        }

        #endregion Properties

        #region Methods

        private void OnClick(object sender, EventArgs e)
        {
            variableManager.Disconnect();
        }

        #endregion Methods
    }
}
