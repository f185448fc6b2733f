using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls
{
    /// <summary>
    /// Grid row adapter over one entity: a derived class exposes the columns as properties. The value the user
    /// typed into a column is kept in columnValues, so a cell whose entry the entity rejected shows the typed
    /// text (and the entity's message through IDataErrorInfo) instead of the entity's old value.
    /// </summary>
    public abstract class EntityBaseWrapper : IDataErrorInfo
    {
        protected readonly Dictionary<string, object> columnValues = new Dictionary<string, object>();

        private readonly object entity;

        protected EntityBaseWrapper(object entity)
        {
            this.entity = entity;
        }

        /// <summary>The wrapped entity.</summary>
        public object Entity
        {
            get { return entity; }
        }

        /// <summary>Whether no row of the list holds a column entry its entity rejected.</summary>
        public static bool IsValid(IList wrappers)
        {
            if (wrappers == null)
            {
                return true;
            }

            foreach (object item in wrappers)
            {
                EntityBaseWrapper wrapper = item as EntityBaseWrapper;
                if (wrapper != null && !wrapper.IsRowValid)
                {
                    return false;
                }
            }

            return true;
        }

        private bool IsRowValid
        {
            get
            {
                IDataErrorInfo errorInfo = entity as IDataErrorInfo;
                if (errorInfo == null)
                {
                    return true;
                }

                foreach (string column in columnValues.Keys)
                {
                    if (!string.IsNullOrEmpty(errorInfo[column]))
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        string IDataErrorInfo.Error
        {
            get { return (entity as IDataErrorInfo)?.Error ?? string.Empty; }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get { return (entity as IDataErrorInfo)?[columnName] ?? string.Empty; }
        }
    }
}
