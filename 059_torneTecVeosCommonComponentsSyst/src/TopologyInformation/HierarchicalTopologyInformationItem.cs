/*
 * Gives a topology information object a typed parent: Owner exposes the owning element through the
 * owner interface instead of the concrete owner class, and both constructors pass their arguments
 * straight to the base class.
 */
using System;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
using torneTec.Veos.Common.Libraries.VeosObjectModel;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
    internal abstract class HierarchicalTopologyInformationItem<TWrappedObjectType, TInformationObjectOwner, TInformationObjectOwnerInterface> : TopologyInformationObject<TWrappedObjectType, TInformationObjectOwner>,
                                                                                                                                                 IHierarchicalTopologyItem<TInformationObjectOwnerInterface>
        where TInformationObjectOwner : TopologyInformationObjectBase, ITopologyInformationObject, TInformationObjectOwnerInterface
        where TInformationObjectOwnerInterface : ITopologyInformationObject
        where TWrappedObjectType : INamedSimulationObject
    {
        /// <summary>
        /// The cast cannot fail, because the constraints make TInformationObjectOwner implement
        /// TInformationObjectOwnerInterface, and the base constructors reject a null owner.
        /// </summary>
        public TInformationObjectOwnerInterface Owner => (TInformationObjectOwnerInterface) OwningElement;

        protected HierarchicalTopologyInformationItem(TWrappedObjectType wrappedObject, TInformationObjectOwner owner) : base(wrappedObject, owner)
        { }

        protected HierarchicalTopologyInformationItem(string name, Guid id, TInformationObjectOwner owner) : base(name, id, owner)
        { }
    }
}
