using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.FeatureProvider.Properties;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.PlatformNodes;
using torneTec.PlatformManagement.Foundation.Utils;
using torneTec.PlatformManagement.PlatformObjects.Utils;

namespace torneTec.PlatformManagement.FeatureProvider
{
  /// <summary>
  /// Provider for all platform node and platform tree operations
  /// </summary>
  public class PlatformNodesProvider : 
    FeatureProviderBase, 
    IPlatformNodesProvider
  {
    #region Overrides FeatureProviderBase

    /// <summary>
    /// Submodule number of the feature 
    /// </summary>
    protected override int SubModuleNumber => int.Parse(Resources.IDS_SUBMODULENUMBER);

    /// <summary>
    /// Creates the torneTec platform feature provider
    /// </summary>
    /// <param name="featureManager">the feature manager instance</param>
    /// <param name="configuration">here it must be nothing</param>
    /// <returns>true, if sucessful</returns>
    public override bool Create(object featureManager, object configuration)
    {
      // Registration comes before base creation, so the provider can be looked up under the
      // IPlatformNodesProvider GUID as soon as the feature is created.
      ServiceProviderAccess.RegisterService(this, typeof(IPlatformNodesProvider).GUID);
      return base.Create(featureManager, configuration);
    }

    /// <summary>
    /// Execute the teardown code for torneTec Platform Feature provider
    /// </summary>
    /// <param name="disposing">true, if it is called by Dispose method</param>
    protected override void Dispose(bool disposing)
    {
      // The service is unregistered before base teardown, so no caller can reach this provider
      // under its GUID while it is being disposed.
      ServiceProviderAccess.UnregisterService(typeof(IPlatformNodesProvider).GUID);
      base.Dispose(disposing);
    }

    #endregion

    #region IPlatformNodesProvider methods

    /// <summary>
    /// Each call returns a new, empty tree owned by the given owner; trees are not cached or
    /// shared.
    /// </summary>
    public IPlatformTree<IHardwareNode> CreatePlatformTree(object owner)
    {
      return new PlatformTree<IHardwareNode>(owner);
    }

    /// <summary>
    /// The builder gets this provider's FeatureManager in addition to the caller's arguments; the
    /// configuration may be omitted.
    /// </summary>
    public IPlatformNodesBuilder CreatePlatformNodesBuilder(
      IHardwareTree hardwareTree, 
      PlatformXmlParser xmlParser, 
      string platformNodesXml, 
      object configuration = default)
    {
      return new PlatformNodesBuilder(hardwareTree, FeatureManager, xmlParser, platformNodesXml, configuration);
    }

    #endregion
  }
}
