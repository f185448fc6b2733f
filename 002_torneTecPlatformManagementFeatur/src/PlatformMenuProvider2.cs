using System;

namespace torneTec.PlatformManagement.FeatureProvider
{
  /// <summary>
  /// Implementation of the Platform menu FeatureProvider with the MenuId taken from the configuration.
  /// </summary>
  public class PlatformMenuProvider2 : FeatureProviderMenu
  {

    #region Constructors

    /// <summary>
    /// m_menuId is set for completeness, but the insert handler below takes the id from the
    /// configuration instead.
    /// </summary>
    public PlatformMenuProvider2()
      : base()
    {
      this.m_menuId = FeatureProviderMenu.MenuId.Platform2;
    }

    #endregion Constructors

    #region Implementation

    /// <summary>
    /// EventHandler for the Method OnInsertGUIElements
    /// </summary>
    /// <param name="sender">The caller of the Method OnInsertGUIElements</param>
    /// <param name="e">Strings containing the identifiers of GUI element's that should be inserted on platform GUI.</param>
    protected override void poStates_OnInsertGUIElements(object sender, torneTec.InterfaceDefinitions.PlatformManagement.ComponentStateEventArgs e)
    {
      try
      {
        // Only the first child element named ID, compared case-insensitively, is used; later ID
        // elements are ignored.
        for (int i = 0; i < this.Configuration.ChildNodes.Count; i++)
        {
          if (this.Configuration.ChildNodes[i].Name.Equals("ID", StringComparison.CurrentCultureIgnoreCase))
          {
            // A missing ID element merges nothing; non-numeric text throws and is reported below.
            int menuId = int.Parse(this.Configuration.ChildNodes[i].InnerText);
            this.FeatureManager.Coordinator.MenuManager.MergeMenuResource(menuId);
            break;
          }
        }
      }
      catch (Exception ex)
      {
        this.MessageWrapper.SubmitAndForget(new torneTec.PlatformManagement.FeatureProvider.Messages.IDS_EXCEPTION(ex.Message));
      }
    }
    #endregion Implementation
  }
}
