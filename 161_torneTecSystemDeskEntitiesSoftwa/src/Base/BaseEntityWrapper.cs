using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers
{
    /// <summary>
    /// A wrapper the dialogs bind to instead of the entity: it hands out the entity (EditableEntity), passes the
    /// entity's property changes on, and keeps per field the message of an entry the entity rejected (ErrorList),
    /// so the dialog shows it at the field and refuses Apply while one is left (IsValid).
    /// </summary>
    public interface IEntityWrapper : INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>The wrapped entity.</summary>
        object WrappedEntity { get; }

        /// <summary>No field of the wrapper holds a rejected entry.</summary>
        bool IsValid { get; }
    }

    public class BaseEntityWrapper<T> : IEntityWrapper where T : class
    {
        private readonly T editableEntity;

        private readonly Dictionary<string, string> errorList = new Dictionary<string, string>();

        public BaseEntityWrapper(T entity)
        {
            editableEntity = entity;
            if (entity is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged += (sender, e) => OnPropertyChanged(e.PropertyName);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The entity the dialog edits (the pool's working copy, or the original).</summary>
        public T EditableEntity
        {
            get { return editableEntity; }
        }

        object IEntityWrapper.WrappedEntity
        {
            get { return editableEntity; }
        }

        /// <summary>The message of the last rejected entry per property name; an empty string marks the field valid.</summary>
        public Dictionary<string, string> ErrorList
        {
            get { return errorList; }
        }

        public virtual bool IsValid
        {
            get
            {
                foreach (string message in errorList.Values)
                {
                    if (!string.IsNullOrEmpty(message))
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>The entity's name; empty while it has none to give (a value without its part).</summary>
        public virtual string EntityName
        {
            get
            {
                string name = null;
                (editableEntity as NamedEntity)?.TryGetName(out name);
                return name ?? string.Empty;
            }
        }

        /// <summary>The name of a named entity as the General page (NameDescriptionControl) edits it.</summary>
        public string NameGui
        {
            get { return (editableEntity as NamedEntity)?.NameGui; }
            set { if (editableEntity is NamedEntity named) { named.NameGui = value; } }
        }

        /// <summary>The description of a named entity as the General page edits it.</summary>
        public string DescriptionGui
        {
            get { return (editableEntity as NamedEntity)?.DescriptionGui; }
            set { if (editableEntity is NamedEntity named) { named.DescriptionGui = value; } }
        }

        /// <summary>Caption of the dialog: the entity's name and its element type.</summary>
        public virtual string DialogCaption
        {
            get
            {
                string typeName = editableEntity == null ? string.Empty : EntityBase.GetElementTypeName(editableEntity.GetType()) ?? editableEntity.GetType().Name;
                return string.Format("{0} '{1}' Properties", typeName, EntityName);
            }
        }

        /// <summary>
        /// Records the outcome of a TrySet... call: on success the field's entry is cleared, otherwise it takes the
        /// message the entity gives for the property.
        /// </summary>
        protected void HandleErrorProvider(bool succeeded, string propertyName)
        {
            if (succeeded)
            {
                errorList[propertyName] = string.Empty;
            }
            else
            {
                string message = (editableEntity as IDataErrorInfo)?[propertyName];
                errorList[propertyName] = string.IsNullOrEmpty(message) ? string.Format("Invalid value for {0}.", propertyName) : message;
            }

            OnPropertyChanged(propertyName);
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        string IDataErrorInfo.Error
        {
            get { return (editableEntity as IDataErrorInfo)?.Error ?? string.Empty; }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                string message;
                if (columnName != null && errorList.TryGetValue(columnName, out message) && !string.IsNullOrEmpty(message))
                {
                    return message;
                }

                return (editableEntity as IDataErrorInfo)?[columnName] ?? string.Empty;
            }
        }

        public override string ToString()
        {
            return EntityName;
        }
    }

    /// <summary>A wrapper over a named entity: name, description and custom attributes for the General/Advanced pages.</summary>
    public class NamedEntityWrapper<T> : BaseEntityWrapper<T> where T : NamedEntity
    {
        public NamedEntityWrapper(T entity)
            : base(entity)
        {
        }

        public new string NameGui
        {
            get { return EditableEntity.NameGui; }
            set { EditableEntity.NameGui = value; }
        }

        public new string DescriptionGui
        {
            get { return EditableEntity.DescriptionGui; }
            set { EditableEntity.DescriptionGui = value; }
        }
    }
}
