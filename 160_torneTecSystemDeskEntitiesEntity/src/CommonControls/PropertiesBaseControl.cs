using System;
using System.Collections;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls
{
    /// <summary>
    /// The property page of an entity: the host hands it the container (dialog), the change handler and the
    /// edited entities; the page binds its controls through <see cref="bindingSource"/>. A derived page passes
    /// each of these on to its own controls in the Additional... hooks.
    /// </summary>
    public class PropertiesBaseControl : UserControl, IPropertyUserControl, IPropertyDialog
    {
        protected CommonBindingSource bindingSource = new CommonBindingSource();
        protected object containerObject;
        protected EventHandler dataChanged;
        protected IList objectList;

        /// <summary>The dialog (service provider) the page is shown in.</summary>
        public virtual object ContainerObject
        {
            get { return containerObject; }
            set
            {
                containerObject = value;
                AdditionalContainerObjects(value);
            }
        }

        public EventHandler DataChanged
        {
            get { return dataChanged; }
            set
            {
                dataChanged = value;
                AdditionalDataChanged(value);
            }
        }

        /// <summary>The edited entities: the first becomes the page's entity, then the controls are bound.</summary>
        public virtual IList DataObjects
        {
            get { return objectList; }
            set
            {
                objectList = value;
                SetEditableEntity(value != null && value.Count > 0 ? value[0] : null);
                AdditionalDataObjects(value);
                bindingSource.DataSource = EditableObject ?? (object)typeof(object);
                AdditionalBindToDataSources();
            }
        }

        public virtual bool IsValid
        {
            get { return true; }
        }

        /// <summary>The help topic of the page, or null.</summary>
        public virtual IHelpContext HelpKey
        {
            get { return null; }
        }

        /// <summary>Passes a change of the edited entity on to the dialog (enables Apply).</summary>
        protected void Editable_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            dataChanged?.Invoke(sender, e);
        }

        /// <summary>Whether the page only shows the entity (its controls are not editable).</summary>
        public bool ReadOnlyState { get; set; }

        /// <summary>Whether the page shows the library-link icon of the entity.</summary>
        public bool ShowLibraryIcon { get; set; } = true;

        /// <summary>A page edits one entity.</summary>
        public virtual bool SupportsMultiEdit
        {
            get { return false; }
        }

        /// <summary>The caption: the name of the edited entity.</summary>
        public virtual string DialogCaption
        {
            get { return (EditableObject as NamedEntity)?.Name ?? string.Empty; }
        }

        /// <summary>Changes are reported through DataChanged; the page itself keeps no dirty state.</summary>
        public virtual bool IsDirty
        {
            get { return false; }
        }

        /// <summary>Writes pending control values into the entity.</summary>
        public virtual void Apply()
        {
            bindingSource.EndEdit();
        }

        /// <summary>Updates the basic controls for a read-only (library-linked) entity; nothing in the base.</summary>
        public virtual void UpdateLibraryLinkStatusForBasicControls()
        {
        }

        private object editableObject;

        /// <summary>The entity the page edits and binds to.</summary>
        protected virtual object EditableObject
        {
            get { return editableObject; }
        }

        protected virtual void SetEditableEntity(object entity)
        {
            editableObject = entity;
        }

        protected virtual void AdditionalContainerObjects(object value)
        {
        }

        protected virtual void AdditionalDataChanged(EventHandler value)
        {
        }

        protected virtual void AdditionalDataObjects(IList value)
        {
        }

        protected virtual void AdditionalBindToDataSources()
        {
        }
    }

    /// <summary>The property page of an entity of type <typeparamref name="T"/>.</summary>
    public class PropertiesBaseControl<T> : PropertiesBaseControl where T : Identifiable
    {
        protected T editableEntity;

        protected override object EditableObject
        {
            get { return editableEntity; }
        }

        protected override void SetEditableEntity(object entity)
        {
            editableEntity = entity as T;
        }
    }
}
