using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    public partial class UnionEntityList<T>
    {
        /// <summary>
        /// The owned entities a shallow copy of an entity takes over from its source are held by the copy's properties:
        /// their records name the copy as parent, so a deep update from the copy finds the values the copy holds.
        /// </summary>
        internal void ReplaceParent(HierarchicallyEntity source, HierarchicallyEntity copy)
        {
            for (int i = 0; i < entityInfos.Count; i++)
            {
                if (entityInfos[i].Parent == source)
                {
                    entityInfos[i] = new UnionEntityList<IEntityBase>.EntityIDInformation(entityInfos[i].Entity, copy, entityInfos[i].PropertyName);
                }
            }
        }
    }
}
