using System.ComponentModel;
using System.Windows.Forms;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Properties control for compositions with a tree on the left and a controls
    /// area on the right, e.g. used for showing control properties in SystemDesk.
    /// </summary>
    class PropertiesBaseControlComposition : EntityFoundation.Presentation.CommonControls.PropertiesBaseControl<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType>
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the PropertiesBaseControlComposition class.
        /// </summary>
        public PropertiesBaseControlComposition()
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base disposal follows in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class always receives the disposing flag unchanged, whether or not the
            // container exists.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }

        #endregion
    }
}
