using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.BasicControls;
using torneTec.PlatformManagement.FeatureProvider.Properties;
using torneTec.PlatformManagement.Foundation;
using System.Drawing;

namespace torneTec.PlatformManagement.FeatureProvider
{
  /// <summary>
  /// Provider for Wait Form operations
  /// </summary>
  public class WaitFormProvider : FeatureProviderBase, IWaitFormProvider
  {
    private WaitFormHelper _waitForm = null;
    #region IWaitFormProvider methods
    /// <summary>
    /// Display the Wait form for long time execution/loading
    /// </summary>
    /// <param name="x">x axis of display position</param>
    /// <param name="y">y axis of display position</param>
    /// <param name="caption">display caption</param>
    /// <param name="delayTime">execution time</param>
    public void ShowWaitForm(int x, int y, string caption, int delayTime)
    {
      // Only one wait form exists at a time: while a form is open, further calls are ignored,
      // including their new position, caption and delay.
      if (_waitForm == null)
      {
        _waitForm = new WaitFormHelper(ParentWindowProvider.GetParentWindow(), new Point(x, y), caption);
        _waitForm.ShowWaitForm(delayTime);
      }
    }

    /// <summary>
    /// Close the wait form
    /// </summary>
    public void CloseWaitForm()
    {
      // Calling this when no form is open does nothing, so it may be called repeatedly.
      if (null != _waitForm)
      {
        _waitForm.Dispose();
        // Clearing the field lets the next ShowWaitForm call create a new form.
        _waitForm = null;
      }
    }

    #endregion

    /// <summary>
    /// Submodule number of the feature 
    /// </summary>
    protected override int SubModuleNumber => int.Parse(Resources.IDS_SUBMODULENUMBER);

    /// <summary>
    /// Execute the teardown code for torneTec Platform Feature provider
    /// </summary>
    /// <param name="disposing">true, if it is called by Dispose method</param>
    protected override void Dispose(bool disposing)
    {
      // A form still open at teardown is disposed here, so it does not outlive the provider.
      if (_waitForm != null)
      {
        _waitForm.Dispose();
        _waitForm = null;
      }
      base.Dispose(disposing);
    }
  }
}
