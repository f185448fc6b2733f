using System;
using System.Windows.Forms;

namespace torneTec.SystemDesk.DialogFoundation.ComplexControls
{
    /// <summary>A user control made of several inputs that reports user changes through DataChanged.</summary>
    public class BaseComplexUserControl : torneTec.SystemDesk.DialogFoundation.Controls.BaseUserControl
    {
        /// <summary>Gives the child controls the control's own back color (a control drawn as one surface).</summary>
        protected void SetControlBackColor()
        {
            foreach (Control control in Controls)
            {
                control.BackColor = BackColor;
            }
        }
    }

    /// <summary>Four numeric fields Major.Minor.Build.Revision of a version; ToolVersion is the whole version.</summary>
    public class VersionControl : UserControl
    {
        private readonly NumericUpDown[] parts = new NumericUpDown[4];

        public VersionControl()
        {
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = new NumericUpDown { Maximum = int.MaxValue, Width = 50, Left = i * 54, Top = 0 };
                parts[i].ValueChanged += (s, e) =>
                {
                    ToolVersionChanged?.Invoke(this, EventArgs.Empty);
                    VersionDataChanged?.Invoke(this, EventArgs.Empty);
                };
                Controls.Add(parts[i]);
            }

            Height = 22;
        }

        /// <summary>Raised when a part changes (also drives the ToolVersion data binding).</summary>
        public event EventHandler ToolVersionChanged;

        /// <summary>Raised when the user changes a part of the version (the dialog enables Apply).</summary>
        public event torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.VersionDataChanged_Delegate VersionDataChanged;

        public int Major { get { return (int)parts[0].Value; } set { parts[0].Value = value; } }

        public int Minor { get { return (int)parts[1].Value; } set { parts[1].Value = value; } }

        public int Build { get { return (int)parts[2].Value; } set { parts[2].Value = value; } }

        public int Revision { get { return (int)parts[3].Value; } set { parts[3].Value = value; } }

        public bool ReadOnly
        {
            get { return parts[0].ReadOnly; }
            set { foreach (NumericUpDown part in parts) { part.ReadOnly = value; part.Increment = value ? 0 : 1; } }
        }

        public Version ToolVersion
        {
            get { return new Version(Major, Minor, Build, Revision); }
            set
            {
                Version v = value ?? new Version(0, 0, 0, 0);
                Major = v.Major;
                Minor = v.Minor;
                Build = Math.Max(v.Build, 0);
                Revision = Math.Max(v.Revision, 0);
            }
        }
    }
}
