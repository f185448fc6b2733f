using System;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
    /// <summary>
    /// Interface of a referrable object. A referrable object is an object possibly being referred by an object reference.
    /// </summary>
    public interface IPlatformDescriptionReferrableObject : IPlatformDescriptionObject, IPlatformDescriptionObjectBase, IComparable, IXmlFormat
    {
        /// <summary>
        /// Name of this object. The name should be unique for all element objects of a collection.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Relative path (relative to its root object).
        /// </summary>
        string ElementPath { get; }
    }
}
