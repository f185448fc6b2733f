/*
 * Declares a topology object that knows its root element and can initialize its target item.
 */
namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation.ShadowItems
{
  using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;

  internal interface IShadowObject : ITopologyInformationObject
  {
    ITopologyRootObject RootElement { get; }

    void InitializeTargetItem();
  }
}
