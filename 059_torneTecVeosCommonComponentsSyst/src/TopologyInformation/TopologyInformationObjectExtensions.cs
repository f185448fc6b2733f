using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
    /// <summary>
    /// Reaches the owner of a topology item that callers hold by its interface.
    /// </summary>
    internal static class TopologyInformationObjectExtensions
    {
        internal static TTopologyInformationObject GetObjectOwner<TTopologyInformationObject>(this ITopologyInformationObject item)
            where TTopologyInformationObject : class, ITopologyInformationObject
        {
            return ((TopologyInformationObjectBase)item).GetObjectOwner<TTopologyInformationObject>();
        }
    }
}
