using System.Linq;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
    /// <summary>
    /// This is the highest level base type to handle .pdesc objects.
    /// </summary>
    public interface IPlatformDescriptionObjectBase
    {
        /// <summary>
        /// Indicates if this type is marked as deleted.
        /// </summary>
        bool IsDeleted { get; set; }

        /// <summary>
        /// Reference to the owning / containing parent object.
        /// </summary>
        IPlatformDescriptionObjectBase ParentElement { get; set; }

        /// <summary>
        /// Reference to the owning / containing root element.
        /// </summary>
        IPlatformDescriptionRootElement RootElement { get; }

        /// <summary>
        /// Passes a visitor and an optional role to the child object.
        /// </summary>
        /// <param name="visitor">The visitor to pass.</param>
        /// <param name="role">Role name.</param>
        void AcceptVisitor(IVisitor visitor, string role = null);

        /// <summary>
        /// Tries to find the nearest ancestor, i.e. the nearest object containing this object, of type TResult.
        /// </summary>
        /// <typeparam name="TResult">Expected result type.</typeparam>
        /// <returns>Nearest ancestor of type TResult or NULL if none found.</returns>
        TResult GetAncestor<TResult>() where TResult : IPlatformDescriptionObjectBase;

        /// <summary>
        /// Deletes the child element from the parent element. If the element is the only child of the object then the object will be deleted.
        /// </summary>
        void DeleteChild(IPlatformDescriptionObjectBase objectToBeDeleted);
    }
}
