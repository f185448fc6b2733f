/*
 * Collects every SystemValue under a project by a depth-first walk of owned entities.
 * GetAllSystemValues creates one list and passes it to the recursive CollectSystemValues, which
 * appends values in the order it meets them.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems;

namespace torneTec.SystemDesk.Entities.Projects
{
    public partial class Project
    {
        /// <summary>
        /// Every system value in the project, wherever it is kept (folders, packages), in the
        /// order of the owned elements.
        /// </summary>
        public IList<SystemValue> GetAllSystemValues()
        {
            List<SystemValue> systemValues = new List<SystemValue>();
            CollectSystemValues(this, systemValues);
            return systemValues;
        }

        private static void CollectSystemValues(HierarchicallyEntity entity, List<SystemValue> systemValues)
        {
            // OwnedEntities is enumerated through the non-generic IEnumerable, so each child is
            // seen as a plain object of any type.
            foreach (object child in (IEnumerable)entity.OwnedEntities)
            {
                // A SystemValue is added and not descended into, even if it also derives from
                // HierarchicallyEntity; children that are neither are skipped.
                SystemValue systemValue = child as SystemValue;
                if (systemValue != null)
                {
                    systemValues.Add(systemValue);
                }
                else if (child is HierarchicallyEntity)
                {
                    CollectSystemValues((HierarchicallyEntity)child, systemValues);
                }
            }
        }
    }
}
