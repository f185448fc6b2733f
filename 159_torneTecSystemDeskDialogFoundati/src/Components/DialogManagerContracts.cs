using System;
using System.Windows.Forms;

namespace torneTec.SystemDesk.Components
{
    /// <summary>
    /// The host's dialog manager: opens the property dialog registered (by <see cref="EntityTypeAttribute"/>)
    /// for the type of an entity, or for a list of entities.
    /// </summary>
    public interface IDialogManager
    {
        /// <summary>Opens the dialog of the entity (or entity list) modal to the main window.</summary>
        DialogResult ShowDialog(object entity);

        /// <summary>Opens the dialog of the entity (or entity list) modal to the given owner dialog.</summary>
        DialogResult ShowDialog(object entity, IWin32Window owner);

        /// <summary>Whether a dialog is registered for the entity's type.</summary>
        bool ExistsDialog(object entity);
    }

    /// <summary>The host's validation manager handed to each property dialog.</summary>
    public interface IValidationManager
    {
    }

    /// <summary>A property dialog the dialog manager opens: it receives the managers before its DataObject is set.</summary>
    public interface IPropertiesDialog
    {
        IDialogManager DialogManager { get; set; }

        IValidationManager ValidationManager { get; set; }
    }

    /// <summary>Marks a dialog class with the entity type it shows; the dialog manager picks dialogs by it.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class EntityTypeAttribute : Attribute
    {
        public EntityTypeAttribute(Type entityType)
        {
            EntityType = entityType;
        }

        public Type EntityType { get; }
    }
}
