using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    public partial interface IObjectReferenceList<T>
    {
        /// <summary>
        /// The targets of the alive references of the list (ObjectReferenceList.AliveTargets); the property
        /// dialogs (050) prefetch and list them.
        /// </summary>
        AliveTargetsWrapperCollection<IBaseElement> AliveTargets { get; }
    }
}
