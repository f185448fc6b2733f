using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>The argument and application error grids of the operation dialog.</summary>
    public partial class OperationEntityWrapper
    {
        /// <summary>The references to the application errors the operation may return.</summary>
        public IObjectReferenceList<ObjectReference> ApplicationErrors
        {
            get { return EditableEntity.PossibleErrors; }
        }

        public OperationArgument AddNewArgument()
        {
            return EditableEntity.AddNewOperationArgument();
        }

        public OperationArgument PropertiesOfOperationArgument(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.Arguments, index);
        }

        public bool RemoveArgument(int index)
        {
            OperationArgument argument = PropertiesOfOperationArgument(index);
            return argument != null && EditableEntity.RemoveOperationArgument(argument);
        }

        /// <summary>Moves the argument at the index one place up; false for the first one.</summary>
        public bool MoveArgumentUp(int index)
        {
            return index > 0 && index < EditableEntity.Arguments.Count && EditableEntity.MoveOperationArgument(index, index - 1);
        }

        /// <summary>Moves the argument at the index one place down; false for the last one.</summary>
        public bool MoveArgumentDown(int index)
        {
            return index >= 0 && index < EditableEntity.Arguments.Count - 1 && EditableEntity.MoveOperationArgument(index, index + 1);
        }

        public void AddApplicationError(ApplicationError applicationError)
        {
            EditableEntity.AddPossibleError(applicationError);
        }

        /// <summary>The reference to the application error at the index (its Target is the error).</summary>
        public ObjectReference PropertiesOfApplicationError(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.PossibleErrors, index);
        }

        /// <summary>Removes the application error at the index; a reference whose error is gone is dropped as it is.</summary>
        public bool RemoveApplicationError(int index)
        {
            ObjectReference reference = PropertiesOfApplicationError(index);
            if (reference == null)
            {
                return false;
            }

            ApplicationError error = reference.IsAlive ? reference.Target as ApplicationError : null;
            return error != null ? EditableEntity.RemovePossibleError(error) : EditableEntity.PossibleErrors.Remove(reference);
        }
    }
}
