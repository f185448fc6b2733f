/*
 * Fixes the generic properties base control to AssemblyConnection, so dialogs such as the assembly
 * connector dialog derive from it. Dispose releases the component container, when one exists,
 * before the base disposal runs.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    internal class PropertiesBaseAssemblyConnection : PropertiesBaseControl<AssemblyConnection>
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
        }

        public PropertiesBaseAssemblyConnection()
        {
        }
    }
}
