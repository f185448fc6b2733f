using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using torneTec.Visualization.PropertyGrid;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    /// <summary>
    /// Implements a XGridPopUp-form.
    /// </summary>
    public class XGridPopUp : Form
    {
        #region Private Data

        /// <summary>
        /// XGrid control. This control is created newly every time.
        /// </summary>
        private readonly XGrid xGrid;

        #endregion

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public XGridPopUp()
        {
            InitializeComponent();
            // Create a new XGrid.
            this.xGrid = new XGrid();
            // Fill docking lets the grid follow any resize of the form.
            xGrid.Dock = DockStyle.Fill;
            this.Controls.Add(xGrid);
        } // XGridPopUp

        /// <summary>
        /// Constructor for popup form including the initial selected object.
        /// </summary>
        /// <param name="gridObject">Selected object.</param>
        public XGridPopUp(GridObject gridObject)
        {
            InitializeComponent();
            // Create a new XGrid.
            this.xGrid = new XGrid();
            xGrid.Dock = DockStyle.Fill;
            this.Controls.Add(xGrid);

            // The grid is created and docked before the object is assigned, so it populates inside
            // its final layout.
            xGrid.SelectedObject = gridObject;
        } // XGridPopUp

        #region Dispose, InitializeComponent


        /// <summary>
        /// Inherited. Used to clean up resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed resources are released only on an explicit Dispose, not from the finalizer
            // path.
            if( disposing )
            {
                // components stays null unless something assigns it, hence the check.
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // XGridPopUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 784, 562 );
            this.Name = "XGridPopUp";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Properties";
            this.ResumeLayout( false );

        }
        #endregion


        private System.ComponentModel.IContainer components;
        #endregion
    } // XGridPopUp
} // torneTec.Common.VariableServices.VariablesManagement.VariableProperties
