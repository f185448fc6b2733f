namespace torneTec.PlatformManagement.FeatureProvider
{
  /// <summary>
  /// Implementation of the Calibration Menu FeatureProvider.
  /// </summary>
  public class CalibrationMenuProvider : FeatureProviderMenu
  {
    /// <summary>
    /// Fixes the menu resource this provider adds; the base insert handler adds it with
    /// AddMenuResource rather than merging it.
    /// </summary>
    public CalibrationMenuProvider()
      : base()
    {
      this.m_menuId = FeatureProviderMenu.MenuId.Calibration;
    }

  }
}
