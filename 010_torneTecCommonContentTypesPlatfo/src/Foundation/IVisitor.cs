using System;
using System.Linq;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
    /// <summary>
    /// This is the base interface for all visitor type interfaces. A visitor can be used to visit a wrapper class
    /// representing a platform description model element as well as a native implementation of the model.
    /// Custom visitor types must derive from this base type.
    /// </summary>
    public interface IVisitor
    {
        /// <summary>
        /// Property to keep the current visisted level. The model root level starts with 0. Kind of stack counter.
        /// </summary>
        int CurrentLevel { get; set; }

        /// <summary>
        /// Property to keep the max visited level during a visit. If it was above the last max value then the new value will be persisted. Kind of high water mark value.
        /// </summary>
        int MaxLevel { get; set; }

        /// <summary>
        /// This method can be invoked with all objects originally derived from “AnyElement”, e.g. element collections or single content elements, and can trigger additional steps, for example calling
        /// the visit method for a base class or the custom logic of the visitor.
        /// </summary>
        /// <typeparam name="TT">Object of a type derived from AnyElement.</typeparam>
        /// <param name="item">Current visitor argument.</param>
        /// <param name="role">If the current visit method was triggered by another visit method, the role parameter contains the name of the passed object, e.g. the name of the class property containing the item object.</param>
        void Visit<TT>(TT item, string role = null) where TT : IPlatformDescriptionObjectBase;
    }
}
