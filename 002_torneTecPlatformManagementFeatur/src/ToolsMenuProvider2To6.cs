using torneTec.Common.MessageHandler;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using torneTec.PlatformManagement.Foundation;
using System;

namespace torneTec.PlatformManagement.FeatureProvider
{
  /// <summary>
  /// Each of these providers differs only in the menu resource it merges on insert.
  /// </summary>
  public class ToolsMenuProvider2 : FeatureProviderMenu
  {

    #region Constructors

    public ToolsMenuProvider2()
      : base()
    {
      this.m_menuId = FeatureProviderMenu.MenuId.Tools2;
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
        // Merged, not added, so the resource joins an existing host menu.
        this.FeatureManager.Coordinator.MenuManager.MergeMenuResource((int)this.m_menuId);
      }
      catch (Exception ex)
      {
        this.MessageWrapper.SubmitAndForget(new IDS_EXCEPTION(ex.Message));
      }
    }
    #endregion Implementation
  }
  /// <summary>
  /// Sealed variant merging the Tools3 resource.
  /// </summary>
  public sealed class ToolsMenuProvider3 : FeatureProviderMenu
  {

    #region Constructors

    public ToolsMenuProvider3()
      : base()
    {
      this.m_menuId = FeatureProviderMenu.MenuId.Tools3;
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
        this.FeatureManager.Coordinator.MenuManager.MergeMenuResource((int)this.m_menuId);
      }
      catch (Exception ex)
      {
        this.MessageWrapper.SubmitAndForget(new IDS_EXCEPTION(ex.Message));
      }
    }
    #endregion Implementation
  }

  /// <summary>
  /// Sealed variant merging the Tools4 resource.
  /// </summary>
  public sealed class ToolsMenuProvider4 : FeatureProviderMenu
  {

    #region Constructors

    public ToolsMenuProvider4()
      : base()
    {
      this.m_menuId = FeatureProviderMenu.MenuId.Tools4;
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
        this.FeatureManager.Coordinator.MenuManager.MergeMenuResource((int)this.m_menuId);
      }
      catch (Exception ex)
      {
        this.MessageWrapper.SubmitAndForget(new IDS_EXCEPTION(ex.Message));
      }
    }
    #endregion Implementation
  }

  /// <summary>
  /// Sealed variant merging the Tools5 resource.
  /// </summary>
  public sealed class ToolsMenuProvider5 : FeatureProviderMenu
  {

    #region Constructors

    public ToolsMenuProvider5()
      : base()
    {
      this.m_menuId = FeatureProviderMenu.MenuId.Tools5;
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
        this.FeatureManager.Coordinator.MenuManager.MergeMenuResource((int)this.m_menuId);
      }
      catch (Exception ex)
      {
        this.MessageWrapper.SubmitAndForget(new IDS_EXCEPTION(ex.Message));
      }
    }
    #endregion Implementation
  }

  /// <summary>
  /// Sealed variant merging the Tools6 resource.
  /// </summary>
  public sealed class ToolsMenuProvider6 : FeatureProviderMenu
  {

    #region Constructors

    public ToolsMenuProvider6()
      : base()
    {
      this.m_menuId = FeatureProviderMenu.MenuId.Tools6;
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
