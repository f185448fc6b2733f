using System;
using System.Linq;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
    /// <summary>
    /// Object reference to a referrable element.
    /// </summary>
    public interface IPlatformDescriptionObjectRef : IPlatformDescriptionObject, IPlatformDescriptionObjectBase, IComparable, IXmlFormat
    {
        /// <summary>
        /// Name of the base element. Key property for reference resolution.
        /// </summary>
        string Base { get; set; }

        /// <summary>
        /// Index. Key property for reference resolution.
        /// </summary>
        string Index { get; set; }

        /// <summary>
        /// Target path.
        /// Should be calculated from properties Base and Index while connecting a referring object with a referred object when the XML file is read.
        /// </summary>
        string TargetPath { get; set; }

        /// <summary>
        /// Disconnects the reference.
        /// </summary>
        void Disconnect();

        /// <summary>
        /// Reference to the base element.
        /// </summary>
        IPlatformDescriptionReferrableObject BaseAsReferrable { get; }
        /// <summary>
        /// Reference to the target element.
        /// </summary>
        IPlatformDescriptionReferrableObject TargetAsReferrable { get; set; }

        /// <summary>
        /// Tries to resolve the reference with the root element (searching for the target element).
        /// </summary>
        /// <returns>Reference to the target element or NULL if an element with the specified "TargetPath" does not exist.</returns>
        IPlatformDescriptionReferrableObject Connect();
    }
}
