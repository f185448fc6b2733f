namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu
{
    using System;

    /// <summary>
    /// The element at the top of a .vpu document (the VPU).
    /// </summary>
    public interface IVpuRootElement : IVpuObject
    {
    }

    /// <summary>
    /// An element of a .vpu document that reads and writes itself as XML and sorts by type.
    /// </summary>
    public interface IVpuObject : IVpuObjectBase, IXmlFormat, IComparable
    {
    }
}
