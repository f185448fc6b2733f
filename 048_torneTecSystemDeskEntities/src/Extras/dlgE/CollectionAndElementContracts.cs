using torneTec.SystemDesk.Entities.Projects;

// Contract members the property dialogs (part 050) call on the collection and element interfaces.

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    public partial interface IObjectReferenceList<T>
    {
        /// <summary>The (not deleted) targets of the references of the list.</summary>
        AliveTargetsWrapperCollection<Core.IBaseElement> AliveTargets { get; }
    }
}

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>The project of an element that is known by its interface only.</summary>
    public static class BaseElementProjects
    {
        /// <summary>The project the element belongs to (found up its owner chain); null for a deleted or ownerless element.</summary>
        public static Project GetProject(this IBaseElement element)
        {
            BaseElement baseElement = element as BaseElement;
            return baseElement != null ? baseElement.GetProject() : null;
        }
    }
}
