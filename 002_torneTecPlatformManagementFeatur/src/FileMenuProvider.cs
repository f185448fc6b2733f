using torneTec.Common.MessageHandler;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using torneTec.PlatformManagement.Foundation;
using System;

namespace torneTec.PlatformManagement.FeatureProvider
{
  /// <summary>
  /// Implementation of the File Menu FeatureProvider.
  /// </summary>
  public class FileMenuProvider : FeatureProviderMenu
  {

    #region Constructors

    /// <summary>
    /// The file menu is merged into the host's existing menu instead of added beside it.
    /// </summary>
    public FileMenuProvider()
      : base()
    {
      this.m_menuId = FeatureProviderMenu.MenuId.File;
    }

    #endregion Constructors

    #region Implementation

    /// <summary>
    /// EventHandler for the Method OnInsertGUIElements
    /// </summary>
    /// <param name="sender">The caller of the Method OnInsertGUIElements</param>
    /// <param name="e">Strings containing the identifiers of GUI element's that should be inserted on platform GUI.</param>
    protected override void poStates_OnInsertGUIElements(object sender, ComponentStateEventArgs e)
    {
      try
      {
        // Merge rather than add, so the entries join the host menu of the same name.
        this.FeatureManager.Coordinator.MenuManager.MergeMenuResource((int)this.m_menuId);
      }
      catch (Exception ex)
      {
        this.MessageWrapper.SubmitAndForget(new IDS_EXCEPTION(ex.Message));
      }
    }
    #endregion Implementation
  }
}
