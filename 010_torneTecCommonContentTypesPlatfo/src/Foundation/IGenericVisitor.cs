using System;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
    /// <summary>
    /// Interface for a generic visitor.
    /// </summary>
    /// <typeparam name="TResult">Default result type of the visitor's Result property.</typeparam>
    public interface IGenericVisitor<TResult> : IVisitor
    {
        /// <summary>
        /// Current number of visited model elements.
        /// </summary>
        int NumberOfVisitedElements { get; }

        /// <summary>
        /// Current number of filtered model elements.
        /// </summary>
        int NumberOfFilteredElements { get; }

        /// <summary>
        /// Function called for each model collection - element that should be visited to check if it should be filtered and passed to the action function.
        /// If it returns false: The element was filtered.
        /// If none is defined: All elements will be passed to the action function.
        /// </summary>
        Func<IPlatformDescriptionObjectBase, bool> Filter { get; set; }

        /// <summary>
        /// Initialization function of the visitor.
        /// </summary>
        Action<IGenericVisitor<TResult>> Init { get; set; }

        /// <summary>
        /// Function called for each model element that had not been filtered.
        /// </summary>
        Action<IGenericVisitor<TResult>, IPlatformDescriptionObjectBase, string> Action { get; set; }

        /// <summary>
        /// Result object.
        /// </summary>
        TResult Result { get; set; }

        /// <summary>
        /// Runs the visitor starting at the specified element.
        /// </summary>
        /// <param name="startElement">Element to start with.</param>
        /// <returns>Result object.</returns>
        TResult Run(IPlatformDescriptionObjectBase startElement);
    }
}
