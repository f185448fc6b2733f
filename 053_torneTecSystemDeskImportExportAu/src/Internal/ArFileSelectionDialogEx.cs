/*
 * Adds one checkbox, laid out by InitializeComponent, to the OpenFileDialogEx control, and exposes
 * its checked state as IgnoreScheme so callers can preset or read it.
 */
using System;
using System.Windows.Forms;
using torneTec.Features.ImportExport.Forms.Components;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
  public partial class ArFileSelectionDialogEx : OpenFileDialogEx
  {
    public ArFileSelectionDialogEx()
    {
      InitializeComponent();
    }

    private void ArFileSelectionDialogEx_Load(object sender, EventArgs e)
    {

    }

    private void ignoreSchemeCheckBox_CheckedChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Reads and writes the checkbox directly, so it works only after the constructor has created
    /// the control.
    /// </summary>
    public bool IgnoreScheme
    {
      get
      {
        return this.ignoreScheme.Checked;
      }
      set
      {
        this.ignoreScheme.Checked = value;
      }
    }
  }
}
