using torneTec.Common.MessageHandler;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using torneTec.PlatformManagement.Foundation;
using System;

namespace torneTec.PlatformManagement.FeatureProvider
{
  /// <summary>
  /// Base for the menu feature providers: subscribes to the component state events and, on insert,
  /// puts the resource named by m_menuId into the platform menu.
  /// </summary>
  public class FeatureProviderMenu : FeatureProviderBase
  {

    #region Fields

    /// <summary>
    /// Indicates the menu resource that will be added or merged to the platform menu when component are loaded.
    /// </summary>
    protected MenuId m_menuId;

    #endregion Fields


    #region Constructors

    public FeatureProviderMenu()
      : base()
    {
    }

    #endregion Constructors


    #region Enumerations

    /// <summary>
    /// Identifiers of the menu resources.
    /// </summary>
    protected enum MenuId : int
    {
      /// <summary>
      /// These values are passed as int resource identifiers to the menu manager, so changing one
      /// changes which resource is loaded.
      /// </summary>
      Platform = 11102,
      File = 11107,
      Insert = 11108,
      Calibration = 11109,
      Tools = 11110,
      Platform2 = 11120,
      Tools2 = 11121,
      Tools3 = 11122,
      Tools4 = 11129,
      Tools5 = 11132,
      Tools6 = 11133,
    }

    #endregion Enumerations


    #region Implementation

    /// <summary>
    /// Implements the behavior of FeatureProvider interface.
    /// </summary>
    /// <param name="featureManager">The calling code object</param>
    /// <param name="configuration">Xml Element for configuration of provider</param>
    /// <returns>True when all was successful, else False</returns>
    public override bool Create(object featureManager, object configuration)
    {
      // Base creation must succeed first, because the handlers below use FeatureManager.
      if (!base.Create(featureManager, configuration))
        return false;

      // Without the component state events the provider could never insert its menu, so creation
      // fails.
      IComponentStateEvents objStates = this.FeatureManager as IComponentStateEvents;
      if (objStates != null)
      {
        // Both handlers are attached only here; a provider created twice on the same manager would
        // insert its menu twice per event.
        objStates.OnInsertGUIElements += new EventHandler<ComponentStateEventArgs>(poStates_OnInsertGUIElements);
        objStates.OnRemoveGUIElements += new EventHandler<ComponentStateEventArgs>(poStates_OnRemoveGUIElements);
      }
      else
        return false;

      return true;
    }

    /// <summary>
    /// Method is extended by parent class to return the submodule number from resource strings
    /// </summary>
    protected override int SubModuleNumber
    {
      // Throws if the resource string is not an integer, since int.Parse has no fallback.
      get { return int.Parse(Properties.Resources.IDS_SUBMODULENUMBER); }
    }

    /// <summary>
    /// EventHandler for the Method OnInsertGUIElements
    /// </summary>
    /// <param name="sender">The caller of the Method OnInsertGUIElements</param>
    /// <param name="e">Strings containing the identifiers of GUI element's that should be inserted on platform GUI.</param>
    protected virtual void poStates_OnInsertGUIElements(object sender, ComponentStateEventArgs e)
    {
      try
      {
        // Adds the resource as a separate menu, unlike the subclasses that merge it into an
        // existing one.
        this.FeatureManager.Coordinator.MenuManager.AddMenuResource((int)this.m_menuId);
      }
      catch (Exception ex)
      {
        // Failures are reported and swallowed so one provider cannot stop the insert event
        // reaching the other handlers.
        this.MessageWrapper.SubmitAndForget(new IDS_EXCEPTION(ex.Message));
      }
    }

    /// <summary>
    /// EventHandler for the Method OnRemoveGUIElements.
    /// The GUI elements are disappeared automatically. No further action is necessary.
    /// </summary>
    /// <param name="sender">The caller of the Method OnRemoveGUIElements</param>
    /// <param name="e">Strings containing the identifiers of GUI element's that should be removed from platform GUI.</param>
    protected virtual void poStates_OnRemoveGUIElements(object sender, ComponentStateEventArgs e)
    {
      // do nothing, menu items are removed automatically
    }

    #endregion Implementation
  }
}
