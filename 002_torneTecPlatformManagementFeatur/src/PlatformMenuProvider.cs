/*
 * Merges a platform menu whose numeric id is read from this provider's configuration node, not
 * taken from m_menuId. On the insert-GUI-elements event, it takes the first child named "ID",
 * compares names case-insensitively, parses its text and merges that resource. Any failure is
 * reported through MessageWrapper.
 */
namespace torneTec.PlatformManagement.FeatureProvider
{
  using System;
  using System.Windows.Forms;

  using torneTec.InterfaceDefinitions.PlatformManagement;
  using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
  using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
  using torneTec.PlatformManagement.FeatureProvider.Messages;
  using torneTec.PlatformManagement.Foundation;

  //##################################################################################
  /// <summary>
  ///   Platform menu provider.
  /// </summary>
  public class PlatformMenuProvider : FeatureProviderMenu
  {
    #region Constructor/Destructor
    //############################################################################

    /// <summary>
    ///   Constructor.
    /// </summary>
    public PlatformMenuProvider()
      : base()
    {
      this.m_menuId = FeatureProviderMenu.MenuId.Platform;
    }
    #endregion // Constructor/Destructor

    #region Main Methods

    //############################################################################
    protected override void poStates_OnInsertGUIElements(object sender,
      ComponentStateEventArgs e)
    {
      try
      {
        // Since we cannot know the menu id for sure query it from the configuration file
        for (int i = 0; i < this.Configuration.ChildNodes.Count; i++)
        {
          // Only the first matching child is used, because the loop breaks after the merge. If no
          // "ID" child exists, nothing is merged and no message is sent.
          if (this.Configuration.ChildNodes[i].Name.Equals("ID",
              StringComparison.CurrentCultureIgnoreCase))
          {
            // Text such as "abc", or a number outside the Int32 range, makes Parse throw. The
            // catch below reports it, and no menu is merged.
            int nMenuId = Int32.Parse(this.Configuration.ChildNodes[i].InnerText);
            this.FeatureManager.Coordinator.MenuManager.MergeMenuResource(nMenuId);
            break;
          }
        }
      }
      catch (Exception exc)
      {
        this.MessageWrapper.SubmitAndForget(new IDS_EXCEPTION(exc.Message));
      }
    }
    #endregion // Main Methods
  }
}
