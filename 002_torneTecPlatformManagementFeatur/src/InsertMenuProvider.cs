/*
 * Sets the menu id to Insert when constructed. When the insert-GUI-elements state event arrives,
 * the handler asks the coordinator's menu manager to merge the menu resource for that id. Any
 * exception is reported as a message rather than thrown back to the event source.
 */
namespace torneTec.PlatformManagement.FeatureProvider
{
  using System;

  using torneTec.InterfaceDefinitions.PlatformManagement;
  using torneTec.PlatformManagement.FeatureProvider.Messages;
  using torneTec.PlatformManagement.Foundation;

  //##################################################################################
  /// <summary>
  ///   Insert menu provider.
  /// </summary>
  public class InsertMenuProvider : FeatureProviderMenu
  {
    //################################################################################
    #region Constructor/Destructor
    /// <summary>
    ///   Constructor.
    /// </summary>
    public InsertMenuProvider()
      : base()
    {
      // The handler casts this field to int and uses it as the resource id, so it must be set
      // before that event fires.
      this.m_menuId = FeatureProviderMenu.MenuId.Insert;
    }
    #endregion // Constructur/Destructor

    //##############################################################################
    #region Main Methods
    internal void poStates_OnInsertGUIElements(object sender,
      ComponentStateEventArgs e)
    {
      try
      {
        this.FeatureManager.Coordinator.MenuManager.MergeMenuResource(
          (int)this.m_menuId);
      }
      catch (Exception exc)
      {
        // The error is submitted without waiting and then swallowed, so the caller that raised the
        // state event carries on normally.
        this.MessageWrapper.SubmitAndForget(new IDS_EXCEPTION(exc.Message));
      }
    }
    #endregion // Main Methods

  }
}
