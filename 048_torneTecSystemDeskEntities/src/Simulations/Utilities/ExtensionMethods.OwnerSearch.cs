using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Utilities
{
    public static partial class ExtensionMethods
    {
        /// <summary>
        /// The nearest owner of type <typeparamref name="T"/> above <paramref name="entity"/>, or
        /// null; the owner chain is followed through every kind of entity (the software
        /// component values own their elements through value collections).
        /// </summary>
        public static T GetNextOwnerOfType<T>(this HierarchicallyEntity entity) where T : HierarchicallyEntity
        {
            for (HierarchicallyEntity owner = entity.Owner; owner != null; owner = owner.Owner)
            {
                T result = owner as T;
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }
    }
}
