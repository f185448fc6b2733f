namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd
{
    using System;

    /// <summary>
    /// The element at the top of an .ssd document (the system).
    /// </summary>
    public interface ISsdRootElement : ISsdObject
    {
    }

    /// <summary>
    /// An element of an .ssd document that reads and writes itself as XML and sorts by type.
    /// </summary>
    public interface ISsdObject : ISsdObjectBase, IXmlFormat, IComparable
    {
    }
}
