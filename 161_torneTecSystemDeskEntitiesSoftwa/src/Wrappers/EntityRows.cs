using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>
    /// The rows of one grid of a property dialog: the children of the wrapped entity in the order the grid
    /// shows them. The dialogs address a child by its grid (data source) index; a new child is added at the
    /// end, a removed one is deleted from the model and dropped from the rows.
    /// </summary>
    public class EntityRows<T> : List<T> where T : class
    {
        private readonly Func<IEnumerable> load;

        public EntityRows(Func<IEnumerable> load)
        {
            this.load = load;
            Reload();
        }

        /// <summary>Reads the children from the entity again.</summary>
        public void Reload()
        {
            Clear();
            IEnumerable items = load();
            if (items == null)
            {
                return;
            }

            foreach (object item in items)
            {
                T row = item as T;
                if (row != null && !((row as EntityBase)?.IsDeleted ?? false))
                {
                    Add(row);
                }
            }
        }

        /// <summary>The child at the grid index, or null for an index outside the rows.</summary>
        public T At(int index)
        {
            return index >= 0 && index < Count ? this[index] : null;
        }

        /// <summary>Appends a new child (null, when the entity refused to create one, is not added).</summary>
        public T Append(T row)
        {
            if (row != null && !Contains(row))
            {
                Add(row);
            }

            return row;
        }

        /// <summary>Deletes the child at the grid index from the model when the model allows it.</summary>
        public bool DeleteAt(int index)
        {
            T row = At(index);
            if (row == null || !EntityRows.Delete(row as EntityBase))
            {
                return false;
            }

            Remove(row);
            return true;
        }
    }

    public static class EntityRows
    {
        /// <summary>The item at the index of any list of the model (null outside it).</summary>
        public static T At<T>(IEnumerable items, int index) where T : class
        {
            if (items == null || index < 0)
            {
                return null;
            }

            int position = 0;
            foreach (object item in items)
            {
                if (position++ == index)
                {
                    return item as T;
                }
            }

            return null;
        }

        /// <summary>Deletes the entity when its delete check passes; false when it can't be deleted.</summary>
        public static bool Delete(EntityBase entity)
        {
            if (entity == null || entity.IsDeleted || !entity.CheckDelete(ErrorHandlingEnum.None))
            {
                return false;
            }

            entity.Delete();
            return true;
        }
    }
}
