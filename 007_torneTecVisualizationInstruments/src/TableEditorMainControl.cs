using System.Windows.Automation.Provider;
using System.Windows.Forms;

using torneTec.Visualization.UIAutomation.TableEditor;

namespace torneTec.Visualization.Instruments.TableEditor
{
  /// <summary>
  /// Class that provides TableEditor specific UIAutomation elements.
  /// </summary>
  internal class TableEditorMainControl : Control
  {
    /// <summary>
    /// The locked state of the instrument.
    /// </summary>
    private bool locked;

    /// <summary>
    /// The Raw UIAutomation provider of the instrument.
    /// </summary>
    private IRawElementProviderSimple uiaProvider;

    /// <summary>
    /// Gets or sets a value indicating whether locked.
    /// </summary>
    public bool Locked
    {
      get => this.locked;
      set
      {
        // Unlocking forces a repaint, because painting was skipped while locked.
        this.locked = value;
        if (!this.locked)
        {
          this.Invalidate();
        }
      }
    }

    /// <summary>
    /// Gets or sets the instance of the <see cref="TableEditorInstrument"/>.
    /// </summary>
    /// <value>
    /// A reference to the concrete instrument.
    /// </value>
    internal TableEditorInstrument Instrument { get; set; }

    /// <summary>
    /// Gets the required creation parameters when the control handle is created.
    /// </summary>
    protected override CreateParams CreateParams
    {
      get
      {
        var ret = base.CreateParams;
        // WS_EX_CONTROLPARENT lets tab navigation move into the child controls.
        ret.ExStyle |= 0x00010000; // WS_EX_CONTROLPARENT

        return ret;
      }
    }

    /// <summary>
    /// Raises the Paint event.
    /// </summary>
    /// <param name="e">A PaintEventArgs that contains the event data.</param>
    protected override void OnPaint(PaintEventArgs e)
    {
      // While locked the base paint is skipped, leaving the previous content on screen.
      if (!this.Locked)
      {
        base.OnPaint(e);
      }
    }

    /// <summary>
    /// Processes Windows messages.
    /// </summary>
    /// <param name="m"><see cref="Message"/></param>
    protected override void WndProc(ref Message m)
    {
      // WM_GETOBJECT == 0x3D
      // UiaRootObjectId == -25
      if ((m.Msg == 61) && (m.LParam.ToInt64() == -25))
      {
        // If there is no accessibility object already create one
        var uiaRoot = this.uiaProvider ?? (this.uiaProvider = new TableEditorInstrumentProvider(this.Instrument, this));

        m.Result = AutomationInteropProvider.ReturnRawElementProvider(
          m.HWnd,
          m.WParam,
          m.LParam,
          uiaRoot);
      }
      else
      {
        base.WndProc(ref m);
      }
    }
  }
}
